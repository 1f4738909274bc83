/*
 * Selects the geo endpoint: ID goes to geo/id, Reverse to reverse_geocode, Search to search.
 */
namespace LinqToTwitter
{
    public enum GeoType
    {
        Reverse,
        ID,
        Search
    }
}
