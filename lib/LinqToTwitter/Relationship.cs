using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// One side of a friendship: who the user is and how it stands to the other user.
    /// </summary>
    public class Relationship
    {
        public string ID { get; set; }

        public string ScreenName { get; set; }

        public string Name { get; set; }

        public bool Following { get; set; }

        public bool FollowedBy { get; set; }

        public bool? NotificationsEnabled { get; set; }

        public bool? Blocking { get; set; }

        public bool MarkedSpam { get; set; }

        public bool AllReplies { get; set; }

        public bool RetweetsWanted { get; set; }

        public bool CanDm { get; set; }

        public List<string> Connections { get; set; }

        /// <summary>
        /// Reads a source or target element of a relationship, or a looked-up relationship (id and
        /// screen name as attributes, with the connections listed).
        /// </summary>
        public static Relationship CreateRelationship(XElement relationship)
        {
            if (relationship == null) return null;
            var connections = relationship.Element("connections");
            return new Relationship
            {
                ID = (string)relationship.Element("id") ?? (string)relationship.Attribute("id"),
                ScreenName = (string)relationship.Element("screen_name") ?? (string)relationship.Attribute("screen_name"),
                Name = (string)relationship.Element("name"),
                Following = (string)relationship.Element("following") == "true",
                FollowedBy = (string)relationship.Element("followed_by") == "true",
                NotificationsEnabled = Optional(relationship, "notifications_enabled"),
                Blocking = Optional(relationship, "blocking"),
                MarkedSpam = (string)relationship.Element("marked_spam") == "true",
                AllReplies = (string)relationship.Element("all_replies") == "true",
                RetweetsWanted = (string)relationship.Element("want_retweets") == "true",
                CanDm = (string)relationship.Element("can_dm") == "true",
                Connections = connections == null
                    ? new List<string>()
                    : connections.Elements("connection").Select(c => c.Value).ToList()
            };
        }

        /// <summary>
        /// A flag the API may leave empty (nil): null then.
        /// </summary>
        static bool? Optional(XElement relationship, string name)
        {
            string value = (string)relationship.Element(name);
            return string.IsNullOrEmpty(value) ? (bool?)null : value == "true";
        }
    }
}
