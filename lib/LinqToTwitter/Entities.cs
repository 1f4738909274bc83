using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// The users, links, hash tags and media a status's text holds.
    /// </summary>
    public class Entities
    {
        public List<UserMention> UserMentions { get; set; }

        public List<UrlMention> UrlMentions { get; set; }

        public List<HashTagMention> HashTagMentions { get; set; }

        public List<MediaMention> MediaMentions { get; set; }

        /// <summary>
        /// Reads a status's entities element (arrays' items are named "item"); null where the status has none.
        /// </summary>
        public static Entities CreateEntities(XElement element)
        {
            if (element == null) return null;
            return new Entities
            {
                UserMentions = MentionBase.ProcessMentions<UserMention>(element, "user_mentions", "item", true, UserMention.FromXElement).ToList(),
                UrlMentions = MentionBase.ProcessMentions<UrlMention>(element, "urls", "item", true, UrlMention.FromXElement).ToList(),
                HashTagMentions = MentionBase.ProcessMentions<HashTagMention>(element, "hashtags", "item", true, HashTagMention.FromXElement).ToList(),
                MediaMentions = MentionBase.ProcessMentions<MediaMention>(element, "media", "item", false, MediaMention.FromXElement).ToList()
            };
        }
    }
}
