namespace LinqToTwitter
{
    /// <summary>
    /// The answer of an account query: the query's type and, by type, the account's user, rate limit,
    /// totals or settings, or the answer to ending the session.
    /// </summary>
    public class Account
    {
        public AccountType Type { get; set; }

        public User User { get; set; }

        public RateLimitStatus RateLimitStatus { get; set; }

        public Totals Totals { get; set; }

        public Settings Settings { get; set; }

        public TwitterHashResponse EndSessionStatus { get; set; }
    }
}
