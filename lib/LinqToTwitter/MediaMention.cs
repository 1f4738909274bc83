/*
 * Builds a MediaMention from an XML entity element. FromXElement reads the text fields through
 * Status.Value, turns each child of sizes into a PhotoSize named after that child's element, and
 * collects the indices. SetStartEndValues then copies the first two indices into Start and End.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A photo attached to a status, with the sizes it is offered in.
    /// </summary>
    public class MediaMention : MentionBase
    {
        public ulong ID { get; set; }

        public string MediaUrl { get; set; }

        public string MediaUrlHttps { get; set; }

        public string Url { get; set; }

        public string DisplayUrl { get; set; }

        public string ExpandedUrl { get; set; }

        public List<PhotoSize> Sizes { get; set; }

        public string Type { get; set; }

        public List<int> Indices { get; set; }

        public static MediaMention FromXElement(XElement element)
        {
            // The explicit casts of id, w and h throw when those elements are absent, while a
            // missing resize gives null. A missing sizes or indices element gives an empty list.
            var mention = new MediaMention
            {
                ID = (ulong)element.Element("id"),
                MediaUrl = Status.Value(element, "media_url"),
                MediaUrlHttps = Status.Value(element, "media_url_https"),
                Url = Status.Value(element, "url"),
                DisplayUrl = Status.Value(element, "display_url"),
                ExpandedUrl = Status.Value(element, "expanded_url"),
                Sizes = element.Elements("sizes").Elements().Select(size => new PhotoSize
                {
                    Type = size.Name.LocalName,
                    Width = (int)size.Element("w"),
                    Height = (int)size.Element("h"),
                    Resize = (string)size.Element("resize")
                }).ToList(),
                Type = Status.Value(element, "type"),
                Indices = element.Elements("indices").Elements().Select(index => (int)index).ToList()
            };
            // For example, indices 5 and 28 give Start 5 and End 28; without indices, both stay 0.
            mention.SetStartEndValues(element);
            return mention;
        }
    }
}
