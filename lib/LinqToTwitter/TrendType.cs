/*
 * Names the kinds of trend query; the members take the default values zero to four, in order.
 */
namespace LinqToTwitter
{
    public enum TrendType
    {
        Trend,
        Daily,
        Weekly,
        Available,
        Location
    }
}
