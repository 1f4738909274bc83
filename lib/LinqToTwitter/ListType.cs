/*
 * Declares eleven list query kinds, numbered 0 through 10 in declaration order.
 */
namespace LinqToTwitter
{
    public enum ListType
    {
        Lists,
        Show,
        List,
        Statuses,
        Memberships,
        Subscriptions,
        Members,
        IsMember,
        Subscribers,
        IsSubscribed,
        All
    }
}
