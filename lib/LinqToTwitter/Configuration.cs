using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// The web API's settings that clients follow: link lengths, media limits, photo sizes, reserved paths.
    /// </summary>
    public class Configuration
    {
        public int CharactersReservedPerMedia { get; set; }

        public int MaxMediaPerUpload { get; set; }

        public List<string> NonUserNamePaths { get; set; }

        public int PhotoSizeLimit { get; set; }

        public List<PhotoSize> PhotoSizes { get; set; }

        public int ShortUrlLength { get; set; }

        public int ShortUrlLengthHttps { get; set; }
    }
}
