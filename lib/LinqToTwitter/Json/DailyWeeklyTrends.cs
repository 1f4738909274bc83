/*
 * Reads a trends answer whose "trends" object maps each time slot to an array of trends, and turns
 * every key and value into a SlottedTrend.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A daily or weekly trends answer: when it was made (seconds since 1970) and its time slots.
    /// </summary>
    public class DailyWeeklyTrends
    {
        public ulong as_of { get; set; }
        public SlottedTrend[] slots { get; set; }

        public static DailyWeeklyTrends Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // A missing or non-object "trends" gives no slots rather than null. Each entry is
            // wrapped alone because SlottedTrend reads the slot from its dictionary's first key,
            // so {"slot A":[...]} gives time_slot "slot A".
            var slots = dictionary.GetValue<object>("trends", null) as IDictionary<string, object> ?? new Dictionary<string, object>();
            return new DailyWeeklyTrends
            {
                as_of = dictionary.GetULong("as_of"),
                slots = slots
                    .Select(slot => SlottedTrend.Deserialize(new Dictionary<string, object> { { slot.Key, slot.Value } }, serializer))
                    .ToArray()
            };
        }
    }
}
