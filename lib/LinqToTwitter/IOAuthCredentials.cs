namespace LinqToTwitter
{
    /// <summary>
    /// Holds the consumer key and secret of an application and the token and token secret of its user.
    /// </summary>
    public interface IOAuthCredentials
    {
        string ConsumerKey { get; set; }

        string ConsumerSecret { get; set; }

        /// <summary>The user's access token (none while a web sign-in waits for its callback).</summary>
        string OAuthToken { get; set; }

        /// <summary>The secret of the user's access token (or, while a web sign-in waits for its callback, of its request token).</summary>
        string AccessToken { get; set; }

        /// <summary>Takes the values from a string that ToString made.</summary>
        void Load(string credentialsString);
    }
}
