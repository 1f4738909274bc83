using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A user's time zone: its display name, its tz database name and its offset from UTC in seconds.
    /// </summary>
    public class TimeZone
    {
        public string name { get; set; }
        public string tzinfo_name { get; set; }
        public int utc_offset { get; set; }

        public static TimeZone Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            return new TimeZone
            {
                name = dictionary.GetValue<string>("name", null),
                tzinfo_name = dictionary.GetValue<string>("tzinfo_name", null),
                utc_offset = dictionary.GetValue("utc_offset", 0)
            };
        }
    }
}
