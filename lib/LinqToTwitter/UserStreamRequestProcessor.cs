using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Opens the user stream (the signer's own) and site streams (the users followed): builds the stream's request,
    /// which the context hands to the executor's stream; the query's result is the UserStream that can close it.
    /// </summary>
    public class UserStreamRequestProcessor<T> : IRequestProcessor<T> where T : class
    {
        public string BaseUrl { get; set; }

        public string UserStreamUrl { get; set; }

        public string SiteStreamUrl { get; set; }

        public ITwitterExecute TwitterExecutor { get; set; }

        public UserStreamType Type { get; set; }

        public string Delimited { get; set; }

        public string Follow { get; set; }

        public string Track { get; set; }

        public string With { get; set; }

        public bool AllReplies { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<UserStream>(lambdaExpression,
                "Type", "Delimited", "Follow", "Track", "With", "AllReplies");
        }

        /// <summary>
        /// The request of the stream that Type names.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<UserStreamType>(parameters["Type"]);
            return Type == UserStreamType.Site ? BuildSiteUrl(parameters) : BuildUserUrl(parameters);
        }

        public Request BuildUserUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, UserStreamUrl + "user.json");
        }

        /// <summary>
        /// The stream of the users that Follow names, which is required.
        /// </summary>
        public Request BuildSiteUrl(Dictionary<string, string> parameters)
        {
            if (!parameters.ContainsKey("Follow"))
                throw new ArgumentException("Follow is required.", "Follow");
            return BuildUrlParameters(parameters, SiteStreamUrl + "site.json");
        }

        /// <summary>
        /// The request for url with the parameters given; each is kept for the results.
        /// </summary>
        Request BuildUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var request = new Request(url);
            var urlParams = request.RequestParameters;
            string value;

            if (parameters.TryGetValue("Delimited", out value))
                urlParams.Add(new QueryParameter("delimited", Delimited = value));
            if (parameters.TryGetValue("Follow", out value))
                urlParams.Add(new QueryParameter("follow", Follow = value));
            if (parameters.TryGetValue("Track", out value))
                urlParams.Add(new QueryParameter("track", Track = value));
            if (parameters.TryGetValue("With", out value))
                urlParams.Add(new QueryParameter("with", With = value));
            if (parameters.TryGetValue("AllReplies", out value) && (AllReplies = bool.Parse(value)))
                urlParams.Add(new QueryParameter("replies", "all"));

            return request;
        }

        /// <summary>
        /// The stream opened: its parameters and the executor that reads it (the stream's messages go to the
        /// streaming callback, not here).
        /// </summary>
        public List<T> ProcessResults(string notUsed)
        {
            var userStream = new UserStream
            {
                Type = Type,
                Delimited = Delimited,
                Follow = Follow,
                Track = Track,
                With = With,
                AllReplies = AllReplies,
                TwitterExecutor = TwitterExecutor
            };
            return new List<UserStream> { userStream }.OfType<T>().ToList();
        }
    }
}
