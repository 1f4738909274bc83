using System;
using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// What the OAuth authorizers share: the credentials, the token URLs, and the signed GET and POST
    /// requests made for the authorized user.
    /// </summary>
    public abstract class OAuthAuthorizer : ITwitterAuthorizer
    {
        protected OAuthAuthorizer()
        {
            OAuthTwitter = new OAuthTwitter();
            OAuthRequestTokenUrl = "https://api.twitter.com/oauth/request_token";
            OAuthAuthorizeUrl = "https://api.twitter.com/oauth/authorize";
            OAuthAccessTokenUrl = "https://api.twitter.com/oauth/access_token";
            Timeout = TimeSpan.FromSeconds(100);
            ReadWriteTimeout = TimeSpan.FromMinutes(5);
        }

        public IOAuthCredentials Credentials { get; set; }

        /// <summary>Signs the requests and runs the token exchanges.</summary>
        public OAuthTwitter OAuthTwitter { get; set; }

        public string OAuthRequestTokenUrl { get; set; }

        public string OAuthAuthorizeUrl { get; set; }

        public string OAuthAccessTokenUrl { get; set; }

        /// <summary>The access the user is asked to grant; NoChange leaves it to the application's settings.</summary>
        public AuthAccessType AuthAccessType { get; set; }

        public string UserId { get; protected set; }

        public string ScreenName { get; protected set; }

        public bool IsAuthorized { get; protected set; }

        public TimeSpan ReadWriteTimeout { get; set; }

        public TimeSpan Timeout { get; set; }

        public string UserAgent
        {
            get { return OAuthTwitter.OAuthUserAgent; }
            set { OAuthTwitter.OAuthUserAgent = value; }
        }

        /// <summary>Asks for gzip or deflate responses and unpacks them.</summary>
        public bool UseCompression { get; set; }

        public abstract void Authorize();

        /// <summary>
        /// Signs with the consumer key and secret of the credentials.
        /// </summary>
        protected void UseConsumer()
        {
            OAuthTwitter.OAuthConsumerKey = Credentials.ConsumerKey;
            OAuthTwitter.OAuthConsumerSecret = Credentials.ConsumerSecret;
        }

        /// <summary>
        /// Signs with the consumer's keys and, when the credentials hold one, with their access token:
        /// then the authorizer is authorized and the method returns true.
        /// </summary>
        protected bool UseStoredAccessToken()
        {
            UseConsumer();
            if (string.IsNullOrEmpty(Credentials.OAuthToken) || string.IsNullOrEmpty(Credentials.AccessToken))
                return false;
            OAuthTwitter.OAuthToken = Credentials.OAuthToken;
            OAuthTwitter.OAuthTokenSecret = Credentials.AccessToken;
            IsAuthorized = true;
            return true;
        }

        /// <summary>
        /// Keeps the access token that an exchange brought in the credentials, with the user it stands for.
        /// </summary>
        protected void StoreAccessToken(string screenName, string userId)
        {
            Credentials.OAuthToken = OAuthTwitter.OAuthToken;
            Credentials.AccessToken = OAuthTwitter.OAuthTokenSecret;
            ScreenName = screenName;
            UserId = userId;
            IsAuthorized = true;
        }

        /// <summary>
        /// Applies the timeouts and the compression setting to a request.
        /// </summary>
        protected HttpWebRequest Configure(HttpWebRequest webRequest)
        {
            webRequest.Timeout = (int)Timeout.TotalMilliseconds;
            webRequest.ReadWriteTimeout = (int)ReadWriteTimeout.TotalMilliseconds;
            if (UseCompression)
                webRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            return webRequest;
        }

        /// <summary>
        /// A signed GET request for the request's full URL, not yet sent.
        /// </summary>
        public virtual WebRequest Get(Request request)
        {
            string outUrl, queryString;
            OAuthTwitter.GetOAuthQueryString(HttpMethod.GET, request, null, out outUrl, out queryString);
            return Configure(OAuthTwitter.CreateWebRequest(HttpMethod.GET, request.FullUrl, OAuthTwitter.PrepareAuthHeader(queryString, request)));
        }

        /// <summary>
        /// A signed form POST of the post data, its body not yet written (the caller writes it, e.g. while
        /// reporting progress); the signature covers the post data.
        /// </summary>
        public virtual HttpWebRequest PostAsync(Request request, IDictionary<string, string> postData)
        {
            string authHeader = OAuthTwitter.PrepareAuthHeader(OAuthTwitter.GetOAuthQueryStringForPost(request, postData));
            return Configure(OAuthTwitter.CreateWebRequest(HttpMethod.POST, request.FullUrl, authHeader));
        }

        /// <summary>
        /// A signed form POST with the post data written as its body, ready for GetResponse.
        /// </summary>
        public virtual HttpWebRequest PostRequest(Request request, IDictionary<string, string> postData)
        {
            HttpWebRequest webRequest = PostAsync(request, postData);
            OAuthTwitter.WritePostData(webRequest, postData);
            return webRequest;
        }

        /// <summary>
        /// Sends a signed form POST and returns the response.
        /// </summary>
        public virtual HttpWebResponse Post(Request request, IDictionary<string, string> postData)
        {
            return (HttpWebResponse)PostRequest(request, postData).GetResponse();
        }
    }
}
