using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// The IDs of a user's friends or followers, one page of them, with the cursors around it.
    /// </summary>
    public class SocialGraph
    {
        public SocialGraphType Type { get; set; }

        public string ID { get; set; }

        public ulong UserID { get; set; }

        public string ScreenName { get; set; }

        public int Page { get; set; }

        public string Cursor { get; set; }

        public Cursors CursorMovement { get; set; }

        public List<string> IDs { get; set; }
    }
}
