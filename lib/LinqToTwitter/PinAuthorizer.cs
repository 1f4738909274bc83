using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Authorizes a desktop application: sends the user to the authorization link, where the user gets a
    /// PIN, reads the PIN back and exchanges it for an access token.
    /// </summary>
    public class PinAuthorizer : OAuthAuthorizer
    {
        /// <summary>Shows the user the authorization link (e.g. opens a browser on it).</summary>
        public Action<string> GoToTwitterAuthorization { get; set; }

        /// <summary>Asks the user for the PIN the authorization page showed.</summary>
        public Func<string> GetPin { get; set; }

        public override void Authorize()
        {
            if (UseStoredAccessToken())
                return;
            GoToTwitterAuthorization(OAuthTwitter.AuthorizationLinkGet(OAuthRequestTokenUrl, OAuthAuthorizeUrl, "oob", false, AuthAccessType));
            string screenName, userId;
            OAuthTwitter.AccessTokenGet(OAuthTwitter.OAuthToken, GetPin(), OAuthAccessTokenUrl, null, out screenName, out userId);
            StoreAccessToken(screenName, userId);
        }

        /// <summary>
        /// First half, in the background: gets a request token and sends the user to the authorization link.
        /// </summary>
        public void BeginAuthorize(Action<TwitterAsyncResponse<object>> authorizationCompleteCallback)
        {
            UseConsumer();
            OAuthTwitter.GetRequestTokenAsync(new Uri(OAuthRequestTokenUrl), new Uri(OAuthAuthorizeUrl), "oob", AuthAccessType, false,
                GoToTwitterAuthorization, authorizationCompleteCallback);
        }

        /// <summary>
        /// Second half, in the background: exchanges the PIN the user got for an access token.
        /// </summary>
        public void CompleteAuthorize(string pin, Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            OAuthTwitter.GetAccessTokenAsync(pin, new Uri(OAuthAccessTokenUrl), null, AuthAccessType.NoChange, response =>
            {
                if (response.Status == TwitterErrorStatus.Success)
                    StoreAccessToken(response.State.ScreenName, response.State.UserID);
                authorizationCompleteCallback(response);
            });
        }
    }
}
