/*
 * Builds a mention from its XML element: id, screen name and name come from child elements, and
 * the base class reads the start and end positions from the same element.
 */
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A user named in a status's text.
    /// </summary>
    public class UserMention : MentionBase
    {
        public ulong Id { get; set; }

        public string ScreenName { get; set; }

        public string Name { get; set; }

        public static UserMention FromXElement(XElement element)
        {
            // A missing id element makes the ulong cast throw; missing name elements become null
            // strings.
            var mention = new UserMention
            {
                Id = (ulong)element.Element("id"),
                ScreenName = (string)element.Element("screen_name"),
                Name = (string)element.Element("name")
            };
            mention.SetStartEndValues(element);
            return mention;
        }
    }
}
