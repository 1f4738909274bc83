/*
 * Reads a user from the API's JSON into typed fields, falling back to null, 0, false or
 * DateTime.MinValue for each member that is missing or null. The nested status goes through the
 * serializer's converters, so Deserialize must get a serializer that carries AccountConverter.
 * That status may itself hold a user, and the chain ends where the JSON stops nesting.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A user as the web API's JSON gives it, with the user's latest status when the answer holds one.
    /// </summary>
    public class User
    {
        public ulong id { get; set; }
        public string screen_name { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string location { get; set; }
        public string url { get; set; }
        public DateTime created_at { get; set; }
        /// <summary>
        /// Filled from the JSON member "protected"; the property uses a different name.
        /// </summary>
        public bool is_protected { get; set; }
        public string lang { get; set; }
        /// <summary>
        /// The profile colours are kept as the text the API sends; nothing here parses them.
        /// </summary>
        public string profile_background_color { get; set; }
        public string profile_background_image_url_https { get; set; }
        public string profile_background_image_url { get; set; }
        public string profile_image_url_https { get; set; }
        public string profile_image_url { get; set; }
        public string profile_link_color { get; set; }
        public string profile_sidebar_border_color { get; set; }
        public string profile_sidebar_fill_color { get; set; }
        public string profile_text_color { get; set; }
        /// <summary>
        /// Read as plain text, unlike Settings, which keeps a TimeZone object.
        /// </summary>
        public string time_zone { get; set; }
        /// <summary>
        /// Spelled "favourites" like the JSON member it reads, while Totals uses favorites.
        /// </summary>
        public int favourites_count { get; set; }
        public int followers_count { get; set; }
        public int friends_count { get; set; }
        public int listed_count { get; set; }
        public int statuses_count { get; set; }
        public int utc_offset { get; set; }
        public bool contributors_enabled { get; set; }
        public bool default_profile_image { get; set; }
        public bool default_profile { get; set; }
        public bool follow_request_sent { get; set; }
        public bool following { get; set; }
        public bool geo_enabled { get; set; }
        public bool is_translator { get; set; }
        public bool notifications { get; set; }
        public bool profile_background_tile { get; set; }
        public bool profile_use_background_image { get; set; }
        public bool show_all_inline_media { get; set; }
        public bool verified { get; set; }
        /// <summary>
        /// Null when the answer carries no "status" member.
        /// </summary>
        public Status status { get; set; }

        /// <summary>
        /// Reads a user; the JSON member "protected" becomes is_protected.
        /// </summary>
        public static User Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // Numbers arrive as whatever numeric type the serializer chose, and GetValue converts
            // them to int or ulong with the invariant culture. A value that does not fit, or text
            // that is not a number, makes Convert throw rather than fall back. created_at uses the
            // API's date format and is stored in UTC, and a value in another format gives
            // MinValue. A user whose answer lacks these members therefore looks like one with
            // every flag off and every count zero.
            return new User
            {
                id = dictionary.GetULong("id"),
                screen_name = dictionary.GetValue<string>("screen_name", null),
                name = dictionary.GetValue<string>("name", null),
                description = dictionary.GetValue<string>("description", null),
                location = dictionary.GetValue<string>("location", null),
                url = dictionary.GetValue<string>("url", null),
                created_at = dictionary.GetValue("created_at", DateTime.MinValue),
                is_protected = dictionary.GetValue("protected", false),
                lang = dictionary.GetValue<string>("lang", null),
                profile_background_color = dictionary.GetValue<string>("profile_background_color", null),
                profile_background_image_url_https = dictionary.GetValue<string>("profile_background_image_url_https", null),
                profile_background_image_url = dictionary.GetValue<string>("profile_background_image_url", null),
                profile_image_url_https = dictionary.GetValue<string>("profile_image_url_https", null),
                profile_image_url = dictionary.GetValue<string>("profile_image_url", null),
                profile_link_color = dictionary.GetValue<string>("profile_link_color", null),
                profile_sidebar_border_color = dictionary.GetValue<string>("profile_sidebar_border_color", null),
                profile_sidebar_fill_color = dictionary.GetValue<string>("profile_sidebar_fill_color", null),
                profile_text_color = dictionary.GetValue<string>("profile_text_color", null),
                time_zone = dictionary.GetValue<string>("time_zone", null),
                favourites_count = dictionary.GetValue("favourites_count", 0),
                followers_count = dictionary.GetValue("followers_count", 0),
                friends_count = dictionary.GetValue("friends_count", 0),
                listed_count = dictionary.GetValue("listed_count", 0),
                statuses_count = dictionary.GetValue("statuses_count", 0),
                utc_offset = dictionary.GetValue("utc_offset", 0),
                contributors_enabled = dictionary.GetValue("contributors_enabled", false),
                default_profile_image = dictionary.GetValue("default_profile_image", false),
                default_profile = dictionary.GetValue("default_profile", false),
                follow_request_sent = dictionary.GetValue("follow_request_sent", false),
                following = dictionary.GetValue("following", false),
                geo_enabled = dictionary.GetValue("geo_enabled", false),
                is_translator = dictionary.GetValue("is_translator", false),
                notifications = dictionary.GetValue("notifications", false),
                profile_background_tile = dictionary.GetValue("profile_background_tile", false),
                profile_use_background_image = dictionary.GetValue("profile_use_background_image", false),
                show_all_inline_media = dictionary.GetValue("show_all_inline_media", false),
                verified = dictionary.GetValue("verified", false),
                status = dictionary.GetNested<Status>("status", serializer)
            };
        }
    }
}
