namespace LinqToTwitter
{
    /// <summary>
    /// Names a user: by ID (either form), by user ID or by screen name.
    /// </summary>
    public class UserIdentifier
    {
        public string ID { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }
    }
}
