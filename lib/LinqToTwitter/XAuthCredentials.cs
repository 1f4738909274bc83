namespace LinqToTwitter
{
    /// <summary>
    /// Credentials for xAuth: besides the consumer's and the tokens, the user's name and password.
    /// </summary>
    public class XAuthCredentials : InMemoryCredentials
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Takes the four values InMemoryCredentials takes, then the user name and the password.
        /// </summary>
        public override void Load(string credentialsString)
        {
            base.Load(credentialsString);
            string[] values = credentialsString.Split(',');
            UserName = values[4];
            Password = values[5];
        }

        public override string ToString()
        {
            return string.Join(",", base.ToString(), UserName, Password);
        }
    }
}
