/*
 * Friends selects friends/ids; the processor sends every other value to followers/ids.
 */
namespace LinqToTwitter
{
    public enum SocialGraphType
    {
        Friends,
        Followers
    }
}
