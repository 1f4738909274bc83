using System;
using System.Web;

namespace LinqToTwitter
{
    /// <summary>
    /// Authorizes a web application: redirects the user to the authorization link, which sends the user
    /// back to the callback with a verifier; completing on the callback exchanges it for an access token.
    /// </summary>
    public class WebAuthorizer : OAuthAuthorizer
    {
        public WebAuthorizer()
        {
            PerformRedirect = authUrl => HttpContext.Current.Response.Redirect(authUrl);
        }

        /// <summary>The page the user comes back to.</summary>
        public Uri Callback { get; set; }

        /// <summary>Sends the user's browser to the authorization link.</summary>
        public Action<string> PerformRedirect { get; set; }

        public override void Authorize()
        {
            if (UseStoredAccessToken())
                return;
            BeginAuthorization(Callback);
        }

        public void BeginAuthorization(Uri callback)
        {
            BeginAuthorization(callback, false);
        }

        /// <summary>
        /// Gets a request token for the callback, keeps its secret in the credentials for the callback request
        /// (which brings the token itself; no access token is held meanwhile), and redirects to its authorization
        /// link; forceLogin makes the user sign in again even when signed in.
        /// </summary>
        public void BeginAuthorization(Uri callback, bool forceLogin)
        {
            UseConsumer();
            string link = OAuthTwitter.AuthorizationLinkGet(OAuthRequestTokenUrl, OAuthAuthorizeUrl, callback.AbsoluteUri, forceLogin, AuthAccessType);
            Credentials.OAuthToken = null;
            Credentials.AccessToken = OAuthTwitter.OAuthTokenSecret;
            PerformRedirect(link);
        }

        /// <summary>
        /// On the callback request: exchanges its token and verifier, signed with the request token's secret
        /// that the credentials kept, for an access token. False when the URL carries no verifier (the user
        /// has not been to the authorization link).
        /// </summary>
        public bool CompleteAuthorization(Uri callback)
        {
            string verifier = OAuthTwitter.GetUrlParamValue(callback.Query, "oauth_verifier");
            if (verifier == null)
                return false;
            UseConsumer();
            OAuthTwitter.OAuthTokenSecret = Credentials.AccessToken;
            string screenName, userId;
            OAuthTwitter.AccessTokenGet(OAuthTwitter.GetUrlParamValue(callback.Query, "oauth_token"), verifier, OAuthAccessTokenUrl,
                OAuthTwitter.FilterRequestParameters(callback), out screenName, out userId);
            StoreAccessToken(screenName, userId);
            return true;
        }
    }
}
