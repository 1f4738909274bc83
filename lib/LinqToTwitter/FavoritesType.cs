/*
 * The query types of a favorites query; Favorites is the only one.
 */
namespace LinqToTwitter
{
    public enum FavoritesType
    {
        Favorites
    }
}
