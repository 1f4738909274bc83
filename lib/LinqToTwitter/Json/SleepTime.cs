using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// The hours in which a user gets no notifications; the hours are null in JSON while sleep time is off.
    /// </summary>
    public class SleepTime
    {
        public bool enabled { get; set; }
        public int start_time { get; set; }
        public int end_time { get; set; }

        public static SleepTime Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            return new SleepTime
            {
                enabled = dictionary.GetValue("enabled", false),
                start_time = dictionary.GetValue("start_time", 0),
                end_time = dictionary.GetValue("end_time", 0)
            };
        }
    }
}
