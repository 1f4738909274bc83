/*
 * Reads a media item's id, links and type, the sizes it is offered in, and its position in the
 * status text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A media item (a photo) attached to a status.
    /// </summary>
    public class MediaEntity : EntityBase
    {
        public ulong id { get; set; }
        public string media_url { get; set; }
        public string media_url_https { get; set; }
        public string url { get; set; }
        public string display_url { get; set; }
        public string expanded_url { get; set; }
        public string type { get; set; }
        public ImageSize[] sizes { get; set; }

        public static MediaEntity Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // A missing or non-object "sizes" yields no sizes. Each entry is wrapped alone because
            // ImageSize takes the size name from its dictionary's first key, so
            // {"thumb":{"w":150,"h":150,"resize":"crop"}} gives type "thumb", w 150 and h 150.
            var sizes = dictionary.GetValue<object>("sizes", null) as IDictionary<string, object> ?? new Dictionary<string, object>();
            var media = new MediaEntity
            {
                id = dictionary.GetULong("id"),
                media_url = dictionary.GetValue<string>("media_url", null),
                media_url_https = dictionary.GetValue<string>("media_url_https", null),
                url = dictionary.GetValue<string>("url", null),
                display_url = dictionary.GetValue<string>("display_url", null),
                expanded_url = dictionary.GetValue<string>("expanded_url", null),
                type = dictionary.GetValue<string>("type", null),
                sizes = sizes
                    .Select(size => ImageSize.Deserialize(new Dictionary<string, object> { { size.Key, size.Value } }, serializer))
                    .ToArray()
            };
            // Indices are read last, onto the finished object; without them start and stop stay 0.
            media.ReadIndices(dictionary);
            return media;
        }
    }
}
