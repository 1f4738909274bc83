/*
 * The friendship posts; Update answers with a Friendship, the others with a User.
 */
namespace LinqToTwitter
{
    public enum FriendshipAction
    {
        Create,
        Destroy,
        Update
    }
}
