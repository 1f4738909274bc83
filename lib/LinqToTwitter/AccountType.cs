namespace LinqToTwitter
{
    public enum AccountType
    {
        VerifyCredentials,
        RateLimitStatus,
        Totals,
        Settings
    }
}
