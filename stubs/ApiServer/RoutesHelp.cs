// Part of the web API stand-in (see ApiServer.cs): the help, legal and geo endpoints. The help and legal
// answers are written from this server's own settings below; geo answers compute places around the point
// asked for and keep them, so a place found once can then be fetched by its ID.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        public int ShortUrlLength { get; set; } = 20;
        public int CharactersReservedPerMedia { get; set; } = 21;
        public int MaxMediaPerUpload { get; set; } = 1;
        public int PhotoSizeLimit { get; set; } = 3145728;
        public List<string> NonUserNamePaths { get; } = new List<string> { "about", "account", "search" };
        public Dictionary<string, string> Languages { get; } = new Dictionary<string, string> { { "en", "English" }, { "fr", "French" } };
        public string TermsOfService { get; set; } = "Terms of service of this server.";
        public string PrivacyPolicy { get; set; } = "Privacy policy of this server.";

        readonly Dictionary<string, Dictionary<string, object>> places = new Dictionary<string, Dictionary<string, object>>();

        [Route("GET", "/1/help/test.xml", Anonymous = true)]
        ApiResponse HelpTest(ApiRequest r) { return ApiResponse.Xml("<ok>true</ok>"); }

        [Route("GET", "/1/help/configuration.xml", Anonymous = true)]
        ApiResponse HelpConfiguration(ApiRequest r)
        {
            // Only three photo sizes are listed, each as a square; the real configuration also
            // lists a medium size and gives heights that differ from widths.
            var sizes = new[] { Tuple.Create("thumb", 150, "crop"), Tuple.Create("small", 340, "fit"), Tuple.Create("large", 1024, "fit") };
            return ApiResponse.Xml("<configuration>" +
                "<characters_reserved_per_media>" + CharactersReservedPerMedia + "</characters_reserved_per_media>" +
                "<max_media_per_upload>" + MaxMediaPerUpload + "</max_media_per_upload>" +
                "<non_username_paths>" + string.Concat(NonUserNamePaths.Select(p => "<non_username_path>" + p + "</non_username_path>")) + "</non_username_paths>" +
                "<photo_size_limit>" + PhotoSizeLimit + "</photo_size_limit>" +
                "<photo_sizes>" + string.Concat(sizes.Select(s => "<" + s.Item1 + "><h>" + s.Item2 + "</h><w>" + s.Item2 + "</w><resize>" + s.Item3 + "</resize></" + s.Item1 + ">")) + "</photo_sizes>" +
                "<short_url_length>" + ShortUrlLength + "</short_url_length>" +
                "<short_url_length_https>" + (ShortUrlLength + 1) + "</short_url_length_https>" +
                "</configuration>");
        }

        [Route("GET", "/1/help/languages.xml", Anonymous = true)]
        ApiResponse HelpLanguages(ApiRequest r)
        {
            return ApiResponse.Xml("<languages type=\"array\">" + string.Concat(Languages.Select(l =>
                "<language><name>" + l.Value + "</name><status>production</status><code>" + l.Key + "</code></language>")) + "</languages>");
        }

        [Route("GET", "/1/legal/tos.xml", Anonymous = true)]
        ApiResponse LegalTos(ApiRequest r) { return ApiResponse.Xml("<tos>" + SecurityElement.Escape(TermsOfService) + "</tos>"); }

        [Route("GET", "/1/legal/privacy.xml", Anonymous = true)]
        ApiResponse LegalPrivacy(ApiRequest r) { return ApiResponse.Xml("<privacy>" + SecurityElement.Escape(PrivacyPolicy) + "</privacy>"); }

        [Route("GET", "/1/geo/id/{id}.json")]
        ApiResponse GeoId(ApiRequest r)
        {
            Dictionary<string, object> place;
            lock (places)
                if (!places.TryGetValue(r["id"], out place))
                    return ApiResponse.Error(404, r.Path, "Sorry, that page does not exist");
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(place));
        }

        [Route("GET", "/1/geo/reverse_geocode.json")]
        ApiResponse GeoReverse(ApiRequest r) { return GeoPlaces(r, r["granularity"] ?? "neighborhood"); }

        [Route("GET", "/1/geo/search.json")]
        ApiResponse GeoSearch(ApiRequest r) { return GeoPlaces(r, r["query"] ?? r["granularity"] ?? "neighborhood"); }

        /// <summary>Places around the point asked for, one per granularity step up to max_results, each kept by its ID.</summary>
        ApiResponse GeoPlaces(ApiRequest r, string name)
        {
            double lat = double.Parse(r["lat"], CultureInfo.InvariantCulture);
            double lng = double.Parse(r["long"], CultureInfo.InvariantCulture);
            double meters = r["accuracy"] == null ? 1000 : double.Parse(r["accuracy"].TrimEnd('m'), CultureInfo.InvariantCulture);
            int count = r["max_results"] == null ? 1 : int.Parse(r["max_results"]);
            Dictionary<string, object> containedWithin = null;
            if (r["contained_within"] != null) lock (places) places.TryGetValue(r["contained_within"], out containedWithin);

            var found = new List<object>();
            for (int i = 0; i < count; i++)
            {
                // Places are made up here as squares around the point, widening by the accuracy at
                // each step, with a fixed country; the real service looks places up from those it
                // knows.
                double half = meters * (i + 1) / 111320.0;
                string id = ((uint)(name + lat + "," + lng + "," + half).GetHashCode()).ToString("x8");
                var ring = new[] { new[] { lng - half, lat - half }, new[] { lng + half, lat - half }, new[] { lng + half, lat + half }, new[] { lng - half, lat + half } };
                var attributes = new Dictionary<string, object>();
                if (r["attribute:street_address"] != null) attributes["street_address"] = r["attribute:street_address"];
                var place = new Dictionary<string, object>
                {
                    { "id", id }, { "name", name }, { "full_name", name + " " + (i + 1) }, { "place_type", r["granularity"] ?? "neighborhood" },
                    { "country", "Nowhere" }, { "country_code", "XX" }, { "url", Url + "1/geo/id/" + id + ".json" },
                    { "attributes", attributes },
                    { "bounding_box", new Dictionary<string, object> { { "type", "Polygon" }, { "coordinates", new[] { ring } } } },
                    { "contained_within", containedWithin == null ? new object[0] : new object[] { containedWithin } }
                };
                lock (places) places[id] = place;
                found.Add(place);
            }
            var body = new Dictionary<string, object> { { "result", new Dictionary<string, object> { { "places", found } } } };
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(body));
        }
    }
}
