using System;

namespace LinqToTwitter
{
    /// <summary>
    /// The requests the account has left in the hour, and when the count starts over.
    /// </summary>
    public class RateLimitStatus
    {
        public int RemainingHits { get; set; }

        public int HourlyLimit { get; set; }

        public DateTime ResetTime { get; set; }

        public int ResetTimeInSeconds { get; set; }
    }
}
