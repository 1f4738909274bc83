namespace LinqToTwitter
{
    /// <summary>
    /// Credentials of an application that acts for one user whose access token and secret it already holds.
    /// </summary>
    public class SingleUserInMemoryCredentials : InMemoryCredentials
    {
        public string TwitterAccessToken { get; set; }

        public string TwitterAccessTokenSecret { get; set; }

        public override string OAuthToken
        {
            get { return TwitterAccessToken; }
            set { TwitterAccessToken = value; }
        }

        public override string AccessToken
        {
            get { return TwitterAccessTokenSecret; }
            set { TwitterAccessTokenSecret = value; }
        }
    }
}
