/*
 * Names the kinds of status query; the members take the default values zero to ten, in order.
 */
namespace LinqToTwitter
{
    public enum StatusType
    {
        Public,
        User,
        Show,
        Mentions,
        Home,
        Retweets,
        RetweetedByMe,
        RetweetedToMe,
        RetweetedToUser,
        RetweetedByUser,
        RetweetsOfMe
    }
}
