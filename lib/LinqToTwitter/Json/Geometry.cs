/*
 * Turns a GeoJSON point into named fields, taking the first coordinate as longitude and the second
 * as latitude.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A point: its type and position, read from a GeoJSON object ("coordinates" holds longitude, then latitude).
    /// </summary>
    public class Geometry
    {
        public string type { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }

        public static Geometry Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            var coordinates = (dictionary.GetValue<object>("coordinates", null) as IEnumerable ?? new object[0])
                .Cast<object>()
                .Select(Convert.ToDouble)
                .ToList();
            // For [-122.4, 37.7], longitude is -122.4 and latitude is 37.7; with only one number,
            // latitude stays 0.
            return new Geometry
            {
                type = dictionary.GetValue<string>("type", null),
                longitude = coordinates.FirstOrDefault(),
                latitude = coordinates.Skip(1).FirstOrDefault()
            };
        }
    }
}
