using System;

namespace LinqToTwitter
{
    /// <summary>
    /// The program's entry: holds the URL settings and the executor, offers a queryable per entity type,
    /// and runs a query through the request processor of its entity type.
    /// </summary>
    public class TwitterContext
    {
        public TwitterContext(ITwitterExecute executor)
        {
            TwitterExecutor = executor;
            BaseUrl = "https://api.twitter.com/1/";
            SearchUrl = "http://search.twitter.com/";
            StreamingUrl = "https://stream.twitter.com/1/";
        }

        public string BaseUrl { get; set; }

        public string SearchUrl { get; set; }

        public string StreamingUrl { get; set; }

        public ITwitterExecute TwitterExecutor { get; set; }

        // The queryables, one per entity type, each area in its own block.
        // [S]

        // [U]

        // [M]

        // [H]

        // [J]

        // [T]

        /// <summary>
        /// The request processor for a query's entity type, given by the type's name.
        /// </summary>
        internal IRequestProcessor<T> CreateRequestProcessor<T>(string requestType) where T : class
        {
            switch (requestType)
            {
                // [S]

                // [U]
                case "User":
                    return new UserRequestProcessor<T> { BaseUrl = BaseUrl };
                case "SocialGraph":
                    return new SocialGraphRequestProcessor<T> { BaseUrl = BaseUrl };

                // [M]

                // [H]

                // [J]

                // [T]

                default:
                    throw new ArgumentException("Type, " + requestType + " isn't a supported entity type.", "requestType");
            }
        }
    }
}
