// Part of the web API stand-in (see ApiServer.cs): the streams. Each writes one per line, oldest first, the kept
// statuses (RoutesStatus.cs) that it wants, those posted while it runs included, with a blank keep-alive line while
// there is nothing new, until the client closes it. The user stream opens with the signer's friends (the users it
// follows, as kept by the friendship routes) and wants the statuses of the signer and of the users it follows (only
// the signer's own with with=user) and those naming a term it tracks; the filter stream those of the users it
// follows, naming a term it tracks or posted within its locations; the firehose all; the sample every other one
// by ID; the links stream those holding a link; the retweet stream the retweets ("RT @name ..."); the site stream
// those of its follow= users. A stream takes OAuth or basic authentication (a user whose password the xAuth
// sign-in keeps).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        [Route("GET", "/2/user.json", Basic = true)]
        ApiResponse UserStream(ApiRequest r)
        {
            string userId = r.Token.UserId;
            bool withFriends = r["with"] != "user";
            List<string> friends = SocialIds(k => k.Item2, k => k.Item1 == userId);
            string[] terms = StreamList(r["track"]);
            return StreamStatuses(r, new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "friends", friends.Select(long.Parse) } }),
                status => StatusAuthor(status) == userId || (withFriends && friends.Contains(StatusAuthor(status))) || StreamTracks(status, terms));
        }

        [Route("GET", "/1/statuses/filter.json", Basic = true)]
        ApiResponse FilterStream(ApiRequest r)
        {
            if (r["follow"] == null && r["track"] == null && r["locations"] == null)
                return ApiResponse.Error(406, r.Path, "At least one of follow, track and locations is required.");
            string[] follow = StreamList(r["follow"]), terms = StreamList(r["track"]);
            double[] boxes = StreamList(r["locations"]).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            return StreamStatuses(r, null, status =>
            {
                var point = status["geo"] == null ? null : (double[])((Dictionary<string, object>)status["geo"])["coordinates"];
                return follow.Contains(StatusAuthor(status)) || StreamTracks(status, terms) || (point != null && Enumerable.Range(0, boxes.Length / 4).Any(i =>
                    point[0] >= boxes[4 * i] && point[1] >= boxes[4 * i + 1] && point[0] <= boxes[4 * i + 2] && point[1] <= boxes[4 * i + 3]));
            });
        }

        [Route("GET", "/1/statuses/firehose.json", Basic = true)]
        ApiResponse FirehoseStream(ApiRequest r) { return StreamStatuses(r, null, status => true); }

        [Route("GET", "/1/statuses/sample.json", Basic = true)]
        ApiResponse SampleStream(ApiRequest r) { return StreamStatuses(r, null, status => (ulong)status["id"] % 2 == 0); }

        [Route("GET", "/1/statuses/links.json", Basic = true)]
        ApiResponse LinksStream(ApiRequest r)
        {
            return StreamStatuses(r, null, status => ((System.Collections.ICollection)((Dictionary<string, object>)status["entities"])["urls"]).Count > 0);
        }

        [Route("GET", "/1/statuses/retweet.json", Basic = true)]
        ApiResponse RetweetStream(ApiRequest r) { return StreamStatuses(r, null, status => ((string)status["text"]).StartsWith("RT @")); }

        [Route("GET", "/2b/site.json", Basic = true)]
        ApiResponse SiteStream(ApiRequest r)
        {
            string[] follow = StreamList(r["follow"]);
            if (follow.Length == 0) return ApiResponse.Error(406, r.Path, "Parameter follow is required.");
            return StreamStatuses(r, null, status => follow.Contains(StatusAuthor(status)));
        }

        static string[] StreamList(string value)
        {
            return (value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static bool StreamTracks(Dictionary<string, object> status, string[] terms)
        {
            return terms.Any(term => ((string)status["text"]).IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>Writes the first line (when given), then the wanted statuses, kept and new, until the client closes the stream.</summary>
        ApiResponse StreamStatuses(ApiRequest r, string first, Func<Dictionary<string, object>, bool> wanted)
        {
            var http = r.Context.Response;
            http.StatusCode = 200;
            http.ContentType = "application/json; charset=utf-8";
            http.SendChunked = true;
            var json = new JavaScriptSerializer();
            ulong sent = 0;
            try
            {
                if (first != null) StreamLine(http, first);
                while (listener.IsListening)
                {
                    List<Dictionary<string, object>> fresh;
                    lock (statuses) fresh = statuses.Where(s => (ulong)s["id"] > sent).Reverse().ToList();
                    foreach (var status in fresh)
                    {
                        sent = (ulong)status["id"];
                        if (wanted(status)) StreamLine(http, json.Serialize(status));
                    }
                    if (fresh.Count == 0)
                    {
                        StreamLine(http, "");
                        Thread.Sleep(20);
                    }
                }
                http.OutputStream.Close();
            }
            catch (Exception)
            {
                http.Abort();
            }
            return null;
        }

        static void StreamLine(HttpListenerResponse http, string message)
        {
            byte[] line = Encoding.UTF8.GetBytes(message + "\r\n");
            http.OutputStream.Write(line, 0, line.Length);
            http.OutputStream.Flush();
        }
    }
}
