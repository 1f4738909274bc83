namespace LinqToTwitter
{
    /// <summary>
    /// Authorizes an application that acts for one user whose access token it holds: no exchange.
    /// </summary>
    public class SingleUserAuthorizer : OAuthAuthorizer
    {
        public override void Authorize()
        {
            UseStoredAccessToken();
        }
    }
}
