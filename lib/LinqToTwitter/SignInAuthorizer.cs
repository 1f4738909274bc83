namespace LinqToTwitter
{
    /// <summary>
    /// A web authorizer for signing in: its link goes to the authenticate page, which sends a user who
    /// has already authorized the application straight back.
    /// </summary>
    public class SignInAuthorizer : WebAuthorizer
    {
        public SignInAuthorizer()
        {
            OAuthAuthorizeUrl = "https://api.twitter.com/oauth/authenticate";
        }
    }
}
