// Part of the web API stand-in (see ApiServer.cs): the search endpoint. It searches the statuses that the status
// endpoints keep (RoutesStatus.cs) for the query's words, phrases, people, hash tags and filters (OR binding the
// terms on either side of it), their language (lang) and the point they were posted from (geocode), and pages them;
// a reply's entry names the known user its leading @name addresses.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        /// <summary>
        /// Reads the paging and ID and date bounds, groups the query into terms that must all hold,
        /// each with its OR alternatives, filters the kept statuses under their lock through
        /// Matches and Within, and pages the matches into result entries; the highest matching ID
        /// becomes max_id and feeds the refresh link, and a next_page link is added only while
        /// matches remain past this page.
        /// </summary>
        [Route("GET", "/search.json", Anonymous = true)]
        ApiResponse Search(ApiRequest r)
        {
            var watch = Stopwatch.StartNew();
            string q = r["q"] ?? "";
            int rpp = r["rpp"] == null ? 15 : int.Parse(r["rpp"]);
            int page = r["page"] == null ? 1 : int.Parse(r["page"]);
            ulong sinceId = r["since_id"] == null ? 0 : ulong.Parse(r["since_id"]);
            ulong maxId = r["max_id"] == null ? ulong.MaxValue : ulong.Parse(r["max_id"]);
            DateTime until = r["until"] == null ? DateTime.MaxValue : DateTime.Parse(r["until"], CultureInfo.InvariantCulture).AddDays(1);

            // terms that must all hold, each with the alternatives that OR binds to it
            var terms = new List<List<string>>();
            bool or = false;
            foreach (Match term in Regex.Matches(q, "\"[^\"]*\"|\\S+"))
                if (term.Value == "OR" && terms.Count > 0) or = true;
                else
                {
                    if (or) terms.Last().Add(term.Value); else terms.Add(new List<string> { term.Value });
                    or = false;
                }
            string[] geocode = (r["geocode"] ?? "").Split(',');

            List<Dictionary<string, object>> found;
            lock (statuses)
                found = statuses.Where(s => (ulong)s["id"] > sinceId && (ulong)s["id"] <= maxId && Created(s) < until &&
                                            (r["lang"] == null || (string)s["lang"] == r["lang"]) && (geocode.Length != 3 || Within(s, geocode)) &&
                                            terms.All(alternatives => alternatives.Any(term => Matches(s, term)))).ToList();

            var results = found.Skip((page - 1) * rpp).Take(rpp).Select(s =>
            {
                var user = (Dictionary<string, object>)s["user"];
                var to = MessagesUser(Regex.Match((string)s["text"], @"^@(\w+)").Groups[1].Value);
                return new Dictionary<string, object>
                {
                    { "id", s["id"] }, { "id_str", s["id"].ToString() }, { "text", s["text"] }, { "source", s["source"] },
                    { "created_at", Created(s).ToString("ddd, dd MMM yyyy HH:mm:ss +0000", CultureInfo.InvariantCulture) },
                    { "from_user", user["screen_name"] }, { "from_user_id", user["id"] }, { "from_user_id_str", user["id"].ToString() },
                    { "from_user_name", user["name"] }, { "iso_language_code", s["lang"] }, { "entities", s["entities"] },
                    { "to_user", to == null ? null : to.ScreenName }, { "to_user_id", to == null ? null : to.UserId },
                    { "to_user_id_str", to == null ? null : to.UserId }, { "to_user_name", to == null ? null : to.ScreenName }, { "geo", s["geo"] },
                    { "metadata", new Dictionary<string, object> { { "result_type", r["result_type"] ?? "recent" }, { "recent_retweets", s["retweet_count"] } } }
                };
            }).ToList();
            ulong top = found.Count == 0 ? sinceId : found.Max(s => (ulong)s["id"]);
            string query = HttpUtility.UrlEncode(q);
            var body = new Dictionary<string, object>
            {
                { "completed_in", Math.Round(watch.Elapsed.TotalSeconds, 6) }, { "max_id", top }, { "max_id_str", top.ToString() },
                { "page", page }, { "query", query }, { "refresh_url", "?since_id=" + top + "&q=" + query },
                { "results", results }, { "results_per_page", rpp }, { "since_id", sinceId }, { "since_id_str", sinceId.ToString() }
            };
            if (found.Count > page * rpp) body["next_page"] = "?page=" + (page + 1) + "&max_id=" + top + "&q=" + query;
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(body));
        }

        static DateTime Created(Dictionary<string, object> status)
        {
            return DateTime.ParseExact((string)status["created_at"], "ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>Whether a status was posted within the radius (mi or km) of the point of a geocode (latitude, longitude, radius).</summary>
        static bool Within(Dictionary<string, object> status, string[] geocode)
        {
            var point = status["geo"] == null ? null : (double[])((Dictionary<string, object>)status["geo"])["coordinates"];
            if (point == null) return false;
            double lat = double.Parse(geocode[0], CultureInfo.InvariantCulture) * Math.PI / 180, lon = double.Parse(geocode[1], CultureInfo.InvariantCulture) * Math.PI / 180;
            double lat2 = point[1] * Math.PI / 180, lon2 = point[0] * Math.PI / 180;
            double km = 6371 * Math.Acos(Math.Min(1, Math.Sin(lat) * Math.Sin(lat2) + Math.Cos(lat) * Math.Cos(lat2) * Math.Cos(lon2 - lon)));
            string radius = geocode[2];
            return km <= double.Parse(radius.Substring(0, radius.Length - 2), CultureInfo.InvariantCulture) * (radius.EndsWith("mi") ? 1.609344 : 1);
        }

        /// <summary>Whether a status holds one term of a query: a word, a "phrase", -word, from:, to:, since:, filter:links.</summary>
        static bool Matches(Dictionary<string, object> status, string term)
        {
            string text = (string)status["text"];
            var user = (Dictionary<string, object>)status["user"];
            if (term.Length > 1 && term[0] == '-') return !Matches(status, term.Substring(1));
            if (term.StartsWith("from:")) return string.Equals((string)user["screen_name"], term.Substring(5), StringComparison.OrdinalIgnoreCase);
            if (term.StartsWith("to:")) return text.StartsWith("@" + term.Substring(3), StringComparison.OrdinalIgnoreCase);
            if (term.StartsWith("since:")) return Created(status) >= DateTime.Parse(term.Substring(6), CultureInfo.InvariantCulture);
            if (term == "filter:links") return ((System.Collections.ICollection)((Dictionary<string, object>)status["entities"])["urls"]).Count > 0;
            if (term == "include:retweets") return true;
            // A plain word or a phrase with its quotes trimmed matches as a case-insensitive
            // substring anywhere in the text, so cat also finds category, unlike the public search
            // service, which matches whole words.
            return text.IndexOf(term.Trim('"'), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
