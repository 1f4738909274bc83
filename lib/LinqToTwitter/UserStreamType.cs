/*
 * Chooses which stream UserStreamRequestProcessor opens: user or site.
 */
namespace LinqToTwitter
{
    public enum UserStreamType
    {
        User,
        Site
    }
}
