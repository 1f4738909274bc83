// Stand-in for the web API that the library talks to (the real server cannot be had here). It listens on
// 127.0.0.1 and a free port, checks each request's OAuth 1.0a signature against the consumer secret it was
// started with, and hands the request to the route that matches it. The routes live in the Routes*.cs files
// of this folder, one per area; each computes its answer from the request and from what earlier requests stored.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace ApiServer
{
    /// <summary>Marks a method of ApiServer as the answer to one endpoint; {name} in the path matches one segment part.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string method, string path) { Method = method; Path = path; }
        public string Method { get; }
        public string Path { get; }
        /// <summary>True where the endpoint answers unsigned requests too.</summary>
        public bool Anonymous { get; set; }
        /// <summary>True where the endpoint takes basic authentication too (a user whose password the xAuth sign-in keeps).</summary>
        public bool Basic { get; set; }
    }

    /// <summary>A token the server issued, with the user it stands for.</summary>
    public class TokenInfo
    {
        public string Token { get; set; }
        public string Secret { get; set; }
        public bool IsAccess { get; set; }
        public string UserId { get; set; }
        public string ScreenName { get; set; }
        public string Verifier { get; set; }
    }

    public class ApiRequest
    {
        public HttpListenerContext Context { get; set; }
        public string Method { get; set; }
        public string Path { get; set; }
        public NameValueCollection Query { get; set; }
        public NameValueCollection Form { get; set; }
        /// <summary>The multipart files in the order sent: field name, file name and bytes.</summary>
        public List<Tuple<string, string, byte[]>> Files { get; set; }
        public Dictionary<string, string> Args { get; set; }
        public Dictionary<string, string> OAuth { get; set; }
        /// <summary>The token the request was signed with, or null when it was unsigned.</summary>
        public TokenInfo Token { get; set; }

        /// <summary>A parameter from the path, the query or the form, in that order.</summary>
        public string this[string name]
        {
            get
            {
                string value;
                if (Args.TryGetValue(name, out value)) return value;
                return Query[name] ?? Form[name];
            }
        }
    }

    public class ApiResponse
    {
        public int Status { get; set; } = 200;
        public string ContentType { get; set; } = "application/xml";
        public string Body { get; set; }
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();

        public static ApiResponse Xml(string body) { return new ApiResponse { Body = body }; }
        public static ApiResponse Json(string body) { return new ApiResponse { Body = body, ContentType = "application/json" }; }
        public static ApiResponse Text(string body) { return new ApiResponse { Body = body, ContentType = "text/plain" }; }

        /// <summary>The API's error body: the request path and the message.</summary>
        public static ApiResponse Error(int status, string path, string message)
        {
            return new ApiResponse
            {
                Status = status,
                Body = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<hash>\n  <request>" + SecurityElementEscape(path) +
                       "</request>\n  <error>" + SecurityElementEscape(message) + "</error>\n</hash>"
            };
        }

        static string SecurityElementEscape(string s) { return System.Security.SecurityElement.Escape(s); }
    }

    public partial class ApiServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<Tuple<RouteAttribute, Regex, MethodInfo>> routes = new List<Tuple<RouteAttribute, Regex, MethodInfo>>();
        readonly object sync = new object();
        readonly Dictionary<string, TokenInfo> tokens = new Dictionary<string, TokenInfo>();
        Thread thread;

        public ApiServer(string consumerKey, string consumerSecret)
        {
            ConsumerKey = consumerKey;
            ConsumerSecret = consumerSecret;
            foreach (var method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (RouteAttribute route in method.GetCustomAttributes(typeof(RouteAttribute), false))
                {
                    string pattern = Regex.Replace(Regex.Escape(route.Path), @"\\\{(\w+)}", "(?<$1>[^/]+?)");
                    routes.Add(Tuple.Create(route, new Regex("^" + pattern + "$"), method));
                }
        }

        public string ConsumerKey { get; }
        public string ConsumerSecret { get; }

        /// <summary>The server's root, e.g. http://127.0.0.1:12345/</summary>
        public string Url { get; private set; }

        /// <summary>Paths of the requests received, in order.</summary>
        public List<string> Requests { get; } = new List<string>();

        public ApiServer Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
            return this;
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        /// <summary>Issues a fresh token and secret for a user; the token endpoints and a test's own set-up use it.</summary>
        public TokenInfo IssueToken(bool isAccess, string userId, string screenName)
        {
            var info = new TokenInfo { Token = NewSecret(), Secret = NewSecret(), IsAccess = isAccess, UserId = userId, ScreenName = screenName };
            lock (sync) tokens[info.Token] = info;
            return info;
        }

        protected TokenInfo FindToken(string token)
        {
            TokenInfo info;
            lock (sync) return token != null && tokens.TryGetValue(token, out info) ? info : null;
        }

        protected static string NewSecret()
        {
            var bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            try
            {
                var request = Read(context);
                lock (sync) Requests.Add(request.Method + " " + request.Path);
                var response = Dispatch(request);
                if (response != null) Write(context.Response, response);
            }
            catch (HttpListenerException) { }
            catch (IOException) { }
            catch (Exception ex)
            {
                try { Write(context.Response, ApiResponse.Error(500, context.Request.Url.AbsolutePath, ex.Message)); } catch (Exception) { }
            }
        }

        ApiResponse Dispatch(ApiRequest request)
        {
            foreach (var route in routes)
            {
                if (route.Item1.Method != request.Method) continue;
                var match = route.Item2.Match(request.Path);
                if (!match.Success) continue;
                foreach (var name in route.Item2.GetGroupNames().Where(n => !char.IsDigit(n[0])))
                    request.Args[name] = HttpUtility.UrlDecode(match.Groups[name].Value);

                string failure = Authenticate(request);
                if (failure == null && request.Token == null && route.Item1.Basic) request.Token = BasicUser(request);
                if (failure != null || ((request.Token == null || !request.Token.IsAccess) && !route.Item1.Anonymous))
                {
                    var refused = ApiResponse.Error(401, request.Path, failure ?? "Could not authenticate you.");
                    if (route.Item1.Basic) refused.Headers["WWW-Authenticate"] = "Basic realm=\"Streams\"";
                    return refused;
                }
                return (ApiResponse)route.Item3.Invoke(this, new object[] { request });
            }
            return ApiResponse.Error(404, request.Path, "Sorry, that page does not exist");
        }

        static ApiRequest Read(HttpListenerContext context)
        {
            var http = context.Request;
            var request = new ApiRequest
            {
                Context = context,
                Method = http.HttpMethod.ToUpperInvariant(),
                Path = http.Url.AbsolutePath,
                Query = HttpUtility.ParseQueryString(http.Url.Query),
                Form = new NameValueCollection(),
                Files = new List<Tuple<string, string, byte[]>>(),
                Args = new Dictionary<string, string>(),
                OAuth = new Dictionary<string, string>()
            };
            if (http.HasEntityBody)
            {
                byte[] body;
                using (var memory = new MemoryStream()) { http.InputStream.CopyTo(memory); body = memory.ToArray(); }
                string type = http.ContentType ?? "";
                if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
                    ReadMultipart(body, type, request);
                else
                    request.Form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body));
            }
            string header = http.Headers["Authorization"];
            if (header != null && header.StartsWith("OAuth ", StringComparison.OrdinalIgnoreCase))
                foreach (Match m in Regex.Matches(header.Substring(6), "(\\w+)=\"([^\"]*)\""))
                    request.OAuth[m.Groups[1].Value] = Uri.UnescapeDataString(m.Groups[2].Value);
            return request;
        }

        static void ReadMultipart(byte[] body, string contentType, ApiRequest request)
        {
            string boundary = "--" + contentType.Substring(contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase) + 9).Trim('"');
            var latin = Encoding.GetEncoding("iso-8859-1");
            string text = latin.GetString(body);
            foreach (var part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0) continue;
                string head = part.Substring(0, split);
                string content = part.Substring(split + 4);
                if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
                var name = Regex.Match(head, "name=\"([^\"]*)\"").Groups[1].Value;
                if (head.Contains("filename="))
                    request.Files.Add(Tuple.Create(name, Regex.Match(head, "filename=\"([^\"]*)\"").Groups[1].Value, latin.GetBytes(content)));
                else
                    request.Form[name] = Encoding.UTF8.GetString(latin.GetBytes(content));
            }
        }

        static void Write(HttpListenerResponse http, ApiResponse response)
        {
            var bytes = Encoding.UTF8.GetBytes(response.Body ?? "");
            http.StatusCode = response.Status;
            http.ContentType = response.ContentType + "; charset=utf-8";
            foreach (var header in response.Headers) http.Headers[header.Key] = header.Value;
            http.ContentLength64 = bytes.Length;
            http.OutputStream.Write(bytes, 0, bytes.Length);
            http.OutputStream.Close();
        }

        /// <summary>
        /// Checks the OAuth 1.0a signature (HMAC-SHA1) of a signed request and sets its token.
        /// Returns null when the request is unsigned or its signature holds, else the reason it failed.
        /// </summary>
        string Authenticate(ApiRequest request)
        {
            var all = new List<KeyValuePair<string, string>>();
            foreach (var pair in request.OAuth) all.Add(pair);
            bool multipart = (request.Context.Request.ContentType ?? "").StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase);
            foreach (var source in multipart ? new[] { request.Query } : new[] { request.Query, request.Form })
                foreach (string key in source.AllKeys.Where(k => k != null))
                    foreach (var value in source.GetValues(key))
                    {
                        all.Add(new KeyValuePair<string, string>(key, value));
                        if (key.StartsWith("oauth_")) request.OAuth[key] = value;
                    }
            string signature;
            if (!request.OAuth.TryGetValue("oauth_signature", out signature)) return null;
            string key0;
            // Only the consumer key, any token and the signature are checked: oauth_timestamp and
            // oauth_nonce are never read, so a replayed or stale request is accepted. A server
            // verifying under RFC 5849 is to reject a nonce, timestamp and token combination it
            // has already seen.
            if (!request.OAuth.TryGetValue("oauth_consumer_key", out key0) || key0 != ConsumerKey) return "Invalid consumer key.";

            string tokenValue;
            TokenInfo token = null;
            if (request.OAuth.TryGetValue("oauth_token", out tokenValue) && tokenValue != "")
            {
                token = FindToken(tokenValue);
                if (token == null) return "Invalid / expired Token";
            }
            string signingKey = Encode(ConsumerSecret) + "&" + Encode(token == null ? "" : token.Secret);
            var uri = request.Context.Request.Url;
            string normalizedUrl = uri.Scheme.ToLowerInvariant() + "://" + uri.Host.ToLowerInvariant() +
                                   (uri.IsDefaultPort ? "" : ":" + uri.Port) + uri.AbsolutePath;
            string parameters = string.Join("&", all
                .Where(p => p.Key != "oauth_signature")
                .Select(p => new KeyValuePair<string, string>(Encode(p.Key), Encode(p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + p.Value));
            string baseString = request.Method + "&" + Encode(normalizedUrl) + "&" + Encode(parameters);
            string expected;
            // The signature is always computed with HMAC-SHA1, whatever oauth_signature_method
            // names, and oauth_version is not examined. Under RFC 5849 a server verifies with the
            // method the request declares.
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(signingKey)))
                expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            if (expected != signature) return "Incorrect signature";
            request.Token = token;
            return null;
        }

        /// <summary>Percent-encoding of RFC 3986 as OAuth 1.0a uses it.</summary>
        protected static string Encode(string value)
        {
            var result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? ""))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                    result.Append(c);
                else
                    result.Append('%').Append(b.ToString("X2"));
            }
            return result.ToString();
        }
    }
}
