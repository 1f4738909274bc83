/*
 * The HTTP verb that a signed request is made with.
 */
namespace LinqToTwitter
{
    public enum HttpMethod
    {
        GET,
        POST
    }
}
