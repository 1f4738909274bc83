/*
 * Status is both the query shape and the result. The status processor fills the query fields, and
 * CreateStatus fills the answer fields from the XML that a JSON reader makes of the answer.
 * CreateStatus reads each child by name through small helpers that turn missing or JSON-null
 * values into null, false, 0 or DateTime.MinValue, and builds the nested user, retweet, entities,
 * contributors and annotations.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A status (tweet): the query's fields, which the processor copies onto each result, and what the
    /// web API's answer holds, read from the XML form of its JSON.
    /// </summary>
    public class Status
    {
        /// <summary>
        /// The fields from here down to IncludeContributorDetails echo the query; the processor
        /// sets them on every result.
        /// </summary>
        public StatusType Type { get; set; }

        public string ID { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        public ulong SinceID { get; set; }

        public ulong MaxID { get; set; }

        public int Count { get; set; }

        public int Page { get; set; }

        public bool IncludeRetweets { get; set; }

        public bool ExcludeReplies { get; set; }

        public bool IncludeEntities { get; set; }

        public bool TrimUser { get; set; }

        public bool IncludeContributorDetails { get; set; }

        /// <summary>
        /// StatusID is the status's own id from the answer, while ID above is the id the query
        /// asked for.
        /// </summary>
        public string StatusID { get; set; }

        public DateTime CreatedAt { get; set; }

        public string Text { get; set; }

        public string Source { get; set; }

        public bool Truncated { get; set; }

        public string InReplyToStatusID { get; set; }

        public string InReplyToUserID { get; set; }

        public string InReplyToScreenName { get; set; }

        public bool Favorited { get; set; }

        public bool Retweeted { get; set; }

        public int RetweetCount { get; set; }

        public User User { get; set; }

        public Retweet Retweet { get; set; }

        public Entities Entities { get; set; }

        public List<Contributor> Contributors { get; set; }

        public List<Annotation> Annotations { get; set; }

        /// <summary>
        /// Reads a status element; its retweeted status, when it has one, becomes its Retweet.
        /// </summary>
        public static Status CreateStatus(XElement status)
        {
            // A missing element gives a null status rather than an exception.
            if (status == null) return null;
            var retweet = status.Element("retweeted_status");
            // A JSON null retweeted_status becomes an element with no children, so HasElements
            // tells a real retweet from an absent one. Contributors and annotations read the item
            // children; each contributor is either an object with id and screen_name or a bare ID
            // given as text, and a null or missing list gives an empty one.
            return new Status
            {
                StatusID = Value(status, "id"),
                CreatedAt = Date(status, "created_at"),
                Text = Value(status, "text"),
                Source = Value(status, "source"),
                Truncated = Flag(status, "truncated"),
                InReplyToStatusID = Value(status, "in_reply_to_status_id"),
                InReplyToUserID = Value(status, "in_reply_to_user_id"),
                InReplyToScreenName = Value(status, "in_reply_to_screen_name"),
                Favorited = Flag(status, "favorited"),
                Retweeted = Flag(status, "retweeted"),
                RetweetCount = Number(status, "retweet_count"),
                User = User.CreateUser(status.Element("user")),
                Retweet = retweet == null || !retweet.HasElements ? null : new Retweet
                {
                    ID = Value(retweet, "id"),
                    CreatedAt = Date(retweet, "created_at"),
                    RetweetedUser = User.CreateUser(retweet.Element("user")),
                    Text = Value(retweet, "text"),
                    Source = Value(retweet, "source"),
                    Truncated = Flag(retweet, "truncated"),
                    InReplyToStatusID = Value(retweet, "in_reply_to_status_id"),
                    InReplyToUserID = Value(retweet, "in_reply_to_user_id"),
                    Favorited = Flag(retweet, "favorited"),
                    InReplyToScreenName = Value(retweet, "in_reply_to_screen_name"),
                    RetweetCount = Number(retweet, "retweet_count"),
                    Retweeted = Flag(retweet, "retweeted")
                },
                Entities = Entities.CreateEntities(status.Element("entities")),
                Contributors = status.Elements("contributors").Elements().Select(contributor => contributor.HasElements
                    ? new Contributor { ID = Value(contributor, "id"), ScreenName = Value(contributor, "screen_name") }
                    : new Contributor { ID = contributor.Value }).ToList(),
                Annotations = status.Elements("annotations").Elements().Select(Annotation.CreateAnnotation).ToList()
            };
        }

        /// <summary>
        /// The named child's text, or null where it is missing or empty (the JSON null).
        /// </summary>
        internal static string Value(XElement parent, string name)
        {
            // The string cast gives null for a missing element, and a JSON null comes out as an
            // empty element, so both end up as null.
            string value = (string)parent.Element(name);
            return string.IsNullOrEmpty(value) ? null : value;
        }

        static bool Flag(XElement parent, string name)
        {
            // Only the exact text "true" counts; a missing value, a null or anything else is
            // false.
            return Value(parent, name) == "true";
        }

        static int Number(XElement parent, string name)
        {
            string value = Value(parent, name);
            // A missing or null value gives 0; otherwise the text must be an integer in int range.
            return value == null ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        static DateTime Date(XElement parent, string name)
        {
            string value = Value(parent, name);
            // A missing or null value gives DateTime.MinValue. Otherwise the text must match a day
            // name, month name, day, time, offset such as +0000 and year, and AdjustToUniversal
            // returns the moment as UTC.
            return value == null
                ? DateTime.MinValue
                : DateTime.ParseExact(value, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
        }
    }
}
