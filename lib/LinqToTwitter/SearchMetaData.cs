namespace LinqToTwitter
{
    /// <summary>
    /// Why a search entry was found, and how often it was retweeted lately.
    /// </summary>
    public class SearchMetaData
    {
        public ResultType ResultType { get; set; }

        public int RecentRetweets { get; set; }
    }
}
