/*
 * The list changes that ListExtensions can request; ProcessActionResult parses the answer to each
 * one the same way.
 */
namespace LinqToTwitter
{
    public enum ListAction
    {
        Create,
        Update,
        Delete,
        AddMember,
        AddMemberRange,
        DeleteMember,
        Subscribe,
        Unsubscribe
    }
}
