/*
 * One member, Show (0), which RelatedResultsRequestProcessor parses from Type.
 */
namespace LinqToTwitter
{
    public enum RelatedResultsType
    {
        Show
    }
}
