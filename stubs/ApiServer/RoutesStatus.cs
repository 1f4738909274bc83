// Part of the web API stand-in (see ApiServer.cs): the status endpoints. A status posted to update is kept, with
// the user who signed the request, the entities its text holds (the users it names who hold a token here, its
// hash tags and its links), the user's language setting and the point it was posted from (lat and long); the
// timelines and show answer from the statuses kept, newest first, the home timeline with the signer's own and
// those of the users it follows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        readonly List<Dictionary<string, object>> statuses = new List<Dictionary<string, object>>();
        ulong lastStatusId = 1000;

        [Route("POST", "/1/statuses/update.json")]
        ApiResponse StatusUpdate(ApiRequest r)
        {
            string text = r["status"];
            if (string.IsNullOrEmpty(text)) return ApiResponse.Error(403, r.Path, "Missing required parameter: status.");
            Dictionary<string, object> status;
            lock (statuses)
            {
                status = new Dictionary<string, object>
                {
                    { "id", ++lastStatusId }, { "created_at", DateTime.UtcNow.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture) },
                    { "text", text }, { "source", "web" }, { "truncated", false },
                    { "in_reply_to_status_id", r["in_reply_to_status_id"] }, { "favorited", false }, { "retweeted", false }, { "retweet_count", 0 },
                    { "user", new Dictionary<string, object> { { "id", r.Token.UserId }, { "screen_name", r.Token.ScreenName }, { "name", r.Token.ScreenName } } },
                    { "entities", StatusEntities(text) }, { "lang", AccountSettings(r.Token.UserId)["language"] }, { "geo", StatusGeo(r) }
                };
                statuses.Insert(0, status);
            }
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(status));
        }

        [Route("GET", "/1/statuses/home_timeline.json")]
        ApiResponse StatusHomeTimeline(ApiRequest r)
        {
            List<string> friends = SocialIds(k => k.Item2, k => k.Item1 == r.Token.UserId);
            return StatusTimeline(r, status => StatusAuthor(status) == r.Token.UserId || friends.Contains(StatusAuthor(status)));
        }

        [Route("GET", "/1/statuses/user_timeline.json")]
        ApiResponse StatusUserTimeline(ApiRequest r)
        {
            string userId = r["user_id"] ?? r["id"], screenName = r["screen_name"];
            if (userId == null && screenName == null) userId = r.Token.UserId;
            return StatusTimeline(r, status =>
            {
                var user = (Dictionary<string, object>)status["user"];
                return (string)user["id"] == userId || (string)user["screen_name"] == screenName;
            });
        }

        [Route("GET", "/1/statuses/show/{id}.json")]
        ApiResponse StatusShow(ApiRequest r)
        {
            Dictionary<string, object> status;
            lock (statuses) status = statuses.FirstOrDefault(s => s["id"].ToString() == r["id"]);
            return status == null
                ? ApiResponse.Error(404, r.Path, "No status found with that ID.")
                : ApiResponse.Json(new JavaScriptSerializer().Serialize(status));
        }

        /// <summary>The kept statuses that pass the filter, newest first, within since_id, max_id and count (20 by default).</summary>
        ApiResponse StatusTimeline(ApiRequest r, Func<Dictionary<string, object>, bool> filter)
        {
            ulong sinceId = r["since_id"] == null ? 0 : ulong.Parse(r["since_id"]);
            ulong maxId = r["max_id"] == null ? ulong.MaxValue : ulong.Parse(r["max_id"]);
            int count = r["count"] == null ? 20 : int.Parse(r["count"]);
            List<Dictionary<string, object>> found;
            lock (statuses)
                found = statuses.Where(s => (ulong)s["id"] > sinceId && (ulong)s["id"] <= maxId).Where(filter).Take(count).ToList();
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(found));
        }

        /// <summary>The users (holding a token here), hash tags and links that a status's text names, with their indices.</summary>
        Dictionary<string, object> StatusEntities(string text)
        {
            var mentions = new List<object>();
            foreach (Match m in Regex.Matches(text, @"@(\w+)"))
            {
                TokenInfo user;
                lock (sync) user = tokens.Values.FirstOrDefault(t => string.Equals(t.ScreenName, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                if (user != null)
                    mentions.Add(new Dictionary<string, object> { { "id", user.UserId }, { "screen_name", user.ScreenName }, { "name", user.ScreenName }, { "indices", Indices(m) } });
            }
            return new Dictionary<string, object>
            {
                { "user_mentions", mentions },
                { "hashtags", Regex.Matches(text, @"#(\w+)").Cast<Match>()
                    .Select(m => new Dictionary<string, object> { { "text", m.Groups[1].Value }, { "indices", Indices(m) } }).ToList() },
                { "urls", Regex.Matches(text, @"https?://(\S+)").Cast<Match>()
                    .Select(m => new Dictionary<string, object> { { "url", m.Value }, { "display_url", m.Groups[1].Value }, { "expanded_url", m.Value }, { "indices", Indices(m) } }).ToList() }
            };
        }

        static string StatusAuthor(Dictionary<string, object> status)
        {
            return (string)((Dictionary<string, object>)status["user"])["id"];
        }

        /// <summary>The point (lat and long) a status is posted from, as GeoJSON (longitude first), or null.</summary>
        static Dictionary<string, object> StatusGeo(ApiRequest r)
        {
            if (r["lat"] == null || r["long"] == null) return null;
            return new Dictionary<string, object>
            {
                { "type", "Point" }, { "coordinates", new[] { double.Parse(r["long"], CultureInfo.InvariantCulture), double.Parse(r["lat"], CultureInfo.InvariantCulture) } }
            };
        }

        static int[] Indices(Match m) { return new[] { m.Index, m.Index + m.Length }; }
    }
}
