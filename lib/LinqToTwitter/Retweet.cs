using System;

namespace LinqToTwitter
{
    /// <summary>
    /// The original status that a status retweets, with the user who wrote it.
    /// </summary>
    public class Retweet
    {
        public string ID { get; set; }

        public DateTime CreatedAt { get; set; }

        public User RetweetedUser { get; set; }

        public string Text { get; set; }

        public string Source { get; set; }

        public bool Truncated { get; set; }

        public string InReplyToStatusID { get; set; }

        public string InReplyToUserID { get; set; }

        public bool Favorited { get; set; }

        public string InReplyToScreenName { get; set; }

        public int RetweetCount { get; set; }

        public object Retweeted { get; set; }
    }
}
