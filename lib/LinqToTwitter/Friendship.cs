namespace LinqToTwitter
{
    /// <summary>
    /// How two users stand to each other: the query's source and target, and the relationship of each side.
    /// </summary>
    public class Friendship
    {
        public FriendshipType Type { get; set; }

        public string SourceUserID { get; set; }

        public string SourceScreenName { get; set; }

        public string TargetUserID { get; set; }

        public string TargetScreenName { get; set; }

        public Relationship SourceRelationship { get; set; }

        public Relationship TargetRelationship { get; set; }
    }
}
