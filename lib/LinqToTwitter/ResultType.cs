/*
 * Mixed (0, the default), Recent or Popular, held by Search.ResultType.
 */
namespace LinqToTwitter
{
    public enum ResultType
    {
        Mixed,
        Recent,
        Popular
    }
}
