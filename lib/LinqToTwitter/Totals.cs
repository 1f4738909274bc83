namespace LinqToTwitter
{
    /// <summary>
    /// How many statuses, friends, followers and favorites the account has.
    /// </summary>
    public class Totals
    {
        public int Updates { get; set; }

        public int Friends { get; set; }

        public int Favorites { get; set; }

        public int Followers { get; set; }
    }
}
