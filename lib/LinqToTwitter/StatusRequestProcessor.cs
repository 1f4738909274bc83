/*
 * Builds the request for a status timeline, one status or its retweets, and reads the JSON answer,
 * converted to XML, into Status objects. BuildUrl dispatches on Type to a per-path builder, and
 * every builder ends in BuildUrlParameters. That method sends the given values and stores each in
 * a property, and ProcessResults copies those properties onto every status. Show and Retweets
 * first pass through WithoutID, which demands an ID and moves it into the path.
 * ProcessActionResult reads the single status an action answers with.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the status timelines, a single status and its retweets; the web API answers these in JSON.
    /// </summary>
    public class StatusRequestProcessor<T> : IRequestProcessorWithAction<T>, IRequestProcessorWantsJson where T : class
    {
        /// <summary>
        /// Prefix of every path; the path text is appended to it directly.
        /// </summary>
        public string BaseUrl { get; set; }

        public StatusType Type { get; set; }

        public string ID { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        public ulong SinceID { get; set; }

        public ulong MaxID { get; set; }

        public int Count { get; set; }

        public int Page { get; set; }

        public bool IncludeRetweets { get; set; }

        public bool ExcludeReplies { get; set; }

        public bool IncludeEntities { get; set; }

        public bool TrimUser { get; set; }

        public bool IncludeContributorDetails { get; set; }

        /// <summary>
        /// The names listed are the only keys the builders read, so a filter on any other Status
        /// property never reaches the request.
        /// </summary>
        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Status>(lambdaExpression,
                "Type", "ID", "UserID", "ScreenName", "SinceID", "MaxID", "Count", "Page",
                "IncludeRetweets", "ExcludeReplies", "IncludeEntities", "TrimUser", "IncludeContributorDetails");
        }

        /// <summary>
        /// The request of the timeline that Type names.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Type must be present, or the indexer throws KeyNotFoundException.
            Type = RequestProcessorHelper.ParseQueryEnumType<StatusType>(parameters["Type"]);
            switch (Type)
            {
                case StatusType.Public:
                    return BuildUrlParameters(parameters, BaseUrl + "statuses/public_timeline.json");
                case StatusType.User:
                    return BuildUserUrl(parameters);
                case StatusType.Show:
                    return BuildShowUrl(parameters);
                case StatusType.Mentions:
                    return BuildMentionsUrl(parameters);
                case StatusType.Home:
                    return BuildHomeUrl(parameters);
                case StatusType.Retweets:
                    return BuildRetweetsUrl(parameters);
                case StatusType.RetweetedByMe:
                    return BuildRetweetedByMeUrl(parameters);
                case StatusType.RetweetedToMe:
                    return BuildRetweetedToMeUrl(parameters);
                case StatusType.RetweetedToUser:
                    return BuildRetweetedToUserUrl(parameters);
                case StatusType.RetweetedByUser:
                    return BuildRetweetedByUserUrl(parameters);
                default:
                    // RetweetsOfMe lands here, and so does any StatusType value not listed above.
                    return BuildRetweetsOfMeUrl(parameters);
            }
        }

        /// <summary>
        /// One status, named by ID in the path.
        /// </summary>
        public Request BuildShowUrl(Dictionary<string, string> parameters)
        {
            // WithoutID runs first as the left argument, so a missing ID throws ArgumentException
            // before the path is built. The path gets the ID from the original parameters, and the
            // query string is built from the copy without it.
            return BuildUrlParameters(WithoutID(parameters), BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/show.json"));
        }

        public Request BuildUserUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/user_timeline.json");
        }

        public Request BuildHomeUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/home_timeline.json");
        }

        public Request BuildMentionsUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/mentions.json");
        }

        /// <summary>
        /// The retweets of one status, named by ID in the path.
        /// </summary>
        public Request BuildRetweetsUrl(Dictionary<string, string> parameters)
        {
            // Built the same way as BuildShowUrl: the ID is required and goes into the retweets
            // path.
            return BuildUrlParameters(WithoutID(parameters), BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "statuses/retweets.json"));
        }

        public Request BuildRetweetedByMeUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/retweeted_by_me.json");
        }

        public Request BuildRetweetedToMeUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/retweeted_to_me.json");
        }

        public Request BuildRetweetedByUserUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/retweeted_by_user.json");
        }

        public Request BuildRetweetedToUserUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/retweeted_to_user.json");
        }

        public Request BuildRetweetsOfMeUrl(Dictionary<string, string> parameters)
        {
            return BuildUrlParameters(parameters, BaseUrl + "statuses/retweets_of_me.json");
        }

        /// <summary>
        /// The parameters for a path that holds the ID, which must be given; the ID is kept for the results.
        /// </summary>
        Dictionary<string, string> WithoutID(Dictionary<string, string> parameters)
        {
            // Throws before anything is stored, so ID keeps its earlier value on failure.
            if (!parameters.ContainsKey("ID"))
                throw new ArgumentException("ID is required.", "ID");
            ID = parameters["ID"];
            // A new dictionary is returned and the caller's one is left untouched, so the path
            // builder still finds ID in it.
            return parameters.Where(parameter => parameter.Key != "ID").ToDictionary(parameter => parameter.Key, parameter => parameter.Value);
        }

        /// <summary>
        /// The request for url with the query string parameters given; each is kept for the results.
        /// </summary>
        public Request BuildUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var request = new Request(url);
            var urlParams = request.RequestParameters;
            string value;

            // For timelines, ID is sent as an id query parameter; the show and retweets paths
            // never reach here with it, since WithoutID removed it.
            if (parameters.TryGetValue("ID", out value))
                urlParams.Add(new QueryParameter("id", ID = value));
            if (parameters.TryGetValue("UserID", out value))
                urlParams.Add(new QueryParameter("user_id", UserID = value));
            if (parameters.TryGetValue("ScreenName", out value))
                urlParams.Add(new QueryParameter("screen_name", ScreenName = value));
            // Numbers are parsed and rewritten with the invariant culture, so "042" goes out as
            // "42", and text that is not a number in range throws.
            if (parameters.TryGetValue("SinceID", out value))
                urlParams.Add(new QueryParameter("since_id", (SinceID = ulong.Parse(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)));
            if (parameters.TryGetValue("MaxID", out value))
                urlParams.Add(new QueryParameter("max_id", (MaxID = ulong.Parse(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)));
            if (parameters.TryGetValue("Count", out value))
                urlParams.Add(new QueryParameter("count", (Count = int.Parse(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)));
            if (parameters.TryGetValue("Page", out value))
                urlParams.Add(new QueryParameter("page", (Page = int.Parse(value, CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture)));
            // Flags are sent whenever they are given, false as well as true, written by Flag.
            // bool.Parse accepts true or false in any letter case and throws on other text.
            if (parameters.TryGetValue("IncludeRetweets", out value))
                urlParams.Add(new QueryParameter("include_rts", Flag(IncludeRetweets = bool.Parse(value))));
            if (parameters.TryGetValue("ExcludeReplies", out value))
                urlParams.Add(new QueryParameter("exclude_replies", Flag(ExcludeReplies = bool.Parse(value))));
            if (parameters.TryGetValue("IncludeEntities", out value))
                urlParams.Add(new QueryParameter("include_entities", Flag(IncludeEntities = bool.Parse(value))));
            if (parameters.TryGetValue("TrimUser", out value))
                urlParams.Add(new QueryParameter("trim_user", Flag(TrimUser = bool.Parse(value))));
            if (parameters.TryGetValue("IncludeContributorDetails", out value))
                urlParams.Add(new QueryParameter("contributor_details", Flag(IncludeContributorDetails = bool.Parse(value))));

            return request;
        }

        /// <summary>
        /// Writes the lower-case form, since bool.ToString gives True or False.
        /// </summary>
        static string Flag(bool value)
        {
            return value ? "true" : "false";
        }

        /// <summary>
        /// The statuses of a timeline (a JSON array) or the one status shown, each carrying the query's parameters.
        /// </summary>
        public List<T> ProcessResults(string responseJson)
        {
            // ParseJson marks a JSON array root with type="array", and its item children are the
            // statuses; any other root is read as one status object.
            XElement root = ParseJson(responseJson);
            var statuses = (string)root.Attribute("type") == "array"
                ? root.Elements().Select(Status.CreateStatus).ToList()
                : new List<Status> { Status.CreateStatus(root) };

            // Every status carries the same query values, copied from the properties that
            // BuildUrlParameters set on this instance.
            foreach (var status in statuses)
            {
                status.Type = Type;
                status.ID = ID;
                status.UserID = UserID;
                status.ScreenName = ScreenName;
                status.SinceID = SinceID;
                status.MaxID = MaxID;
                status.Count = Count;
                status.Page = Page;
                status.IncludeRetweets = IncludeRetweets;
                status.ExcludeReplies = ExcludeReplies;
                status.IncludeEntities = IncludeEntities;
                status.TrimUser = TrimUser;
                status.IncludeContributorDetails = IncludeContributorDetails;
            }
            // OfType drops everything when a Status is not a T, giving an empty list.
            return statuses.OfType<T>().ToList();
        }

        /// <summary>
        /// The status that an action (an update, a retweet, a destroy) answers with.
        /// </summary>
        public T ProcessActionResult(string twitterResponse, Enum theAction)
        {
            // Only SingleStatus is read; any other value throws InvalidOperationException naming
            // the action.
            switch ((StatusAction)theAction)
            {
                case StatusAction.SingleStatus:
                    // as T gives null, not an exception, when a Status is not a T.
                    return Status.CreateStatus(ParseJson(twitterResponse)) as T;
                default:
                    throw new InvalidOperationException("Unknown status action: " + theAction);
            }
        }

        /// <summary>
        /// The XML form of a JSON text: objects' members become elements by name, arrays' items elements named "item".
        /// </summary>
        static XElement ParseJson(string json)
        {
            // The UTF-8 bytes feed the platform's JSON-to-XML reader.
            // XmlDictionaryReaderQuotas.Max lifts the reader's default size limits so long answers
            // load whole, and the root element comes back named root with a type attribute.
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), XmlDictionaryReaderQuotas.Max))
                return XElement.Load(reader);
        }
    }
}
