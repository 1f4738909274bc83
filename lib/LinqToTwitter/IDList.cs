using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// A page of user IDs and the cursors to the pages around it.
    /// </summary>
    public class IDList
    {
        public Cursors CursorMovement { get; set; }

        public List<ulong> IDs { get; set; }
    }
}
