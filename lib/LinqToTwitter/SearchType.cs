/*
 * Names the one kind of search the search processor builds.
 */
namespace LinqToTwitter
{
    public enum SearchType
    {
        Search
    }
}
