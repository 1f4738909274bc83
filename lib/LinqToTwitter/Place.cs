/*
 * Builds a Place tree from XML. CreatePlace reads the plain fields and collects attributes and
 * polylines. It turns bounding_box and geometry into Geometry objects through CreateShape, and
 * calls itself on the first child of contained_within, so nested places become a chain of
 * ContainedWithin links.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A named place with its bounds, read from the XML form of the web API's JSON place.
    /// </summary>
    public class Place
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string FullName { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string PlaceType { get; set; }

        public string Url { get; set; }

        public Dictionary<string, string> Attributes { get; set; }

        public Geometry BoundingBox { get; set; }

        public Geometry Geometry { get; set; }

        public List<string> PolyLines { get; set; }

        public Place ContainedWithin { get; set; }

        public static Place CreatePlace(XElement place)
        {
            // A null or childless element (for example an empty contained_within child) gives null
            // rather than a Place full of nulls.
            if (place == null || !place.HasElements) return null;

            var containedWithin = place.Element("contained_within");
            // Each attributes child becomes one entry, keyed by its item attribute or else by its
            // element name; two children with the same key make ToDictionary throw. Missing
            // attributes or polylines give empty collections, not null.
            return new Place
            {
                ID = (string)place.Element("id"),
                Name = (string)place.Element("name"),
                FullName = (string)place.Element("full_name"),
                Country = (string)place.Element("country"),
                CountryCode = (string)place.Element("country_code"),
                PlaceType = (string)place.Element("place_type"),
                Url = (string)place.Element("url"),
                Attributes = place.Elements("attributes").Elements()
                    .ToDictionary(attribute => (string)attribute.Attribute("item") ?? attribute.Name.LocalName, attribute => attribute.Value),
                BoundingBox = CreateShape(place.Element("bounding_box")),
                Geometry = CreateShape(place.Element("geometry")),
                PolyLines = place.Elements("polylines").Elements().Select(line => line.Value).ToList(),
                ContainedWithin = containedWithin == null ? null : CreatePlace(containedWithin.Elements().FirstOrDefault())
            };
        }

        static Geometry CreateShape(XElement shape)
        {
            // A missing or empty shape element gives null, so BoundingBox and Geometry may be
            // null.
            return shape == null || !shape.HasElements ? null : new Geometry().CreateGeometry(shape);
        }
    }
}
