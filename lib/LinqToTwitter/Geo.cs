using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// A geo query (by place ID, reverse geocode or search) and the places it found.
    /// </summary>
    public class Geo
    {
        public GeoType Type { get; set; }

        public string ID { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Accuracy { get; set; }

        public string Granularity { get; set; }

        public int MaxResults { get; set; }

        public string IP { get; set; }

        public string Query { get; set; }

        public string ContainedWithin { get; set; }

        public string Attribute { get; set; }

        public List<Place> Places { get; set; }
    }
}
