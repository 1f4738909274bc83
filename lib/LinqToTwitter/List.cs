/*
 * Holds both what a list query asks for and what the API's XML answer returns, so one object
 * carries the query fields together with the results. CreateList reads one list element. Missing
 * counts become 0, a missing created_at becomes DateTime.MinValue, and an owner user element
 * becomes a one-item Users list. Paging cursors are read from a separate element that the caller
 * passes in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A list of users: the fields a list query is made of, and the fields the API's answer fills.
    /// </summary>
    public class List
    {
        // query fields

        public ListType Type { get; set; }

        /// <summary>
        /// ListRequestProcessor copies the query's values into this and the other query fields of
        /// each result.
        /// </summary>
        public string Cursor { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        public string ListID { get; set; }

        public string Slug { get; set; }

        public string OwnerID { get; set; }

        public string OwnerScreenName { get; set; }

        /// <summary>
        /// 0 unless the query sets MaxID.
        /// </summary>
        public ulong MaxID { get; set; }

        public int Count { get; set; }

        public int Page { get; set; }

        public bool TrimUser { get; set; }

        public bool IncludeEntities { get; set; }

        public bool IncludeRetweets { get; set; }

        /// <summary>
        /// 0 unless the query sets SinceID.
        /// </summary>
        public ulong SinceID { get; set; }

        public bool FilterToOwnedLists { get; set; }

        // response fields

        public string ListIDResult { get; set; }

        public string SlugResult { get; set; }

        public string Name { get; set; }

        public string FullName { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// 0 when the answer has no subscriber_count.
        /// </summary>
        public int SubscriberCount { get; set; }

        public DateTime CreatedAt { get; set; }

        public bool Following { get; set; }

        public int MemberCount { get; set; }

        public string Uri { get; set; }

        public string Mode { get; set; }

        /// <summary>
        /// The list's owner for a list; the members or subscribers for those queries.
        /// </summary>
        public List<User> Users { get; set; }

        public List<Status> Statuses { get; set; }

        /// <summary>
        /// Read from the cursors element given to CreateList, not from the list element itself.
        /// </summary>
        public Cursors CursorMovement { get; set; }

        /// <summary>
        /// Reads a list element of the API's answer; the cursors come from the page the list is on.
        /// </summary>
        public static List CreateList(XElement list, XElement cursors)
        {
            // A null element gives a null list.
            if (list == null) return null;
            // A non-empty created_at is parsed with the API's fixed date format in the invariant
            // culture and converted to UTC; a malformed value throws.
            string createdAt = (string)list.Element("created_at");
            // Following is true only for the exact text "true". Users holds the owner when a user
            // element is present and is empty otherwise. Statuses always starts empty.
            return new List
            {
                ListIDResult = (string)list.Element("id"),
                SlugResult = (string)list.Element("slug"),
                Name = (string)list.Element("name"),
                FullName = (string)list.Element("full_name"),
                Description = (string)list.Element("description"),
                SubscriberCount = Number(list, "subscriber_count"),
                MemberCount = Number(list, "member_count"),
                Uri = (string)list.Element("uri"),
                Mode = (string)list.Element("mode"),
                Following = (string)list.Element("following") == "true",
                CreatedAt = string.IsNullOrEmpty(createdAt)
                    ? DateTime.MinValue
                    : DateTime.ParseExact(createdAt, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal),
                Users = list.Element("user") == null ? new List<User>() : new List<User> { User.CreateUser(list.Element("user")) },
                Statuses = new List<Status>(),
                CursorMovement = Cursors.CreateCursors(cursors)
            };
        }

        /// <summary>
        /// Reads a count element, treating a missing or empty one as 0; any other text goes through
        /// int.Parse in the invariant culture, so non-numeric text throws.
        /// </summary>
        static int Number(XElement list, string name)
        {
            string value = (string)list.Element(name);
            return string.IsNullOrEmpty(value) ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
