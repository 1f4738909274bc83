using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// The trends of one time slot of a daily or weekly trends answer.
    /// </summary>
    public class SlottedTrend
    {
        public string time_slot { get; set; }
        public Trend[] trends { get; set; }

        /// <summary>
        /// Reads one entry of a trends answer's "trends" object: the time slot and the array of its trends.
        /// </summary>
        public static SlottedTrend Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            string slot = dictionary.Keys.First();
            return new SlottedTrend
            {
                time_slot = slot,
                trends = dictionary.GetNestedEnumeration<Trend>(slot, serializer).ToArray()
            };
        }
    }
}
