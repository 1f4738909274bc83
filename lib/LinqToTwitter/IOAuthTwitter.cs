/*
 * Declares the OAuth operations: getting a request token and an authorization link, trading a
 * verifier for an access token, either synchronously or by callback, and sending signed GET and
 * POST requests. The key, secret, token and verifier properties hold the state that the signing
 * and exchange methods share.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Signs requests with OAuth 1.0a and runs the token exchanges of the authorization flows.
    /// </summary>
    public interface IOAuthTwitter
    {
        string OAuthConsumerKey { get; set; }
        string OAuthConsumerSecret { get; set; }
        string OAuthToken { get; set; }
        string OAuthTokenSecret { get; set; }
        string OAuthVerifier { get; set; }
        string OAuthUserAgent { get; set; }
        string ProxyUrl { get; set; }

        string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin, AuthAccessType authAccessToken);

        void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID);

        /// <summary>
        /// Returns the screen name and user ID through out parameters, while the async form hands a
        /// UserIdentifier to its callback instead.
        /// </summary>
        void PostAccessToken(Request request, IDictionary<string, string> postData, out string screenName, out string userID);

        void PostAccessTokenAsync(Request request, IDictionary<string, string> postData, Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback);

        void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, AuthAccessType authAccessType, bool forceLogin, Action<string> authorizationCallback, Action<TwitterAsyncResponse<object>> authenticationCompleteCallback);

        void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, AuthAccessType authAccessType, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback);

        /// <summary>
        /// Yields both the signed URL and its query string through out parameters.
        /// </summary>
        void GetOAuthQueryString(HttpMethod method, Request request, string callback, out string outUrl, out string queryString);

        string GetOAuthQueryStringForPost(Request request, IDictionary<string, string> postData);

        string OAuthWebRequest(HttpMethod method, Request request, IDictionary<string, string> postData, string callback);

        /// <summary>
        /// Takes an authorization header as given, where OAuthWebRequest takes a Request and a
        /// callback.
        /// </summary>
        string WebRequest(HttpMethod method, string url, string authHeader, IDictionary<string, string> postData);

        string WebResponseGet(HttpWebRequest webRequest);

        string FilterRequestParameters(Uri fullUrl);

        string GetUrlParamValue(string queryString, string paramKey);
    }
}
