/*
 * Reads the rate limit answer: the hits left, the hourly limit, and the reset moment given both as
 * a number and as a date.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// The requests a user has left in the hour, and when the count resets.
    /// </summary>
    public class RateLimitStatus
    {
        public int remaining_hits { get; set; }
        public int hourly_limit { get; set; }
        public int reset_time_in_seconds { get; set; }
        public DateTime reset_time { get; set; }

        public static RateLimitStatus Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // The counts fall back to 0. reset_time is parsed in the API's date format and
            // converted to UTC, and it becomes DateTime.MinValue when it is missing or in any
            // other format, so callers can test for MinValue.
            return new RateLimitStatus
            {
                remaining_hits = dictionary.GetValue("remaining_hits", 0),
                hourly_limit = dictionary.GetValue("hourly_limit", 0),
                reset_time_in_seconds = dictionary.GetValue("reset_time_in_seconds", 0),
                reset_time = dictionary.GetValue("reset_time", DateTime.MinValue)
            };
        }
    }
}
