// Part of the web API stand-in (see ApiServer.cs): the account endpoints. The account is the user of the access
// token a request is signed with. Its settings are kept per user (made on first sight, changed by a test's set-up
// through AccountSettings); its totals count the statuses it posted, the favorites it marked and the friendships
// kept here; its rate limit counts the requests it made against RateLimit until the next full hour; ending its
// session revokes the token the request was signed with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        readonly Dictionary<string, Dictionary<string, object>> accountSettings = new Dictionary<string, Dictionary<string, object>>();
        readonly Dictionary<string, DateTime> accountCreated = new Dictionary<string, DateTime>();

        /// <summary>The settings kept for a user, as the settings endpoint writes them.</summary>
        public Dictionary<string, object> AccountSettings(string userId)
        {
            lock (sync)
            {
                Dictionary<string, object> settings;
                if (!accountSettings.TryGetValue(userId, out settings))
                {
                    accountCreated[userId] = DateTime.UtcNow;
                    accountSettings[userId] = settings = new Dictionary<string, object>
                    {
                        { "sleep_time", new Dictionary<string, object> { { "enabled", false }, { "start_time", null }, { "end_time", null } } },
                        { "trend_location", new[] { new Dictionary<string, object>
                        {
                            { "name", "Worldwide" }, { "woeid", 1 }, { "parentid", 0 }, { "country", "" }, { "countryCode", null },
                            { "url", "http://places.example/1" },
                            { "placeType", new Dictionary<string, object> { { "name", "Supername" }, { "code", 19 } } }
                        } } },
                        { "language", "en" }, { "always_use_https", false }, { "discoverable_by_email", true }, { "geo_enabled", false },
                        { "time_zone", new Dictionary<string, object> { { "name", "UTC" }, { "tzinfo_name", "Etc/UTC" }, { "utc_offset", 0 } } }
                    };
                }
                return settings;
            }
        }

        /// <summary>Counts a request against the user's rate limit; the error when the limit is spent, else null.</summary>
        ApiResponse AccountHit(ApiRequest r)
        {
            int hits;
            lock (sync)
            {
                rateLimitHits.TryGetValue(r.Token.UserId, out hits);
                rateLimitHits[r.Token.UserId] = ++hits;
            }
            return hits > RateLimit
                ? ApiResponse.Error(400, r.Path, "Rate limit exceeded. Clients may not make more than " + RateLimit + " requests per hour.")
                : null;
        }

        /// <summary>The user's statuses posted here, newest first.</summary>
        List<Dictionary<string, object>> AccountStatuses(string userId)
        {
            lock (statuses) return statuses.Where(s => (string)((Dictionary<string, object>)s["user"])["id"] == userId).ToList();
        }

        /// <summary>The user's totals: statuses posted, favorites marked, users followed and following it.</summary>
        Dictionary<string, object> AccountCounts(string userId)
        {
            var counts = new Dictionary<string, object> { { "updates", AccountStatuses(userId).Count } };
            lock (favorites) counts["favorites"] = favorites.Count(f => f.Item1 == userId);
            lock (sync)
            {
                counts["friends"] = socialFollows.Keys.Count(k => k.Item1 == userId);
                counts["followers"] = socialFollows.Keys.Count(k => k.Item2 == userId);
            }
            return counts;
        }

        static string AccountDate(DateTime date)
        {
            return date.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture);
        }

        [Route("GET", "/1/account/verify_credentials.json")]
        ApiResponse AccountVerifyCredentials(ApiRequest r)
        {
            var refused = AccountHit(r);
            if (refused != null) return refused;

            var settings = AccountSettings(r.Token.UserId);
            var timeZone = (Dictionary<string, object>)settings["time_zone"];
            var posted = AccountStatuses(r.Token.UserId);
            var counts = AccountCounts(r.Token.UserId);
            // The user's name is its screen name here, and the object has no description, location
            // or profile image fields, while the real user object keeps name and screen name apart
            // and carries those fields.
            var user = new Dictionary<string, object>
            {
                { "id", r.Token.UserId }, { "screen_name", r.Token.ScreenName }, { "name", r.Token.ScreenName },
                { "created_at", AccountDate(accountCreated[r.Token.UserId]) }, { "protected", false },
                { "statuses_count", counts["updates"] }, { "favourites_count", counts["favorites"] },
                { "friends_count", counts["friends"] }, { "followers_count", counts["followers"] },
                { "lang", settings["language"] }, { "geo_enabled", settings["geo_enabled"] },
                { "time_zone", timeZone["name"] }, { "utc_offset", timeZone["utc_offset"] }
            };
            if (posted.Count > 0)
                user["status"] = posted[0].Where(p => p.Key != "user").ToDictionary(p => p.Key, p => p.Value);
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(user));
        }

        [Route("GET", "/1/account/rate_limit_status.json")]
        ApiResponse AccountRateLimitStatus(ApiRequest r)
        {
            int hits;
            lock (sync) rateLimitHits.TryGetValue(r.Token.UserId, out hits);
            DateTime now = DateTime.UtcNow;
            DateTime reset = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0, DateTimeKind.Utc).AddHours(1);
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(new Dictionary<string, object>
            {
                { "remaining_hits", Math.Max(0, RateLimit - hits) }, { "hourly_limit", RateLimit },
                { "reset_time_in_seconds", (int)(reset - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds },
                { "reset_time", AccountDate(reset) }
            }));
        }

        [Route("GET", "/1/account/totals.json")]
        ApiResponse AccountTotals(ApiRequest r)
        {
            var refused = AccountHit(r);
            if (refused != null) return refused;

            return ApiResponse.Json(new JavaScriptSerializer().Serialize(AccountCounts(r.Token.UserId)));
        }

        [Route("GET", "/1/account/settings.json")]
        ApiResponse AccountSettingsShow(ApiRequest r)
        {
            var refused = AccountHit(r);
            if (refused != null) return refused;

            return ApiResponse.Json(new JavaScriptSerializer().Serialize(AccountSettings(r.Token.UserId)));
        }

        [Route("POST", "/1/account/end_session.json")]
        ApiResponse AccountEndSession(ApiRequest r)
        {
            lock (sync) tokens.Remove(r.Token.Token);
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(new Dictionary<string, object>
            {
                { "request", r.Path }, { "error", "Logged out." }
            }));
        }
    }
}
