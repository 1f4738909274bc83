/*
 * Reads a user's totals of statuses, friends, favorites and followers.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// How many statuses, friends, followers and favorites a user has.
    /// </summary>
    public class Totals
    {
        public int updates { get; set; }
        public int friends { get; set; }
        public int favorites { get; set; }
        public int followers { get; set; }

        public static Totals Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // Each count falls back to 0 when missing or null, so an absent count cannot be told
            // from a real zero.
            return new Totals
            {
                updates = dictionary.GetValue("updates", 0),
                friends = dictionary.GetValue("friends", 0),
                favorites = dictionary.GetValue("favorites", 0),
                followers = dictionary.GetValue("followers", 0)
            };
        }
    }
}
