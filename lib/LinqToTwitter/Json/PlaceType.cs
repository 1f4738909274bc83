using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// The kind of a place (Country, Town, ...) and its code.
    /// </summary>
    public class PlaceType
    {
        public string name { get; set; }
        public int code { get; set; }

        public static PlaceType Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            return new PlaceType
            {
                name = dictionary.GetValue<string>("name", null),
                code = dictionary.GetValue("code", 0)
            };
        }
    }
}
