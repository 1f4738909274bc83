/*
 * Reads a place as trend locations and settings give it, including its kind, which comes through
 * the serializer.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A place known by its WOEID, as trend locations and settings give it.
    /// </summary>
    public class Place
    {
        public string name { get; set; }
        public string url { get; set; }
        public ulong woeid { get; set; }
        public ulong parentid { get; set; }
        public PlaceType placeType { get; set; }
        public string country { get; set; }
        public string countryCode { get; set; }

        public static Place Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // woeid and parentid fall back to 0, and the strings to null, when missing or null.
            // placeType is built by the PlaceType reader, so the serializer passed in must have
            // AccountConverter registered.
            return new Place
            {
                name = dictionary.GetValue<string>("name", null),
                url = dictionary.GetValue<string>("url", null),
                woeid = dictionary.GetULong("woeid"),
                parentid = dictionary.GetULong("parentid"),
                placeType = dictionary.GetNested<PlaceType>("placeType", serializer),
                country = dictionary.GetValue<string>("country", null),
                countryCode = dictionary.GetValue<string>("countryCode", null)
            };
        }
    }
}
