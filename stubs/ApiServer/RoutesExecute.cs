// Part of the web API stand-in (see ApiServer.cs): the endpoints that the executor's requests reach first. Saved
// searches are kept per user (what create stores is what the list then returns, counted against the user's rate
// limit); a profile image upload keeps the file it received, a status posted with a picture joins the statuses of
// RoutesStatus.cs with the picture as its media; the filter stream writes one message per line for
// the terms it tracks until the client closes it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Threading;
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
            byte[] image;
            if (!r.Files.TryGetValue("image", out image) || image.Length == 0)
                return ApiResponse.Error(403, r.Path, "There was a problem with your picture. Probably too big.");
            string fileName = r.FileNames["image"];
            lock (sync) ProfileImages[r.Token.UserId] = Tuple.Create(fileName, image);
            return ApiResponse.Xml("<user><id>" + r.Token.UserId + "</id><screen_name>" + SecurityElement.Escape(r.Token.ScreenName) +
                                   "</screen_name><profile_image_url>" + Url + "profile_images/" + r.Token.UserId + "/" +
                                   Uri.EscapeDataString(fileName) + "</profile_image_url></user>");
        }

        /// <summary>
        /// Keeps a status like the update endpoint does (RoutesStatus.cs), with the uploaded picture as its media
        /// entity; the picture's bytes are kept under its media URL.
        /// </summary>
        [Route("POST", "/1/statuses/update_with_media.json")]
        ApiResponse StatusUpdateWithMedia(ApiRequest r)
        {
            string text = r["status"];
            byte[] picture;
            if (string.IsNullOrEmpty(text)) return ApiResponse.Error(403, r.Path, "Missing required parameter: status.");
            if (!r.Files.TryGetValue("media[]", out picture)) return ApiResponse.Error(403, r.Path, "Missing required parameter: media.");
            Dictionary<string, object> status;
            lock (statuses)
            {
                ulong id = ++lastStatusId;
                string mediaUrl = Url + "media/" + id + "/" + Uri.EscapeDataString(r.FileNames["media[]"]);
                Dictionary<string, object> entities = StatusEntities(text);
                entities["media"] = new List<object>
                {
                    new Dictionary<string, object> { { "id", id }, { "media_url", mediaUrl }, { "type", "photo" }, { "indices", new[] { text.Length, text.Length } } }
                };
                status = new Dictionary<string, object>
                {
                    { "id", id }, { "created_at", DateTime.UtcNow.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture) },
                    { "text", text }, { "source", "web" }, { "truncated", false }, { "favorited", false }, { "retweeted", false }, { "retweet_count", 0 },
                    { "user", new Dictionary<string, object> { { "id", r.Token.UserId }, { "screen_name", r.Token.ScreenName }, { "name", r.Token.ScreenName } } },
                    { "entities", entities }
                };
                statuses.Insert(0, status);
                MediaFiles[mediaUrl] = picture;
            }
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(status));
        }

        /// <summary>Writes a message for each tracked term in turn, one per line, until the client closes the stream.</summary>
        [Route("GET", "/1/statuses/filter.json")]
        ApiResponse FilterStream(ApiRequest r)
        {
            string[] terms = (r["track"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (terms.Length == 0)
                return ApiResponse.Error(406, r.Path, "Parameter track item index 0 too short: ");

            var http = r.Context.Response;
            http.StatusCode = 200;
            http.ContentType = "application/json; charset=utf-8";
            http.SendChunked = true;
            var json = new JavaScriptSerializer();
            try
            {
                for (int id = 1; id <= 10000; id++)
                {
                    string message = json.Serialize(new Dictionary<string, object>
                    {
                        { "id", id },
                        { "text", terms[(id - 1) % terms.Length] + " " + id },
                        { "user", new Dictionary<string, object> { { "id", r.Token.UserId }, { "screen_name", r.Token.ScreenName } } }
                    });
                    StreamLine(http, message);
                    Thread.Sleep(20);
                }
                http.OutputStream.Close();
            }
            catch (Exception)
            {
                http.Abort();
            }
            return null;
        }
    }
}
