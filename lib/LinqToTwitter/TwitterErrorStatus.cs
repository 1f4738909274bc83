/*
 * How Respond records the end of an asynchronous call: success, a TwitterQueryException, or any
 * other exception.
 */
namespace LinqToTwitter
{
    public enum TwitterErrorStatus
    {
        Success,
        TwitterApiError,
        RequestProcessingException
    }
}
