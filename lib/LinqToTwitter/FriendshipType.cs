/*
 * Selects the friendships endpoint; NoRetweetIDs maps to no_retweet_ids, others to their
 * lowercased names.
 */
namespace LinqToTwitter
{
    public enum FriendshipType
    {
        Exists,
        Show,
        Incoming,
        Outgoing,
        Lookup,
        NoRetweetIDs
    }
}
