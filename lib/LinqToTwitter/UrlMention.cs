using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A link in a status's text, with the form it is shown in and the address it stands for.
    /// </summary>
    public class UrlMention : MentionBase
    {
        public string Url { get; set; }

        public string DisplayUrl { get; set; }

        public string ExpandedUrl { get; set; }

        public static UrlMention FromXElement(XElement element)
        {
            var mention = new UrlMention
            {
                Url = Status.Value(element, "url"),
                DisplayUrl = Status.Value(element, "display_url"),
                ExpandedUrl = Status.Value(element, "expanded_url")
            };
            mention.SetStartEndValues(element);
            return mention;
        }
    }
}
