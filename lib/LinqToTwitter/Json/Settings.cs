/*
 * Reads a user's account settings, building the sleep time, trend location and time zone through
 * the serializer's converters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A user's account settings.
    /// </summary>
    public class Settings
    {
        public SleepTime sleep_time { get; set; }
        public Place trend_location { get; set; }
        public string language { get; set; }
        public bool always_use_https { get; set; }
        public bool discoverable_by_email { get; set; }
        public TimeZone time_zone { get; set; }
        public bool geo_enabled { get; set; }

        /// <summary>
        /// Reads the settings; "trend_location" is an array of which the first place counts.
        /// </summary>
        public static Settings Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // sleep_time and time_zone are nested objects, null when absent. trend_location keeps
            // only the first place of its array, so a missing or empty array gives null and any
            // later places are dropped. The flags fall back to false, so a missing flag reads as
            // off.
            return new Settings
            {
                sleep_time = dictionary.GetNested<SleepTime>("sleep_time", serializer),
                trend_location = dictionary.GetNestedEnumeration<Place>("trend_location", serializer).FirstOrDefault(),
                language = dictionary.GetValue<string>("language", null),
                always_use_https = dictionary.GetValue("always_use_https", false),
                discoverable_by_email = dictionary.GetValue("discoverable_by_email", false),
                time_zone = dictionary.GetNested<TimeZone>("time_zone", serializer),
                geo_enabled = dictionary.GetValue("geo_enabled", false)
            };
        }
    }
}
