/*
 * Declares the members of LinqToTwitter.IOAuthTwitter as an accessor interface, and each member
 * carries a Shadowing attribute naming its target member so that test code can refer to it by that
 * name. Nothing here has a body, so any behaviour comes from whatever implements the interface.
 * The synchronous token methods return screen name and user ID through out parameters. The Async
 * methods return void and deliver their result to a callback that takes a TwitterAsyncResponse.
 */
namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Net;
    
    
    /// <summary>
    ///Accessor interface for IOAuthTwitter.
    ///</summary>
    [Shadowing(@"LinqToTwitter.IOAuthTwitter")]
    public interface IOAuthTwitter_Accessor {
        
        [Shadowing("AccessTokenGet@6")]
        void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID);
        
        /// <summary>
        ///PostAccessToken is a wrapper for IOAuthTwitter method PostAccessToken.
        ///</summary>
        [Shadowing("PostAccessToken@4")]
        void PostAccessToken(Request request, IDictionary<string, string> postData, out string screenName, out string userID);
        
        /// <summary>
        /// Unlike PostAccessToken, this returns void and hands a UserIdentifier to the callback
        /// instead of filling screenName and userID out parameters.
        /// </summary>
        [Shadowing("PostAccessTokenAsync@3")]
        void PostAccessTokenAsync(Request request, IDictionary<string, string> postData, System.Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback);
        
        [Shadowing("AuthorizationLinkGet@5")]
        string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin, AuthAccessType authAccessToken);
        
        [Shadowing("GetOAuthQueryString@5")]
        void GetOAuthQueryString(HttpMethod method, Request request, string callback, out string outUrl, out string queryString);
        
        /// <summary>
        ///GetOAuthQueryStringForPost is a wrapper for IOAuthTwitter method
        ///GetOAuthQueryStringForPost.
        ///</summary>
        [Shadowing("GetOAuthQueryStringForPost@2")]
        string GetOAuthQueryStringForPost(Request request, IDictionary<string, string> postData);
        
        [Shadowing("OAuthConsumerKey")]
        string OAuthConsumerKey {
            [Shadowing("get_OAuthConsumerKey@0")] get;
            [Shadowing("set_OAuthConsumerKey@1")] set;
        }
        
        [Shadowing("OAuthConsumerSecret")]
        string OAuthConsumerSecret {
            [Shadowing("get_OAuthConsumerSecret@0")] get;
            [Shadowing("set_OAuthConsumerSecret@1")] set;
        }
        
        [Shadowing("OAuthToken")]
        string OAuthToken {
            [Shadowing("get_OAuthToken@0")] get;
            [Shadowing("set_OAuthToken@1")] set;
        }
        
        [Shadowing("OAuthTokenSecret")]
        string OAuthTokenSecret {
            [Shadowing("get_OAuthTokenSecret@0")] get;
            [Shadowing("set_OAuthTokenSecret@1")] set;
        }
        
        [Shadowing("OAuthUserAgent")]
        string OAuthUserAgent {
            [Shadowing("get_OAuthUserAgent@0")] get;
            [Shadowing("set_OAuthUserAgent@1")] set;
        }
        
        [Shadowing("OAuthVerifier")]
        string OAuthVerifier {
            [Shadowing("get_OAuthVerifier@0")] get;
            [Shadowing("set_OAuthVerifier@1")] set;
        }
        
        /// <summary>
        /// ProxyUrl follows the same get_@0 and set_@1 pattern as the credential properties above
        /// it.
        /// </summary>
        [Shadowing("ProxyUrl")]
        string ProxyUrl {
            [Shadowing("get_ProxyUrl@0")] get;
            [Shadowing("set_ProxyUrl@1")] set;
        }
        
        /// <summary>
        ///OAuthWebRequest is a wrapper for IOAuthTwitter method OAuthWebRequest.
        ///</summary>
        [Shadowing("OAuthWebRequest@4")]
        string OAuthWebRequest(HttpMethod method, Request request, IDictionary<string, string> postData, string callback);
        
        /// <summary>
        ///WebRequest is a wrapper for IOAuthTwitter method WebRequest.
        ///</summary>
        [Shadowing("WebRequest@4")]
        string WebRequest(HttpMethod method, string url, string authHeader, IDictionary<string, string> postData);
        
        /// <summary>
        ///WebResponseGet is a wrapper for IOAuthTwitter method WebResponseGet.
        ///</summary>
        [Shadowing("WebResponseGet@1")]
        string WebResponseGet(HttpWebRequest webRequest);
        
        /// <summary>
        /// Takes seven arguments, including two separate callbacks: an Action&lt;string&gt; and one
        /// taking TwitterAsyncResponse&lt;object&gt;. Nothing is returned directly.
        /// </summary>
        [Shadowing("GetRequestTokenAsync@7")]
        void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, AuthAccessType authAccessType, bool forceLogin, System.Action<string> authorizationCallback, System.Action<TwitterAsyncResponse<object>> authenticationCompleteCallback);
        
        /// <summary>
        /// The result arrives as TwitterAsyncResponse&lt;UserIdentifier&gt;, the same type that
        /// PostAccessTokenAsync passes to its callback.
        /// </summary>
        [Shadowing("GetAccessTokenAsync@5")]
        void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, AuthAccessType authAccessType, System.Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback);
        
        /// <summary>
        /// Takes a full Uri and returns a string, whereas GetUrlParamValue below works on a query
        /// string and a key.
        /// </summary>
        [Shadowing("FilterRequestParameters@1")]
        string FilterRequestParameters(Uri fullUrl);
        
        /// <summary>
        ///GetUrlParamValue is a wrapper for IOAuthTwitter method GetUrlParamValue.
        ///</summary>
        [Shadowing("GetUrlParamValue@2")]
        string GetUrlParamValue(string queryString, string paramKey);
    }
}
