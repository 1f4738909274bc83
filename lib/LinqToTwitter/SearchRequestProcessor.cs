/*
 * Turns a query's search filters into a search.json request and reads the JSON answer into one
 * Search. GetParameters gathers the filter values by property name. BuildUrl reads Type and hands
 * on to BuildSearchUrlParameters, which folds the words, people, hashtag, attitude, link and
 * retweet filters and the since date into the q text, and sends the rest as separate parameters.
 * Each value read is also stored in the matching property, and ProcessResults copies those
 * properties onto the result, so the same instance must build the request before it processes the
 * answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Script.Serialization;

namespace LinqToTwitter
{
    /// <summary>
    /// Builds a search from the query words, phrase, people, hashtag, attitude, links, retweets, geocode, dates,
    /// language and paging, and reads the web API's JSON answer.
    /// </summary>
    public class SearchRequestProcessor<T> : IRequestProcessor<T>, IRequestProcessorWantsJson where T : class
    {
        /// <summary>
        /// Prefix of the request URL; "search.json" is appended to it directly.
        /// </summary>
        public string BaseUrl { get; set; }
        public SearchType Type { get; set; }
        public string Query { get; set; }
        public string GeoCode { get; set; }
        public string SearchLanguage { get; set; }
        public string Locale { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public ulong SinceID { get; set; }
        public ulong MaxID { get; set; }
        public DateTime Since { get; set; }
        public DateTime Until { get; set; }
        public ResultType ResultType { get; set; }
        public bool ShowUser { get; set; }
        public bool IncludeEntities { get; set; }
        public string WordAnd { get; set; }
        public string WordOr { get; set; }
        public string WordNot { get; set; }
        public string WordPhrase { get; set; }
        public string PersonFrom { get; set; }
        public string PersonTo { get; set; }
        public string PersonReference { get; set; }
        public string Hashtag { get; set; }
        public Attitude Attitude { get; set; }
        public bool WithLinks { get; set; }
        public bool WithRetweets { get; set; }

        /// <summary>
        /// The names listed are exactly the keys BuildUrl and BuildSearchUrlParameters look up, so
        /// a filter on any other Search property never reaches the request.
        /// </summary>
        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Search>(lambdaExpression,
                "Type", "Query", "GeoCode", "SearchLanguage", "Locale", "Page", "PageSize", "SinceID", "MaxID", "Since", "Until",
                "ResultType", "ShowUser", "IncludeEntities", "WordAnd", "WordOr", "WordNot", "WordPhrase", "PersonFrom", "PersonTo",
                "PersonReference", "Hashtag", "Attitude", "WithLinks", "WithRetweets");
        }

        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Type is optional here; when it is absent the property keeps its default,
            // SearchType.Search, the enum's only member.
            if (parameters.ContainsKey("Type"))
                Type = RequestProcessorHelper.ParseQueryEnumType<SearchType>(parameters["Type"]);
            return BuildSearchUrlParameters(parameters, BaseUrl + "search.json");
        }

        /// <summary>
        /// Folds the words, people, hashtag, attitude and filters into the query text and adds the other parameters.
        /// </summary>
        public Request BuildSearchUrlParameters(Dictionary<string, string> parameters, string url)
        {
            var req = new Request(url);
            var urlParams = req.RequestParameters;
            // Collects the pieces of the q text in a fixed order; they are joined with single
            // spaces at the end.
            var terms = new List<string>();
            string value;

            // Query and WordAnd go in verbatim, without splitting or prefixes.
            if (parameters.TryGetValue("Query", out value)) terms.Add(Query = value);
            if (parameters.TryGetValue("WordAnd", out value)) terms.Add(WordAnd = value);
            // Words are split on spaces, empty ones dropped, and rejoined with OR: "cat  dog"
            // becomes "cat OR dog".
            if (parameters.TryGetValue("WordOr", out value))
                terms.Add(string.Join(" OR ", (WordOr = value).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
            // Each word becomes its own term with a minus in front: "spam ads" adds "-spam" and
            // "-ads".
            if (parameters.TryGetValue("WordNot", out value))
                terms.AddRange((WordNot = value).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(word => "-" + word));
            // The phrase is wrapped in double quotes as given.
            if (parameters.TryGetValue("WordPhrase", out value)) terms.Add("\"" + (WordPhrase = value) + "\"");
            // from:, to:, @ and # are put before the raw value, so callers give the name or tag
            // without its own prefix; "@x" here would become "from:@x".
            if (parameters.TryGetValue("PersonFrom", out value)) terms.Add("from:" + (PersonFrom = value));
            if (parameters.TryGetValue("PersonTo", out value)) terms.Add("to:" + (PersonTo = value));
            if (parameters.TryGetValue("PersonReference", out value)) terms.Add("@" + (PersonReference = value));
            if (parameters.TryGetValue("Hashtag", out value)) terms.Add("#" + (Hashtag = value));
            if (parameters.TryGetValue("Attitude", out value))
            {
                Attitude = RequestProcessorHelper.ParseQueryEnumType<Attitude>(value);
                // Positive adds ":)", Negative adds ":(", and any other parsed value adds "?".
                terms.Add(Attitude == Attitude.Positive ? ":)" : Attitude == Attitude.Negative ? ":(" : "?");
            }
            // The && leaves the property unassigned when the key is absent. A parsed false stores
            // false but adds no term, and text other than true or false makes bool.Parse throw
            // FormatException.
            if (parameters.TryGetValue("WithLinks", out value) && (WithLinks = bool.Parse(value))) terms.Add("filter:links");
            if (parameters.TryGetValue("WithRetweets", out value) && (WithRetweets = bool.Parse(value))) terms.Add("include:retweets");
            // Since becomes a q term, while Until below is sent as its own until parameter. Both
            // are parsed with the invariant culture and cut to yyyy-MM-dd, so any time of day is
            // dropped.
            if (parameters.TryGetValue("Since", out value))
                terms.Add("since:" + (Since = DateTime.Parse(value, CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            // When there are no terms at all, no q parameter is sent.
            if (terms.Count > 0) urlParams.Add(new QueryParameter("q", string.Join(" ", terms)));

            if (parameters.TryGetValue("GeoCode", out value)) urlParams.Add(new QueryParameter("geocode", GeoCode = value));
            if (parameters.TryGetValue("SearchLanguage", out value)) urlParams.Add(new QueryParameter("lang", SearchLanguage = value));
            if (parameters.TryGetValue("Locale", out value)) urlParams.Add(new QueryParameter("locale", Locale = value));
            // Numbers are parsed and written back, so "05" is sent as "5", and text that is not a
            // number in range throws.
            if (parameters.TryGetValue("Page", out value)) urlParams.Add(new QueryParameter("page", (Page = int.Parse(value)).ToString()));
            if (parameters.TryGetValue("PageSize", out value)) urlParams.Add(new QueryParameter("rpp", (PageSize = int.Parse(value)).ToString()));
            if (parameters.TryGetValue("SinceID", out value)) urlParams.Add(new QueryParameter("since_id", (SinceID = ulong.Parse(value)).ToString()));
            if (parameters.TryGetValue("MaxID", out value)) urlParams.Add(new QueryParameter("max_id", (MaxID = ulong.Parse(value)).ToString()));
            if (parameters.TryGetValue("Until", out value))
                urlParams.Add(new QueryParameter("until", (Until = DateTime.Parse(value, CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            // The parsed enum name is sent in lower case.
            if (parameters.TryGetValue("ResultType", out value))
                urlParams.Add(new QueryParameter("result_type", (ResultType = RequestProcessorHelper.ParseQueryEnumType<ResultType>(value)).ToString().ToLowerInvariant()));
            // These two are sent only as true; a false value is stored but nothing is sent.
            if (parameters.TryGetValue("ShowUser", out value) && (ShowUser = bool.Parse(value))) urlParams.Add(new QueryParameter("show_user", "true"));
            if (parameters.TryGetValue("IncludeEntities", out value) && (IncludeEntities = bool.Parse(value))) urlParams.Add(new QueryParameter("include_entities", "true"));

            return req;
        }

        /// <summary>
        /// The query values are copied onto the result because the answer's own echoes of them land
        /// in the separate *Result properties.
        /// </summary>
        public List<T> ProcessResults(string twitterResponse)
        {
            var search = JsonSerialize(twitterResponse);
            search.Type = Type;
            search.Query = Query;
            search.GeoCode = GeoCode;
            search.SearchLanguage = SearchLanguage;
            search.Locale = Locale;
            search.Page = Page;
            search.PageSize = PageSize;
            search.SinceID = SinceID;
            search.MaxID = MaxID;
            search.Since = Since;
            search.Until = Until;
            search.ResultType = ResultType;
            search.ShowUser = ShowUser;
            search.IncludeEntities = IncludeEntities;
            search.WordAnd = WordAnd;
            search.WordOr = WordOr;
            search.WordNot = WordNot;
            search.WordPhrase = WordPhrase;
            search.PersonFrom = PersonFrom;
            search.PersonTo = PersonTo;
            search.PersonReference = PersonReference;
            search.Hashtag = Hashtag;
            search.Attitude = Attitude;
            search.WithLinks = WithLinks;
            search.WithRetweets = WithRetweets;
            // The single Search is filtered by OfType, so the list comes back empty when a Search
            // is not a T.
            return new List<Search> { search }.OfType<T>().ToList();
        }

        /// <summary>
        /// Reads the web API's JSON search answer into a Search with its entries.
        /// </summary>
        public Search JsonSerialize(string twitterResponse)
        {
            // JavaScriptSerializer turns JSON objects into string-keyed dictionaries and arrays
            // into object arrays; an answer that is not an object fails this cast.
            var answer = (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(twitterResponse);
            // completed_in, page, results_per_page, since_id and results are read by indexer and
            // must be present, or KeyNotFoundException is thrown. next_page, query and refresh_url
            // go through Text and become null when missing.
            return new Search
            {
                CompletedIn = Convert.ToDecimal(answer["completed_in"], CultureInfo.InvariantCulture),
                NextPage = Text(answer, "next_page"),
                PageResult = Convert.ToInt32(answer["page"]),
                QueryResult = Text(answer, "query"),
                RefreshUrl = Text(answer, "refresh_url"),
                ResultsPerPageResult = Convert.ToInt32(answer["results_per_page"]),
                SinceIDResult = Convert.ToUInt64(answer["since_id"]),
                Results = ((IEnumerable)answer["results"]).Cast<IDictionary<string, object>>().Select(CreateEntry).ToList()
            };
        }

        /// <summary>
        /// Builds one entry from one item of the results array.
        /// </summary>
        static SearchEntry CreateEntry(IDictionary<string, object> result)
        {
            object value;
            // metadata uses a direct cast, while geo and entities use as, so a JSON null or a
            // non-object value there leaves that member null.
            var metaData = result.TryGetValue("metadata", out value) ? (IDictionary<string, object>)value : null;
            var geo = result.TryGetValue("geo", out value) ? value as IDictionary<string, object> : null;
            var entities = result.TryGetValue("entities", out value) ? value as IDictionary<string, object> : null;
            // IDs are read from the *_str strings through ULong and text fields through Text, so
            // missing ones become 0 or null. created_at must match the pattern exactly (day name,
            // comma, day, month name, year, time, and an offset such as +0000), or ParseExact
            // throws. coordinates is read as a single point, result_type is matched to ResultType
            // ignoring case, and recent_retweets defaults to 0.
            return new SearchEntry
            {
                ID = ULong(result, "id_str"),
                CreatedAt = DateTimeOffset.ParseExact(Text(result, "created_at"), "ddd, dd MMM yyyy HH:mm:ss zzz", CultureInfo.InvariantCulture),
                Text = Text(result, "text"),
                Source = Text(result, "source"),
                IsoLanguageCode = Text(result, "iso_language_code"),
                FromUser = Text(result, "from_user"),
                FromUserID = ULong(result, "from_user_id_str"),
                FromUserName = Text(result, "from_user_name"),
                ToUser = Text(result, "to_user"),
                ToUserID = ULong(result, "to_user_id_str"),
                ToUserName = Text(result, "to_user_name"),
                ProfileImageUrl = Text(result, "profile_image_url"),
                ProfileImageUrlHttps = Text(result, "profile_image_url_https"),
                Geo = geo == null ? null : new Geometry
                {
                    Type = Text(geo, "type"),
                    Coordinates = new List<Coordinate> { CreateCoordinate((IList)geo["coordinates"]) }
                },
                Entities = entities == null ? null : CreateEntities(entities),
                MetaData = metaData == null ? null : new SearchMetaData
                {
                    ResultType = (ResultType)Enum.Parse(typeof(ResultType), Text(metaData, "result_type"), true),
                    RecentRetweets = metaData.ContainsKey("recent_retweets") ? Convert.ToInt32(metaData["recent_retweets"]) : 0
                }
            };
        }

        /// <summary>
        /// Reads the two numbers at the index constants that Coordinate defines, with the invariant
        /// culture; an array too short for either index throws.
        /// </summary>
        static Coordinate CreateCoordinate(IList point)
        {
            return new Coordinate
            {
                Latitude = Convert.ToDouble(point[Coordinate.LatitudePos], CultureInfo.InvariantCulture),
                Longitude = Convert.ToDouble(point[Coordinate.LongitudePos], CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// Each list comes from Mentions, so a missing or null list is empty. User, URL and hashtag
        /// mentions split the indices into Start (the first) and End (the second), while media
        /// keeps the whole indices list.
        /// </summary>
        static Entities CreateEntities(IDictionary<string, object> entities)
        {
            return new Entities
            {
                UserMentions = Mentions(entities, "user_mentions", (item, m) => new UserMention
                {
                    Id = ULong(item, "id"), ScreenName = Text(item, "screen_name"), Name = Text(item, "name"), Start = m[0], End = m[1]
                }),
                UrlMentions = Mentions(entities, "urls", (item, m) => new UrlMention
                {
                    Url = Text(item, "url"), ExpandedUrl = Text(item, "expanded_url"), DisplayUrl = Text(item, "display_url"), Start = m[0], End = m[1]
                }),
                HashTagMentions = Mentions(entities, "hashtags", (item, m) => new HashTagMention { Tag = Text(item, "text"), Start = m[0], End = m[1] }),
                MediaMentions = Mentions(entities, "media", (item, m) => new MediaMention
                {
                    ID = ULong(item, "id"), Url = Text(item, "url"), DisplayUrl = Text(item, "display_url"), ExpandedUrl = Text(item, "expanded_url"),
                    MediaUrl = Text(item, "media_url"), MediaUrlHttps = Text(item, "media_url_https"), Type = Text(item, "type"), Indices = m
                })
            };
        }

        /// <summary>
        /// Maps each item of a named entities array through create, passing the item and its
        /// indices converted to ints; every item must carry indices.
        /// </summary>
        static List<TMention> Mentions<TMention>(IDictionary<string, object> entities, string name, Func<IDictionary<string, object>, List<int>, TMention> create)
        {
            object items;
            // Returns an empty list instead of null, so every mention list can be enumerated
            // without checks.
            if (!entities.TryGetValue(name, out items) || items == null) return new List<TMention>();
            return ((IEnumerable)items).Cast<IDictionary<string, object>>()
                .Select(item => create(item, ((IEnumerable)item["indices"]).Cast<object>().Select(Convert.ToInt32).ToList()))
                .ToList();
        }

        static string Text(IDictionary<string, object> item, string name)
        {
            object value;
            // Returns null for a missing key or a JSON null; any other value gives its ToString,
            // so a number becomes its text.
            return item.TryGetValue(name, out value) && value != null ? value.ToString() : null;
        }

        static ulong ULong(IDictionary<string, object> item, string name)
        {
            string value = Text(item, name);
            // Returns 0 when the value is missing or null; otherwise the text must be a
            // non-negative integer that fits in a ulong, or Parse throws.
            return value == null ? 0 : ulong.Parse(value);
        }
    }
}
