using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A hash tag in a status's text, without its '#'.
    /// </summary>
    public class HashTagMention : MentionBase
    {
        public string Tag { get; set; }

        public static HashTagMention FromXElement(XElement element)
        {
            var mention = new HashTagMention { Tag = (string)element.Element("text") };
            mention.SetStartEndValues(element);
            return mention;
        }
    }
}
