/*
 * Selects how GenerateSignature signs; RSASHA1 makes it throw an ArgumentException.
 */
namespace LinqToTwitter
{
    public enum OAuthSignatureTypes
    {
        HMACSHA1,
        PLAINTEXT,
        RSASHA1
    }
}
