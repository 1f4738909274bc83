using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// The answer to ending a session: the request's path and the server's message.
    /// </summary>
    public class EndSession
    {
        public string request { get; set; }
        public string error { get; set; }

        public static EndSession Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            return new EndSession
            {
                request = dictionary.GetValue<string>("request", null),
                error = dictionary.GetValue<string>("error", null)
            };
        }
    }
}
