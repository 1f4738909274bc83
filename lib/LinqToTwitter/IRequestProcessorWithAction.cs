using System;

namespace LinqToTwitter
{
    /// <summary>
    /// A request processor that also turns the answer of an action (a post) into its entity.
    /// </summary>
    public interface IRequestProcessorWithAction<T> : IRequestProcessor<T>
    {
        T ProcessActionResult(string twitterResponse, Enum theAction);
    }
}
