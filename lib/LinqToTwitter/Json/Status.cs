/*
 * Reads a status from the API's JSON, including its place and author, and flattens its GeoJSON
 * point into one text value. The nested parts go back through the serializer, so it must carry
 * AccountConverter: Geometry, Place and User each come from their own readers. A User may in turn
 * hold its latest Status.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A status as the web API's JSON gives it, with its author when the answer holds one.
    /// </summary>
    public class Status
    {
        public ulong id { get; set; }
        public string text { get; set; }
        public string source { get; set; }
        public DateTime created_at { get; set; }
        public bool truncated { get; set; }
        public bool favorited { get; set; }
        public bool retweeted { get; set; }
        public int retweet_count { get; set; }
        public ulong in_reply_to_status_id { get; set; }
        public ulong in_reply_to_user_id { get; set; }
        public string in_reply_to_screen_name { get; set; }
        /// <summary>
        /// Holds "latitude longitude" as text, or null when the status has no coordinates.
        /// </summary>
        public string coordinates { get; set; }
        public Place place { get; set; }
        public User user { get; set; }

        /// <summary>
        /// Reads a status; its GeoJSON "coordinates" become "latitude longitude".
        /// </summary>
        public static Status Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // Read before the status is built so that the initializer can test whether there is a
            // point; Geometry has already turned GeoJSON's longitude-first order into named
            // fields.
            var point = dictionary.GetNested<Geometry>("coordinates", serializer);
            // Missing or null ids, such as the reply ids of a status that answers nothing, read as
            // 0, and created_at is MinValue when missing or unparsable. A point [-122.4, 37.7]
            // becomes "37.7 -122.4": latitude comes first, and the invariant culture keeps the
            // decimal mark a dot.
            return new Status
            {
                id = dictionary.GetULong("id"),
                text = dictionary.GetValue<string>("text", null),
                source = dictionary.GetValue<string>("source", null),
                created_at = dictionary.GetValue("created_at", DateTime.MinValue),
                truncated = dictionary.GetValue("truncated", false),
                favorited = dictionary.GetValue("favorited", false),
                retweeted = dictionary.GetValue("retweeted", false),
                retweet_count = dictionary.GetValue("retweet_count", 0),
                in_reply_to_status_id = dictionary.GetULong("in_reply_to_status_id"),
                in_reply_to_user_id = dictionary.GetULong("in_reply_to_user_id"),
                in_reply_to_screen_name = dictionary.GetValue<string>("in_reply_to_screen_name", null),
                coordinates = point == null
                    ? null
                    : point.latitude.ToString(CultureInfo.InvariantCulture) + " " + point.longitude.ToString(CultureInfo.InvariantCulture),
                place = dictionary.GetNested<Place>("place", serializer),
                user = dictionary.GetNested<User>("user", serializer)
            };
        }
    }
}
