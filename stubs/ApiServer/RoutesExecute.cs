// Part of the web API stand-in (see ApiServer.cs): the endpoints that the executor's requests reach first. Saved
// searches are kept per user (what create stores is what the list then returns, counted against the user's rate
// limit); a profile image upload keeps the file it received, a status posted with a picture joins the statuses of
// RoutesStatus.cs with each picture as a media entity of its own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        public int RateLimit { get; set; } = 350;

        /// <summary>Profile images received, by user ID: the file name and its bytes.</summary>
        public Dictionary<string, Tuple<string, byte[]>> ProfileImages { get; } = new Dictionary<string, Tuple<string, byte[]>>();

        /// <summary>Pictures posted with statuses, by media URL.</summary>
        public Dictionary<string, byte[]> MediaFiles { get; } = new Dictionary<string, byte[]>();

        readonly List<Tuple<string, int, string, DateTime>> savedSearches = new List<Tuple<string, int, string, DateTime>>();
        readonly Dictionary<string, int> rateLimitHits = new Dictionary<string, int>();

        static string SavedSearchXml(Tuple<string, int, string, DateTime> search)
        {
            return "<saved_search><id>" + search.Item2 + "</id><name>" + SecurityElement.Escape(search.Item3) + "</name><query>" +
                   SecurityElement.Escape(search.Item3) + "</query><position></position><created_at>" +
                   search.Item4.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture) + "</created_at></saved_search>";
        }

        [Route("GET", "/1/saved_searches.xml")]
        ApiResponse SavedSearches(ApiRequest r)
        {
            int hits;
            lock (sync)
            {
                rateLimitHits.TryGetValue(r.Token.UserId, out hits);
                rateLimitHits[r.Token.UserId] = ++hits;
            }
            if (hits > RateLimit)
                return ApiResponse.Error(400, r.Path, "Rate limit exceeded. Clients may not make more than " + RateLimit + " requests per hour.");

            string body;
            lock (sync)
                body = string.Concat(savedSearches.Where(s => s.Item1 == r.Token.UserId).Select(SavedSearchXml));
            var response = ApiResponse.Xml("<saved_searches type=\"array\">" + body + "</saved_searches>");
            response.Headers["X-RateLimit-Limit"] = RateLimit.ToString();
            response.Headers["X-RateLimit-Remaining"] = (RateLimit - hits).ToString();
            return response;
        }

        [Route("POST", "/1/saved_searches/create.xml")]
        ApiResponse CreateSavedSearch(ApiRequest r)
        {
            string query = r["query"];
            if (string.IsNullOrEmpty(query))
                return ApiResponse.Error(403, r.Path, "Missing query parameter.");
            Tuple<string, int, string, DateTime> search;
            lock (sync)
            {
                search = Tuple.Create(r.Token.UserId, savedSearches.Select(s => s.Item2).DefaultIfEmpty().Max() + 1, query, DateTime.UtcNow);
                savedSearches.Add(search);
            }
            return ApiResponse.Xml(SavedSearchXml(search));
        }

        [Route("POST", "/1/account/update_profile_image.xml")]
        ApiResponse UpdateProfileImage(ApiRequest r)
        {
            var image = r.Files.FirstOrDefault(f => f.Item1 == "image");
            if (image == null || image.Item3.Length == 0)
                return ApiResponse.Error(403, r.Path, "There was a problem with your picture. Probably too big.");
            string fileName = image.Item2;
            lock (sync) ProfileImages[r.Token.UserId] = Tuple.Create(fileName, image.Item3);
            return ApiResponse.Xml("<user><id>" + r.Token.UserId + "</id><screen_name>" + SecurityElement.Escape(r.Token.ScreenName) +
                                   "</screen_name><profile_image_url>" + Url + "profile_images/" + r.Token.UserId + "/" +
                                   Uri.EscapeDataString(fileName) + "</profile_image_url></user>");
        }

        /// <summary>
        /// Keeps a status like the update endpoint does (RoutesStatus.cs), with each uploaded picture as a media
        /// entity of its own ID; the pictures' bytes are kept under their media URLs.
        /// </summary>
        [Route("POST", "/1/statuses/update_with_media.json")]
        ApiResponse StatusUpdateWithMedia(ApiRequest r)
        {
            string text = r["status"];
            var pictures = r.Files.Where(f => f.Item1 == "media[]").ToList();
            if (string.IsNullOrEmpty(text)) return ApiResponse.Error(403, r.Path, "Missing required parameter: status.");
            if (pictures.Count == 0) return ApiResponse.Error(403, r.Path, "Missing required parameter: media.");
            Dictionary<string, object> status;
            lock (statuses)
            {
                ulong id = ++lastStatusId;
                Dictionary<string, object> entities = StatusEntities(text);
                entities["media"] = pictures.Select(picture =>
                {
                    ulong mediaId = ++lastStatusId;
                    string mediaUrl = Url + "media/" + mediaId + "/" + Uri.EscapeDataString(picture.Item2);
                    MediaFiles[mediaUrl] = picture.Item3;
                    return new Dictionary<string, object> { { "id", mediaId }, { "media_url", mediaUrl }, { "type", "photo" }, { "indices", new[] { text.Length, text.Length } } };
                }).ToList();
                status = new Dictionary<string, object>
                {
                    { "id", id }, { "created_at", DateTime.UtcNow.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture) },
                    { "text", text }, { "source", "web" }, { "truncated", false }, { "favorited", false }, { "retweeted", false }, { "retweet_count", 0 },
                    { "user", new Dictionary<string, object> { { "id", r.Token.UserId }, { "screen_name", r.Token.ScreenName }, { "name", r.Token.ScreenName } } },
                    { "entities", entities }, { "lang", AccountSettings(r.Token.UserId)["language"] }, { "geo", StatusGeo(r) }
                };
                statuses.Insert(0, status);
            }
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(status));
        }
    }
}
