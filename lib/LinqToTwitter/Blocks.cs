using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// The users the authenticated user blocks: one blocked user, a page of them, or their IDs.
    /// </summary>
    public class Blocks
    {
        public BlockingType Type { get; set; }

        public string ID { get; set; }

        public ulong UserID { get; set; }

        public string ScreenName { get; set; }

        public int Page { get; set; }

        public int ListedCount { get; set; }

        public List<string> IDs { get; set; }

        public User User { get; set; }

        public List<User> Users { get; set; }

        /// <summary>
        /// The API's answer when the user asked about is not blocked.
        /// </summary>
        public TwitterHashResponse NoBlock { get; set; }
    }
}
