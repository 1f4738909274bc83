using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// What every entity of a status's text shares: where in the text it starts and ends.
    /// </summary>
    public class MentionBase
    {
        public int Start { get; set; }

        public int End { get; set; }

        /// <summary>
        /// Reads the start and end from the entity's indices, [start, end]; an entity without indices keeps 0 and 0.
        /// </summary>
        public void SetStartEndValues(XElement element)
        {
            var indices = element.Element("indices");
            if (indices == null) return;
            var values = indices.Elements().Select(index => int.Parse(index.Value, CultureInfo.InvariantCulture)).ToList();
            Start = values[0];
            End = values[1];
        }

        /// <summary>
        /// Creates a mention of each element of the named collection of the entities; where a start is required,
        /// elements without indices are passed over. createMention is typed by the base class, so that a lookup by
        /// the closed delegate type (Func of XElement and the mention type) finds this method.
        /// </summary>
        public static IEnumerable<TMention> ProcessMentions<TMention>(XElement entities, string collectionName, string elementName, bool requiresStart, Func<XElement, MentionBase> createMention)
            where TMention : MentionBase
        {
            return entities.Elements(collectionName).Elements(elementName)
                .Where(element => !requiresStart || element.Element("indices") != null)
                .Select(element => (TMention)createMention(element))
                .ToList();
        }
    }
}
