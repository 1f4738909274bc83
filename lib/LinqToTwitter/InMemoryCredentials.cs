namespace LinqToTwitter
{
    /// <summary>
    /// Credentials held in memory; ToString and Load carry all of them in one comma-separated string.
    /// </summary>
    public class InMemoryCredentials : IOAuthCredentials
    {
        public virtual string ConsumerKey { get; set; }

        public virtual string ConsumerSecret { get; set; }

        public virtual string OAuthToken { get; set; }

        public virtual string AccessToken { get; set; }

        /// <summary>
        /// Takes consumer key, consumer secret, OAuth token and access token, in that order.
        /// </summary>
        public virtual void Load(string credentialsString)
        {
            string[] values = credentialsString.Split(',');
            ConsumerKey = values[0];
            ConsumerSecret = values[1];
            OAuthToken = values[2];
            AccessToken = values[3];
        }

        public override string ToString()
        {
            return string.Join(",", ConsumerKey, ConsumerSecret, OAuthToken, AccessToken);
        }
    }
}
