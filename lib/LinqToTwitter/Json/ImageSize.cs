using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// One size a media item is offered in.
    /// </summary>
    public class ImageSize
    {
        public string type { get; set; }
        public int w { get; set; }
        public int h { get; set; }
        public string resize { get; set; }

        /// <summary>
        /// Reads one entry of a media item's "sizes" object: the size's name and its measures.
        /// </summary>
        public static ImageSize Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            var entry = dictionary.First();
            var size = (IDictionary<string, object>)entry.Value;
            return new ImageSize
            {
                type = entry.Key,
                w = size.GetValue("w", 0),
                h = size.GetValue("h", 0),
                resize = size.GetValue<string>("resize", null)
            };
        }
    }
}
