using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// One trending topic: its name, the search query and URL that find it, and what else the API says of it.
    /// </summary>
    public class Trend
    {
        public string name { get; set; }
        public string query { get; set; }
        public string url { get; set; }
        public string events { get; set; }
        public string promoted_content { get; set; }

        public static Trend Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            return new Trend
            {
                name = dictionary.GetValue<string>("name", null),
                query = dictionary.GetValue<string>("query", null),
                url = dictionary.GetValue<string>("url", null),
                events = dictionary.GetValue<string>("events", null),
                promoted_content = dictionary.GetValue<string>("promoted_content", null)
            };
        }
    }
}
