/*
 * Builds geo requests and reads their JSON answers into a single Geo entity. BuildUrl keeps the
 * query's parameters in a field, and ProcessResults reads them back onto the entity, so BuildUrl
 * must run before ProcessResults on the same instance. An ID query puts the ID into the URL;
 * reverse and search queries send each member the query gives as a query parameter. The JSON goes
 * through the JSON-to-XML reader, so the answer is handled as XElements.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries places by ID, by reverse geocode and by search; the web API answers these in JSON.
    /// </summary>
    public class GeoRequestProcessor<T> : IRequestProcessor<T> where T : class
    {
        /// <summary>
        /// The API's names, in the same order as the member names in BuildUrl; index i of one
        /// matches index i of the other, so both arrays must change together.
        /// </summary>
        static readonly string[] QueryParameters = { "lat", "long", "query", "ip", "accuracy", "granularity", "max_results", "contained_within", "attribute:street_address" };

        public string BaseUrl { get; set; }

        public GeoType Type { get; set; }

        /// <summary>
        /// Set by BuildUrl and read by ProcessResults.
        /// </summary>
        Dictionary<string, string> parameters;

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Geo>(lambdaExpression,
                "Type", "ID", "Latitude", "Longitude", "Query", "IP", "Accuracy", "Granularity", "MaxResults", "ContainedWithin", "Attribute");
        }

        public Request BuildUrl(Dictionary<string, string> expressionParameters)
        {
            parameters = expressionParameters;
            Type = RequestProcessorHelper.ParseQueryEnumType<GeoType>(expressionParameters["Type"]);
            if (Type == GeoType.ID)
            {
                if (!expressionParameters.ContainsKey("ID"))
                    throw new ArgumentException("ID is required.", "ID");
                return new Request(BuildUrlHelper.TransformIDUrl(expressionParameters, BaseUrl + "geo/id.json"));
            }

            var request = new Request(BaseUrl + (Type == GeoType.Reverse ? "geo/reverse_geocode.json" : "geo/search.json"));
            string[] names = { "Latitude", "Longitude", "Query", "IP", "Accuracy", "Granularity", "MaxResults", "ContainedWithin", "Attribute" };
            // Example: Latitude at index 0 is sent as lat, MaxResults at index 6 as max_results,
            // and Attribute at index 8 as attribute:street_address.
            for (int i = 0; i < names.Length; i++)
                if (expressionParameters.ContainsKey(names[i]))
                    request.RequestParameters.Add(new QueryParameter(QueryParameters[i], expressionParameters[names[i]]));
            return request;
        }

        public List<T> ProcessResults(string twitterResponse)
        {
            XElement root;
            // XmlDictionaryReaderQuotas.Max lifts the reader's size limits so that a large answer
            // is not refused.
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(twitterResponse), XmlDictionaryReaderQuotas.Max))
                root = XElement.Load(reader);

            var result = root.Element("result");
            // With no result element, the root itself is read as the one place, as an ID query
            // answers; otherwise each child of result/places becomes a place.
            var places = result == null
                ? new List<Place> { Place.CreatePlace(root) }
                : result.Element("places").Elements().Select(Place.CreatePlace).ToList();

            // the query's values go back on the entity, so the rest of the query still matches it
            string value;
            var geo = new Geo { Type = Type, Places = places };
            if (parameters.TryGetValue("ID", out value)) geo.ID = value;
            // The invariant culture reads '.' as the decimal point whatever the machine's locale.
            if (parameters.TryGetValue("Latitude", out value)) geo.Latitude = double.Parse(value, CultureInfo.InvariantCulture);
            if (parameters.TryGetValue("Longitude", out value)) geo.Longitude = double.Parse(value, CultureInfo.InvariantCulture);
            if (parameters.TryGetValue("Query", out value)) geo.Query = value;
            if (parameters.TryGetValue("IP", out value)) geo.IP = value;
            if (parameters.TryGetValue("Accuracy", out value)) geo.Accuracy = value;
            if (parameters.TryGetValue("Granularity", out value)) geo.Granularity = value;
            if (parameters.TryGetValue("MaxResults", out value)) geo.MaxResults = int.Parse(value);
            if (parameters.TryGetValue("ContainedWithin", out value)) geo.ContainedWithin = value;
            if (parameters.TryGetValue("Attribute", out value)) geo.Attribute = value;
            return new List<Geo> { geo }.OfType<T>().ToList();
        }
    }
}
