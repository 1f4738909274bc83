/*
 * The image format of a Media item: GIF, JPEG or PNG.
 */
namespace LinqToTwitter
{
    public enum MediaContentType
    {
        GIF,
        JPEG,
        PNG
    }
}
