/*
 * Chooses the stream that StreamingRequestProcessor.BuildUrl requests; its switch sends Sample
 * through the default branch.
 */
namespace LinqToTwitter
{
    public enum StreamingType
    {
        Filter,
        Firehose,
        Links,
        Retweet,
        Sample
    }
}
