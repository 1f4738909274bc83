/*
 * Exchanges the user's name and password for an access token by posting them with x_auth_mode
 * client_auth to the access-token URL. Authorize first tries the stored token and otherwise posts
 * and waits; BeginAuthorize posts without that check and reports through a callback. On success,
 * both paths store the returned screen name and user ID.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Authorizes with the user's name and password (xAuth), held in XAuthCredentials.
    /// </summary>
    public class XAuthAuthorizer : OAuthAuthorizer
    {
        public override void Authorize()
        {
            if (UseStoredAccessToken())
                return;
            string screenName, userId;
            OAuthTwitter.PostAccessToken(new Request(OAuthAccessTokenUrl), XAuthParameters(), out screenName, out userId);
            StoreAccessToken(screenName, userId);
        }

        /// <summary>
        /// Authorizes in the background.
        /// </summary>
        public void BeginAuthorize(Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            UseConsumer();
            OAuthTwitter.PostAccessTokenAsync(new Request(OAuthAccessTokenUrl), XAuthParameters(), response =>
            {
                // The caller's callback runs on failure too, and on success only after the token
                // is stored.
                if (response.Status == TwitterErrorStatus.Success)
                    StoreAccessToken(response.State.ScreenName, response.State.UserID);
                authorizationCompleteCallback(response);
            });
        }

        IDictionary<string, string> XAuthParameters()
        {
            // Throws InvalidCastException when Credentials is any other kind.
            var credentials = (XAuthCredentials)Credentials;
            return new Dictionary<string, string>
            {
                { "x_auth_username", credentials.UserName },
                { "x_auth_password", credentials.Password },
                { "x_auth_mode", "client_auth" }
            };
        }
    }
}
