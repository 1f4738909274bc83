/*
 * Reads a geometry element, whose coordinates may nest to any depth, into its type name and a flat
 * list of points.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A shape (Point, Polygon, ...) and its points.
    /// </summary>
    public class Geometry
    {
        public string Type { get; set; }

        public List<Coordinate> Coordinates { get; set; }

        public Geometry CreateGeometry(XElement geometry)
        {
            var coordinates = geometry.Element("coordinates");
            // A point is any element, coordinates included, whose first child has no children; for
            // a Point the coordinates element itself qualifies, while for a Polygon each innermost
            // item does.
            var points = coordinates == null
                ? Enumerable.Empty<XElement>()
                : new[] { coordinates }.Concat(coordinates.Descendants())
                    .Where(element => element.HasElements && !element.Elements().First().HasElements);
            return new Geometry
            {
                Type = (string)geometry.Element("type"),
                Coordinates = points.Select(Coordinate.CreateCoordinate).ToList()
            };
        }
    }
}
