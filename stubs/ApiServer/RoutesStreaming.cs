// Part of the web API stand-in (see ApiServer.cs): the user stream. It opens with the signer's friends (the users it
// follows, as kept by the friendship routes), then writes one per line, oldest first, each kept status of the signer
// and of the users it follows (only the signer's own with with=user) and each naming a term it tracks, those posted
// while it runs included, with a blank keep-alive line while there is nothing new, until the client closes it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        [Route("GET", "/2/user.json")]
        ApiResponse UserStream(ApiRequest r)
        {
            string userId = r.Token.UserId;
            bool withFriends = r["with"] != "user";
            List<string> friends = SocialIds(k => k.Item2, k => k.Item1 == userId);
            string[] terms = (r["track"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Func<Dictionary<string, object>, bool> wanted = status =>
            {
                string author = (string)((Dictionary<string, object>)status["user"])["id"];
                return author == userId || (withFriends && friends.Contains(author)) ||
                       terms.Any(term => ((string)status["text"]).IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0);
            };

            var http = r.Context.Response;
            http.StatusCode = 200;
            http.ContentType = "application/json; charset=utf-8";
            http.SendChunked = true;
            var json = new JavaScriptSerializer();
            ulong sent = 0;
            try
            {
                StreamLine(http, json.Serialize(new Dictionary<string, object> { { "friends", friends.Select(long.Parse) } }));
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
