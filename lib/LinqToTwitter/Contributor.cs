namespace LinqToTwitter
{
    /// <summary>
    /// A user who wrote a status for the account it was posted from.
    /// </summary>
    public class Contributor
    {
        public string ID { get; set; }

        public string ScreenName { get; set; }
    }
}
