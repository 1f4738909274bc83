// Part of the web API stand-in (see ApiServer.cs): the OAuth token endpoints, a sign-in service that issues fresh
// tokens and nothing more. request_token issues a request token for a request signed by the consumer alone and
// keeps its callback; authorize (or authenticate) signs in the user the request names, gives the request token a
// verifier, and shows it as a PIN or sends it to the callback; access_token exchanges a request token and its
// verifier (once) for an access token of that user, or, with xAuth, a user name and password for one (the first
// sign-in of a name keeps its password, later ones must give the same, and so must the basic authentication that
// the streams take).
using System;
using System.Collections.Generic;
using System.Text;

namespace ApiServer
{
    public partial class ApiServer
    {
        readonly Dictionary<string, string> requestCallbacks = new Dictionary<string, string>();
        readonly Dictionary<string, string> userIds = new Dictionary<string, string>();
        readonly Dictionary<string, string> passwords = new Dictionary<string, string>();

        [Route("GET", "/oauth/request_token", Anonymous = true)]
        ApiResponse OAuthRequestToken(ApiRequest r)
        {
            if (!r.OAuth.ContainsKey("oauth_signature") || r.Token != null)
                return ApiResponse.Error(401, r.Path, "Failed to validate oauth signature and token");
            TokenInfo token = IssueToken(false, null, null);
            string callback;
            r.OAuth.TryGetValue("oauth_callback", out callback);
            lock (requestCallbacks) requestCallbacks[token.Token] = callback ?? "oob";
            return ApiResponse.Text("oauth_token=" + Encode(token.Token) + "&oauth_token_secret=" + Encode(token.Secret) + "&oauth_callback_confirmed=true");
        }

        [Route("GET", "/oauth/authorize", Anonymous = true)]
        [Route("GET", "/oauth/authenticate", Anonymous = true)]
        ApiResponse OAuthAuthorize(ApiRequest r)
        {
            TokenInfo token = FindToken(r["oauth_token"]);
            if (token == null || token.IsAccess)
                return ApiResponse.Error(401, r.Path, "Invalid request token.");
            string screenName = r["screen_name"];
            if (string.IsNullOrEmpty(screenName))
                return ApiResponse.Error(401, r.Path, "Sign in: the screen_name parameter names the user.");
            token.ScreenName = screenName;
            token.UserId = UserIdOf(screenName);
            token.Verifier = new Random().Next(1000000, 9999999).ToString();
            string callback;
            lock (requestCallbacks) callback = requestCallbacks[token.Token];
            if (callback == "oob")
                return ApiResponse.Text(token.Verifier);
            var redirect = new ApiResponse { Status = 302, ContentType = "text/plain" };
            redirect.Headers["Location"] = callback + (callback.Contains("?") ? "&" : "?") +
                                           "oauth_token=" + Encode(token.Token) + "&oauth_verifier=" + Encode(token.Verifier);
            return redirect;
        }

        [Route("GET", "/oauth/access_token", Anonymous = true)]
        [Route("POST", "/oauth/access_token", Anonymous = true)]
        ApiResponse OAuthAccessToken(ApiRequest r)
        {
            if (!r.OAuth.ContainsKey("oauth_signature"))
                return ApiResponse.Error(401, r.Path, "Failed to validate oauth signature and token");
            string screenName, userId;
            if (r["x_auth_mode"] == "client_auth")
            {
                screenName = r["x_auth_username"];
                string password = r["x_auth_password"], kept;
                if (r.Token != null || string.IsNullOrEmpty(screenName) || string.IsNullOrEmpty(password))
                    return ApiResponse.Error(401, r.Path, "Invalid user name or password");
                lock (passwords)
                {
                    if (!passwords.TryGetValue(screenName, out kept)) passwords[screenName] = kept = password;
                }
                if (kept != password)
                    return ApiResponse.Error(401, r.Path, "Invalid user name or password");
                userId = UserIdOf(screenName);
            }
            else
            {
                string verifier;
                r.OAuth.TryGetValue("oauth_verifier", out verifier);
                TokenInfo request = r.Token;
                if (request == null || request.IsAccess || request.Verifier == null || request.Verifier != verifier)
                    return ApiResponse.Error(401, r.Path, "Invalid / expired Token");
                request.Verifier = null;
                screenName = request.ScreenName;
                userId = request.UserId;
            }
            TokenInfo access = IssueToken(true, userId, screenName);
            return ApiResponse.Text("oauth_token=" + Encode(access.Token) + "&oauth_token_secret=" + Encode(access.Secret) +
                                    "&user_id=" + Encode(userId) + "&screen_name=" + Encode(screenName));
        }

        /// <summary>The user that a basic Authorization header names, when its password is the one the xAuth sign-in kept; else null.</summary>
        TokenInfo BasicUser(ApiRequest r)
        {
            string header = r.Context.Request.Headers["Authorization"], kept;
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return null;
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            lock (passwords)
                if (pair.Length < 2 || !passwords.TryGetValue(pair[0], out kept) || kept != pair[1]) return null;
            return new TokenInfo { IsAccess = true, UserId = UserIdOf(pair[0]), ScreenName = pair[0] };
        }

        /// <summary>The ID of a user, given at the first sign-in of the name.</summary>
        string UserIdOf(string screenName)
        {
            lock (userIds)
            {
                string id;
                if (!userIds.TryGetValue(screenName, out id)) userIds[screenName] = id = (7001 + userIds.Count).ToString();
                return id;
            }
        }
    }
}
