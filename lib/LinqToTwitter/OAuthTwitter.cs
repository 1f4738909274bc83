using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs requests with the consumer's and the user's keys and runs the token exchanges:
    /// request token and authorization link, access token for a verifier (PIN), and xAuth.
    /// </summary>
    public class OAuthTwitter : OAuthBase, IOAuthTwitter
    {
        public string OAuthConsumerKey { get; set; }

        public string OAuthConsumerSecret { get; set; }

        /// <summary>The request token during the exchange, the access token after it.</summary>
        public string OAuthToken { get; set; }

        public string OAuthTokenSecret { get; set; }

        /// <summary>The verifier (PIN) that the access token request carries.</summary>
        public string OAuthVerifier { get; set; }

        public string OAuthUserAgent { get; set; }

        /// <summary>Address of the proxy requests go through; none (the system's default) when empty.</summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        /// Gets a request token from the request token URL and returns the link where the user authorizes it.
        /// </summary>
        public string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin, AuthAccessType authAccessToken)
        {
            string response = WebResponseGet(GetHttpGetRequest(new Uri(requestToken), callback, authAccessToken));
            return PrepareAuthorizeUrl(authorizeUrl, forceLogin, response);
        }

        /// <summary>
        /// Keeps the request token of a request token response and builds the authorization link for it.
        /// </summary>
        internal string PrepareAuthorizeUrl(string authorizeUrl, bool forceLogin, string response)
        {
            OAuthToken = GetUrlParamValue(response, "oauth_token");
            OAuthTokenSecret = GetUrlParamValue(response, "oauth_token_secret");
            return authorizeUrl + "?oauth_token=" + UrlEncode(OAuthToken) + (forceLogin ? "&force_login=true" : "");
        }

        /// <summary>
        /// Exchanges the authorized request token and its verifier for an access token.
        /// </summary>
        public void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID)
        {
            OAuthToken = authToken;
            OAuthVerifier = verifier;
            string response = OAuthWebRequest(HttpMethod.GET, new Request(accessTokenUrl), null, callback);
            OAuthVerifier = null;
            screenName = null;
            userID = null;
            ProcessAccessTokenResponse(ref screenName, ref userID, response);
        }

        /// <summary>
        /// Keeps the access token of an access token response and reads the user it belongs to.
        /// </summary>
        internal void ProcessAccessTokenResponse(ref string screenName, ref string userID, string response)
        {
            OAuthToken = GetUrlParamValue(response, "oauth_token");
            OAuthTokenSecret = GetUrlParamValue(response, "oauth_token_secret");
            screenName = GetUrlParamValue(response, "screen_name");
            userID = GetUrlParamValue(response, "user_id");
        }

        /// <summary>
        /// Posts to the access token URL (xAuth: the post data hold the user's name and password).
        /// </summary>
        public void PostAccessToken(Request request, IDictionary<string, string> postData, out string screenName, out string userID)
        {
            string response = OAuthWebRequest(HttpMethod.POST, request, postData, null);
            screenName = null;
            userID = null;
            ProcessAccessTokenResponse(ref screenName, ref userID, response);
        }

        public void PostAccessTokenAsync(Request request, IDictionary<string, string> postData, Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            var signed = new Request(request.FullUrl);
            foreach (var pair in postData)
                signed.RequestParameters.Add(new QueryParameter(pair.Key, pair.Value));
            CompleteAccessTokenAsync(GetHttpPostRequest(new Uri(signed.FullUrl)), authorizationCompleteCallback);
        }

        /// <summary>
        /// Gets a request token in the background, hands the authorization link to authorizationCallback,
        /// then reports to authenticationCompleteCallback.
        /// </summary>
        public void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, AuthAccessType authAccessType, bool forceLogin, Action<string> authorizationCallback, Action<TwitterAsyncResponse<object>> authenticationCompleteCallback)
        {
            HttpWebRequest webRequest = GetHttpGetRequest(oauthRequestTokenUrl, twitterCallbackUrl, authAccessType);
            webRequest.BeginGetResponse(result =>
            {
                var response = new TwitterAsyncResponse<object>();
                try
                {
                    string body = ReadResponse(webRequest.EndGetResponse(result));
                    authorizationCallback(PrepareAuthorizeUrl(oauthAuthorizeUrl.AbsoluteUri, forceLogin, body));
                }
                catch (Exception ex)
                {
                    ReportError(response, ex);
                }
                authenticationCompleteCallback(response);
            }, null);
        }

        /// <summary>
        /// Exchanges the request token and the verifier for an access token in the background.
        /// </summary>
        public void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, AuthAccessType authAccessType, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback)
        {
            OAuthVerifier = verifier;
            HttpWebRequest webRequest = GetHttpGetRequest(oauthAccessTokenUrl, twitterCallbackUrl, authAccessType);
            OAuthVerifier = null;
            CompleteAccessTokenAsync(webRequest, authenticationCompleteCallback);
        }

        void CompleteAccessTokenAsync(HttpWebRequest webRequest, Action<TwitterAsyncResponse<UserIdentifier>> callback)
        {
            webRequest.BeginGetResponse(result =>
            {
                var response = new TwitterAsyncResponse<UserIdentifier>();
                try
                {
                    string screenName = null;
                    string userID = null;
                    ProcessAccessTokenResponse(ref screenName, ref userID, ReadResponse(webRequest.EndGetResponse(result)));
                    response.State = new UserIdentifier { ID = userID, UserID = userID, ScreenName = screenName };
                }
                catch (Exception ex)
                {
                    ReportError(response, ex);
                }
                callback(response);
            }, null);
        }

        static void ReportError<T>(TwitterAsyncResponse<T> response, Exception ex)
        {
            response.Status = ex is WebException ? TwitterErrorStatus.TwitterApiError : TwitterErrorStatus.RequestProcessingException;
            response.Message = ex.Message;
            response.Error = ex;
        }

        /// <summary>
        /// A signed GET request for a URL, asking for the access type when it is not NoChange.
        /// </summary>
        internal HttpWebRequest GetHttpGetRequest(Uri oauthUrl, string callbackUrl, AuthAccessType authAccessType)
        {
            var request = new Request(oauthUrl.AbsoluteUri);
            if (authAccessType != AuthAccessType.NoChange)
                request.RequestParameters.Add(new QueryParameter("x_auth_access_type", authAccessType.ToString().ToLowerInvariant()));
            string outUrl, queryString;
            GetOAuthQueryString(HttpMethod.GET, request, callbackUrl, out outUrl, out queryString);
            return CreateWebRequest(HttpMethod.GET, request.FullUrl, PrepareAuthHeader(queryString, request));
        }

        /// <summary>
        /// A signed POST request for a URL whose query holds the parameters: they go in the body.
        /// </summary>
        internal HttpWebRequest GetHttpPostRequest(Uri oauthUrl)
        {
            var request = new Request(oauthUrl.GetLeftPart(UriPartial.Path));
            var postData = new Dictionary<string, string>();
            foreach (var parameter in GetQueryParameters(oauthUrl.Query))
                postData[parameter.Name] = parameter.Value;
            HttpWebRequest webRequest = CreateWebRequest(HttpMethod.POST, request.FullUrl, PrepareAuthHeader(GetOAuthQueryStringForPost(request, postData)));
            WritePostData(webRequest, postData);
            return webRequest;
        }

        /// <summary>
        /// Signs a request: outUrl gets its base URL, queryString all its parameters with the OAuth ones
        /// and the signature.
        /// </summary>
        public void GetOAuthQueryString(HttpMethod method, Request request, string callback, out string outUrl, out string queryString)
        {
            string signature = GenerateSignature(new Uri(request.FullUrl), OAuthConsumerKey, OAuthConsumerSecret, OAuthToken, OAuthTokenSecret,
                callback, OAuthVerifier, method.ToString(), GenerateTimeStamp(), GenerateNonce(), OAuthSignatureTypes.HMACSHA1,
                out outUrl, out queryString);
            queryString += "&oauth_signature=" + UrlEncode(signature);
        }

        /// <summary>
        /// Signs a POST of the post data to a request; returns only the OAuth parameters and the signature,
        /// since the request's parameters travel in its URL and the post data in the body.
        /// </summary>
        public string GetOAuthQueryStringForPost(Request request, IDictionary<string, string> postData)
        {
            var signed = new Request(request.FullUrl);
            foreach (var pair in postData)
                signed.RequestParameters.Add(new QueryParameter(pair.Key, pair.Value));
            string outUrl, queryString;
            GetOAuthQueryString(HttpMethod.POST, signed, null, out outUrl, out queryString);
            return string.Join("&", queryString.Split('&').Where(p => p.StartsWith("oauth_")));
        }

        /// <summary>
        /// Turns signed parameters (name=value&amp;...) into the value of an OAuth Authorization header.
        /// </summary>
        internal string PrepareAuthHeader(string authHeader)
        {
            return "OAuth " + string.Join(",", authHeader.Split('&').Select(p =>
            {
                int split = p.IndexOf('=');
                return p.Substring(0, split) + "=\"" + p.Substring(split + 1) + "\"";
            }));
        }

        /// <summary>
        /// The Authorization header for a request's signed parameters, leaving out the request's own ones
        /// (they travel in its URL).
        /// </summary>
        internal string PrepareAuthHeader(string authHeader, Request request)
        {
            var own = new HashSet<string>(GetQueryParameters(new Uri(request.FullUrl).Query).Select(p => UrlEncode(p.Name)));
            return PrepareAuthHeader(string.Join("&", authHeader.Split('&').Where(p => !own.Contains(p.Substring(0, p.IndexOf('='))))));
        }

        /// <summary>
        /// Post data as a form body.
        /// </summary>
        internal string GatherPostData(IDictionary<string, string> postData)
        {
            return string.Join("&", postData.Select(pair => UrlEncode(pair.Key) + "=" + UrlEncode(pair.Value)));
        }

        /// <summary>
        /// Sends a request signed by its Authorization header, with the post data as its body.
        /// </summary>
        public string OAuthWebRequest(HttpMethod method, Request request, IDictionary<string, string> postData, string callback)
        {
            if (method == HttpMethod.POST)
                return WebRequest(method, request.FullUrl, PrepareAuthHeader(GetOAuthQueryStringForPost(request, postData)), postData);

            string outUrl, queryString;
            GetOAuthQueryString(method, request, callback, out outUrl, out queryString);
            return WebRequest(method, request.FullUrl, PrepareAuthHeader(queryString, request), postData);
        }

        /// <summary>
        /// Sends a request with an Authorization header and, when there are post data, a form body;
        /// returns the response body.
        /// </summary>
        public string WebRequest(HttpMethod method, string url, string authHeader, IDictionary<string, string> postData)
        {
            HttpWebRequest webRequest = CreateWebRequest(method, url, authHeader);
            if (postData != null)
                WritePostData(webRequest, postData);
            return WebResponseGet(webRequest);
        }

        internal HttpWebRequest CreateWebRequest(HttpMethod method, string url, string authHeader)
        {
            var webRequest = (HttpWebRequest)System.Net.WebRequest.Create(url);
            webRequest.Method = method.ToString();
            webRequest.UserAgent = OAuthUserAgent;
            if (!string.IsNullOrEmpty(ProxyUrl))
                webRequest.Proxy = new WebProxy(ProxyUrl);
            if (authHeader != null)
                webRequest.Headers[HttpRequestHeader.Authorization] = authHeader;
            if (method == HttpMethod.POST)
                webRequest.ContentType = "application/x-www-form-urlencoded";
            return webRequest;
        }

        internal void WritePostData(HttpWebRequest webRequest, IDictionary<string, string> postData)
        {
            byte[] body = Encoding.UTF8.GetBytes(GatherPostData(postData));
            webRequest.ContentLength = body.Length;
            using (Stream stream = webRequest.GetRequestStream())
                stream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// Sends the request and returns the response body.
        /// </summary>
        public string WebResponseGet(HttpWebRequest webRequest)
        {
            return ReadResponse(webRequest.GetResponse());
        }

        static string ReadResponse(WebResponse webResponse)
        {
            using (webResponse)
            using (var reader = new StreamReader(webResponse.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// A URL without its OAuth parameters.
        /// </summary>
        public string FilterRequestParameters(Uri fullUrl)
        {
            string query = string.Join("&", GetQueryParameters(fullUrl.Query)
                .Where(p => !p.Name.StartsWith("oauth_"))
                .Select(p => UrlEncode(p.Name) + "=" + UrlEncode(p.Value)));
            return fullUrl.GetLeftPart(UriPartial.Path) + (query.Length == 0 ? "" : "?" + query);
        }

        /// <summary>
        /// The decoded value of a parameter of a query string (or a form-encoded response), null when absent.
        /// </summary>
        public string GetUrlParamValue(string queryString, string paramKey)
        {
            QueryParameter parameter = GetQueryParameters(queryString).FirstOrDefault(p => p.Name == paramKey);
            return parameter == null ? null : parameter.Value;
        }
    }
}
