/*
 * Builds friends/ids or followers/ids requests from a query's values and reads the JSON answer
 * into one SocialGraph. BuildUrl picks the path by Type. The shared parameter builder records ID,
 * user, page and cursor in properties that ProcessResults copies onto the result, so one instance
 * must handle both steps in that order. The answer may be a plain array of IDs or an object
 * holding ids and cursors.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Script.Serialization;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the IDs of a user's friends or followers (JSON), paged by cursor.
    /// </summary>
    public class SocialGraphRequestProcessor<T> : IRequestProcessor<T>, IRequestProcessorWantsJson
    {
        public string BaseUrl { get; set; }

        public SocialGraphType Type { get; set; }

        public string ID { get; set; }

        public ulong UserID { get; set; }

        public string ScreenName { get; set; }

        public int Page { get; set; }

        public string Cursor { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<SocialGraph>(lambdaExpression,
                "Type", "ID", "UserID", "ScreenName", "Page", "Cursor");
        }

        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Type is required, and a missing key throws KeyNotFoundException; every value other
            // than Friends builds the followers request.
            Type = RequestProcessorHelper.ParseQueryEnumType<SocialGraphType>(parameters["Type"]);
            return Type == SocialGraphType.Friends ? BuildSocialGraphFriendsUrl(parameters) : BuildSocialGraphFollowersUrl(parameters);
        }

        /// <summary>
        /// friends/ids: the IDs of the users a user follows.
        /// </summary>
        public Request BuildSocialGraphFriendsUrl(Dictionary<string, string> parameters)
        {
            return BuildSocialGraphUrlParameters(parameters, "friends/ids");
        }

        /// <summary>
        /// followers/ids: the IDs of the users that follow a user.
        /// </summary>
        public Request BuildSocialGraphFollowersUrl(Dictionary<string, string> parameters)
        {
            return BuildSocialGraphUrlParameters(parameters, "followers/ids");
        }

        /// <summary>
        /// The request under the given path (path/{id} when ID is given), by user ID or screen name, by page or cursor.
        /// </summary>
        public Request BuildSocialGraphUrlParameters(Dictionary<string, string> parameters, string url)
        {
            if (parameters.ContainsKey("ID"))
                ID = parameters["ID"];
            // ID is stored before the path is built. BuildUrlHelper puts it into the path, and it
            // is not also added as a query parameter.
            var req = new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + url + ".json"));
            if (parameters.ContainsKey("UserID"))
            {
                // UserID is parsed only to keep it for the results, so non-numeric text throws
                // here; the raw text is what gets sent.
                UserID = ulong.Parse(parameters["UserID"]);
                req.RequestParameters.Add(new QueryParameter("user_id", parameters["UserID"]));
            }
            if (parameters.ContainsKey("ScreenName"))
            {
                ScreenName = parameters["ScreenName"];
                req.RequestParameters.Add(new QueryParameter("screen_name", ScreenName));
            }
            // Page and Cursor are handled independently, so both are sent when both are given.
            if (parameters.ContainsKey("Page"))
            {
                Page = int.Parse(parameters["Page"]);
                req.RequestParameters.Add(new QueryParameter("page", parameters["Page"]));
            }
            if (parameters.ContainsKey("Cursor"))
            {
                Cursor = parameters["Cursor"];
                req.RequestParameters.Add(new QueryParameter("cursor", Cursor));
            }
            return req;
        }

        /// <summary>
        /// The IDs of the answer (a plain array, or an object holding ids and the cursors), carrying the query's values.
        /// </summary>
        public List<T> ProcessResults(string responseJson)
        {
            object answer = new JavaScriptSerializer().DeserializeObject(responseJson);
            var page = answer as IDictionary<string, object>;
            // An object answer must hold ids; a plain array is used as the list itself.
            var ids = (IEnumerable)(page == null ? answer : page["ids"]);

            // IDs become invariant-culture strings, whatever numeric type the serializer chose.
            // CursorMovement is null for the plain-array answer, since it has no cursors.
            var graph = new SocialGraph
            {
                Type = Type,
                ID = ID,
                UserID = UserID,
                ScreenName = ScreenName,
                Page = Page,
                Cursor = Cursor,
                IDs = ids.Cast<object>().Select(id => System.Convert.ToString(id, CultureInfo.InvariantCulture)).ToList(),
                CursorMovement = page == null ? null : new Cursors
                {
                    Next = CursorValue(page, "next_cursor"),
                    Previous = CursorValue(page, "previous_cursor")
                }
            };
            // OfType yields an empty list when a SocialGraph is not a T.
            return new List<SocialGraph> { graph }.OfType<T>().ToList();
        }

        static string CursorValue(IDictionary<string, object> page, string name)
        {
            object value;
            // The _str form is tried first and the bare number second, and with neither the cursor
            // is null; for example, next_cursor_str "0" gives "0".
            if (!page.TryGetValue(name + "_str", out value) && !page.TryGetValue(name, out value)) return null;
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
