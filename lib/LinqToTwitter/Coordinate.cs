using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A point; the web API lists a point as [longitude, latitude].
    /// </summary>
    public class Coordinate
    {
        public const int LongitudePos = 0;
        public const int LatitudePos = 1;

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public static Coordinate CreateCoordinate(XElement coordinate)
        {
            var values = coordinate.Elements().Select(item => double.Parse(item.Value, CultureInfo.InvariantCulture)).ToList();
            return new Coordinate { Latitude = values[LatitudePos], Longitude = values[LongitudePos] };
        }
    }
}
