using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// How users stand to each other: the query's users and cursor, the relationship of each side (or the signer's
    /// relationships with the users looked up), whether the source follows the target, and a page of user IDs.
    /// </summary>
    public class Friendship
    {
        public FriendshipType Type { get; set; }

        public string SourceUserID { get; set; }

        public string SourceScreenName { get; set; }

        public string TargetUserID { get; set; }

        public string TargetScreenName { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        public string Cursor { get; set; }

        public Relationship SourceRelationship { get; set; }

        public Relationship TargetRelationship { get; set; }

        public List<Relationship> Relationships { get; set; }

        public bool IsFriend { get; set; }

        public IDList IDInfo { get; set; }
    }
}
