/*
 * Names the two legal texts; BuildUrl lowercases each name to form the request path.
 */
namespace LinqToTwitter
{
    public enum LegalType
    {
        Privacy,
        TOS
    }
}
