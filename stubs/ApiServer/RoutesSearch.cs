// Part of the web API stand-in (see ApiServer.cs): the search endpoint. It searches the statuses that the status
// endpoints keep (RoutesStatus.cs) for the query's words, phrases, people, hash tags and filters, and pages them.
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

            // alternatives joined by OR, each a list of terms that must all hold
            var alternatives = new List<List<string>> { new List<string>() };
            foreach (Match term in Regex.Matches(q, "\"[^\"]*\"|\\S+"))
                if (term.Value == "OR") alternatives.Add(new List<string>());
                else alternatives.Last().Add(term.Value);

            List<Dictionary<string, object>> found;
            lock (statuses)
                found = statuses.Where(s => (ulong)s["id"] > sinceId && (ulong)s["id"] <= maxId && Created(s) < until &&
                                            alternatives.Any(terms => terms.All(term => Matches(s, term)))).ToList();

            var results = found.Skip((page - 1) * rpp).Take(rpp).Select(s =>
            {
                var user = (Dictionary<string, object>)s["user"];
                return new Dictionary<string, object>
                {
                    { "id", s["id"] }, { "id_str", s["id"].ToString() }, { "text", s["text"] }, { "source", s["source"] },
                    { "created_at", Created(s).ToString("ddd, dd MMM yyyy HH:mm:ss +0000", CultureInfo.InvariantCulture) },
                    { "from_user", user["screen_name"] }, { "from_user_id", user["id"] }, { "from_user_id_str", user["id"].ToString() },
                    { "from_user_name", user["name"] }, { "iso_language_code", r["lang"] ?? "en" }, { "entities", s["entities"] },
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
            return text.IndexOf(term.Trim('"'), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
