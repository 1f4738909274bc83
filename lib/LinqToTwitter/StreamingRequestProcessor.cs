using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Opens the public streams (filter, firehose, links, retweet, sample): builds the stream's request, which the
    /// context hands to the executor's stream; the query's result is the Streaming that can close it.
    /// </summary>
    public class StreamingRequestProcessor<T> : IRequestProcessor<T> where T : class
    {
        public string BaseUrl { get; set; }

        public ITwitterExecute TwitterExecutor { get; set; }

        public StreamingType Type { get; set; }

        public int Count { get; set; }

        public string Delimited { get; set; }

        public string Follow { get; set; }

        public string Track { get; set; }

        public string Locations { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Streaming>(lambdaExpression,
                "Type", "Count", "Delimited", "Follow", "Locations", "Track");
        }

        /// <summary>
        /// The request of the stream that Type names.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<StreamingType>(parameters["Type"]);
            switch (Type)
            {
                case StreamingType.Filter:
                    return BuildFilterUrl(parameters);
                case StreamingType.Firehose:
                    return BuildFirehoseUrl(parameters);
                case StreamingType.Links:
                    return BuildLinksUrl(parameters);
                case StreamingType.Retweet:
                    return BuildRetweetUrl(parameters);
                default:
                    return BuildSampleUrl(parameters);
            }
        }

        /// <summary>
        /// The statuses of the users followed, the places located or the terms tracked; one of these is required.
        /// </summary>
        public Request BuildFilterUrl(Dictionary<string, string> parameters)
        {
            if (!parameters.ContainsKey("Follow") && !parameters.ContainsKey("Locations") && !parameters.ContainsKey("Track"))
                throw new ArgumentException("Filter requires Follow, Locations or Track.", "Follow");

            var request = BuildUrlParameters(parameters, BaseUrl + "statuses/filter.json");
            var urlParams = request.RequestParameters;
            string value;

            if (parameters.TryGetValue("Follow", out value))
                urlParams.Add(new QueryParameter("follow", Follow = value));
            if (parameters.TryGetValue("Locations", out value))
                urlParams.Add(new QueryParameter("locations", Locations = value));
            if (parameters.TryGetValue("Track", out value))
                urlParams.Add(new QueryParameter("track", Track = value));

            return request;
        }

        public Request BuildFirehoseUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/firehose.json");
        }

        public Request BuildLinksUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/links.json");
        }

        public Request BuildRetweetUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/retweet.json");
        }

        public Request BuildSampleUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/sample.json");
        }

        /// <summary>
        /// The request for url with the count and delimited parameters given; each is kept for the results.
        /// </summary>
        Request BuildUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var request = new Request(url);
            string value;

            if (parameters.TryGetValue("Count", out value))
                request.RequestParameters.Add(new QueryParameter("count", (Count = int.Parse(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)));
            if (parameters.TryGetValue("Delimited", out value))
                request.RequestParameters.Add(new QueryParameter("delimited", Delimited = value));

            return request;
        }

        /// <summary>
        /// The stream opened: its parameters and the executor that reads it (the stream's messages go to the
        /// streaming callback, not here).
        /// </summary>
        public List<T> ProcessResults(string notUsed)
        {
            var streaming = new Streaming
            {
                Type = Type,
                Count = Count,
                Delimited = Delimited,
                Follow = Follow,
                Track = Track,
                Locations = Locations,
                TwitterExecutor = TwitterExecutor
            };
            return new List<Streaming> { streaming }.OfType<T>().ToList();
        }
    }
}
