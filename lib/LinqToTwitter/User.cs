/*
 * Holds a user both as query input and as a parsed answer. The first group of properties carries
 * what the query asked for. CreateUser fills the second group from a user element of the API's XML
 * answer, turning text into values through Flag, Number and Date. It fills the paging cursors from
 * the element two levels up, and the nested status through Status.CreateStatus.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A user: the fields a user query is made of, and the fields the API's answer fills.
    /// </summary>
    public class User
    {
        // query fields

        public UserType Type { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// CreateUser puts the same "id" text into both ID and UserID.
        /// </summary>
        public string UserID { get; set; }

        public string ScreenName { get; set; }

        /// <summary>
        /// Who the user is, as the answer names it (the query fields above keep the query's values).
        /// </summary>
        public UserIdentifier Identifier { get; set; }

        public int Page { get; set; }

        public int PerPage { get; set; }

        public string Cursor { get; set; }

        public string Slug { get; set; }

        public string Query { get; set; }

        /// <summary>
        /// Lang is set from the answer's "lang" element as well, so after parsing it holds the
        /// user's language rather than a query value.
        /// </summary>
        public string Lang { get; set; }

        // response fields

        public Cursors CursorMovement { get; set; }

        public string Name { get; set; }

        public string Location { get; set; }

        public string Description { get; set; }

        public string ProfileImageUrl { get; set; }

        public string ProfileImageUrlHttps { get; set; }

        public bool DefaultProfileImage { get; set; }

        public string Url { get; set; }

        public bool DefaultProfile { get; set; }

        public bool Protected { get; set; }

        public int FollowersCount { get; set; }

        public string ProfileBackgroundColor { get; set; }

        public string ProfileTextColor { get; set; }

        public string ProfileLinkColor { get; set; }

        public string ProfileSidebarFillColor { get; set; }

        public string ProfileSidebarBorderColor { get; set; }

        public int FriendsCount { get; set; }

        /// <summary>
        /// DateTime.MinValue when the answer has no created_at.
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Read from the element spelled "favourites_count".
        /// </summary>
        public int FavoritesCount { get; set; }

        /// <summary>
        /// A missing utc_offset also gives 0, so it looks the same as an offset of zero.
        /// </summary>
        public int UtcOffset { get; set; }

        public string TimeZone { get; set; }

        public string ProfileBackgroundImageUrl { get; set; }

        public string ProfileBackgroundImageUrlHttps { get; set; }

        public bool ProfileBackgroundTile { get; set; }

        public bool ProfileUseBackgroundImage { get; set; }

        public bool Notifications { get; set; }

        public bool GeoEnabled { get; set; }

        public bool Verified { get; set; }

        public bool ContributorsEnabled { get; set; }

        public bool IsTranslator { get; set; }

        public bool Following { get; set; }

        public bool FollowRequestSent { get; set; }

        public int StatusesCount { get; set; }

        /// <summary>
        /// When the user element has no status child, CreateStatus receives null.
        /// </summary>
        public Status Status { get; set; }

        public int ListedCount { get; set; }

        public bool ShowAllInlineMedia { get; set; }

        public List<Category> Categories { get; set; }

        /// <summary>
        /// The element two levels up (a user in a users list sits under the list's root), or null.
        /// </summary>
        public static XElement GrandParentOrNull(XElement elem)
        {
            // Returns null when either the element or its parent is missing, so a lone user
            // element gets cursors built from null.
            return elem == null || elem.Parent == null ? null : elem.Parent.Parent;
        }

        /// <summary>
        /// Reads a user element of the API's answer; the cursors come from the page the user is listed on.
        /// </summary>
        public static User CreateUser(XElement user)
        {
            // A missing element gives a null user rather than an exception.
            if (user == null) return null;
            // The string cast of an XElement yields null when the child is absent, so missing text
            // fields stay null instead of throwing.
            string id = (string)user.Element("id");
            string screenName = (string)user.Element("screen_name");
            return new User
            {
                ID = id,
                UserID = id,
                ScreenName = screenName,
                Identifier = new UserIdentifier { ID = id, UserID = id, ScreenName = screenName },
                CursorMovement = Cursors.CreateCursors(GrandParentOrNull(user)),
                Name = (string)user.Element("name"),
                Location = (string)user.Element("location"),
                Description = (string)user.Element("description"),
                ProfileImageUrl = (string)user.Element("profile_image_url"),
                ProfileImageUrlHttps = (string)user.Element("profile_image_url_https"),
                DefaultProfileImage = Flag(user, "default_profile_image"),
                Url = (string)user.Element("url"),
                DefaultProfile = Flag(user, "default_profile"),
                Protected = Flag(user, "protected"),
                FollowersCount = Number(user, "followers_count"),
                ProfileBackgroundColor = (string)user.Element("profile_background_color"),
                ProfileTextColor = (string)user.Element("profile_text_color"),
                ProfileLinkColor = (string)user.Element("profile_link_color"),
                ProfileSidebarFillColor = (string)user.Element("profile_sidebar_fill_color"),
                ProfileSidebarBorderColor = (string)user.Element("profile_sidebar_border_color"),
                FriendsCount = Number(user, "friends_count"),
                CreatedAt = Date(user, "created_at"),
                FavoritesCount = Number(user, "favourites_count"),
                UtcOffset = Number(user, "utc_offset"),
                TimeZone = (string)user.Element("time_zone"),
                ProfileBackgroundImageUrl = (string)user.Element("profile_background_image_url"),
                ProfileBackgroundImageUrlHttps = (string)user.Element("profile_background_image_url_https"),
                ProfileBackgroundTile = Flag(user, "profile_background_tile"),
                ProfileUseBackgroundImage = Flag(user, "profile_use_background_image"),
                Notifications = Flag(user, "notifications"),
                GeoEnabled = Flag(user, "geo_enabled"),
                Verified = Flag(user, "verified"),
                ContributorsEnabled = Flag(user, "contributors_enabled"),
                IsTranslator = Flag(user, "is_translator"),
                Following = Flag(user, "following"),
                FollowRequestSent = Flag(user, "follow_request_sent"),
                StatusesCount = Number(user, "statuses_count"),
                Status = Status.CreateStatus(user.Element("status")),
                Lang = (string)user.Element("lang"),
                ListedCount = Number(user, "listed_count"),
                ShowAllInlineMedia = Flag(user, "show_all_inline_media")
            };
        }

        /// <summary>
        /// Only the exact text "true" gives true; "True", "false" or a missing element all give
        /// false.
        /// </summary>
        static bool Flag(XElement user, string name)
        {
            return (string)user.Element(name) == "true";
        }

        static int Number(XElement user, string name)
        {
            string value = (string)user.Element(name);
            // An empty or missing value gives 0. Anything else goes to int.Parse with invariant
            // culture, which throws on non-numeric or out-of-range text. For example, "-18000"
            // gives -18000.
            return string.IsNullOrEmpty(value) ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        static DateTime Date(XElement user, string name)
        {
            string value = (string)user.Element(name);
            // The expected text is a day name, month name, day of month, time, numeric offset and
            // year. The offset is applied so the result is in UTC: 13:00 with offset +0200 becomes
            // 11:00. Text in any other layout makes ParseExact throw.
            return string.IsNullOrEmpty(value)
                ? DateTime.MinValue
                : DateTime.ParseExact(value, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
        }
    }
}
