using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Data attached to a status: a type and its members, {"type": {"name": "value", ...}}.
    /// </summary>
    public class Annotation
    {
        public string Type { get; set; }

        /// <summary>
        /// The members with a plain value.
        /// </summary>
        public Dictionary<string, string> Attributes { get; set; }

        /// <summary>
        /// The members holding an object or a list, each by its values joined with commas.
        /// </summary>
        public Dictionary<string, string> Elements { get; set; }

        public static Annotation CreateAnnotation(XElement annotation)
        {
            var type = annotation.Elements().First();
            return new Annotation
            {
                Type = Name(type),
                Attributes = type.Elements().Where(member => !member.HasElements).ToDictionary(Name, member => member.Value),
                Elements = type.Elements().Where(member => member.HasElements)
                    .ToDictionary(Name, member => string.Join(",", member.Elements().Select(value => value.Value)))
            };
        }

        /// <summary>
        /// A member's name: the element's, or the "item" attribute's where the name is no XML name.
        /// </summary>
        static string Name(XElement member)
        {
            return (string)member.Attribute("item") ?? member.Name.LocalName;
        }
    }
}
