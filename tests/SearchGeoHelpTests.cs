/*
 * Covers search, geo, help, legal and raw queries. The tests run from how a search processor folds
 * where-clause values into request parameters to full queries through a TwitterContext against an
 * ApiServer. Context authorizes one user with an issued token and returns both the context and its
 * executor. The executor is then used directly to post statuses that later queries find. Geometry
 * and help parsing are also checked straight from XML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of search, geo and places, help, legal and raw queries.</summary>
    public class SearchGeoHelpTests
    {
        /// <summary>
        /// The executor is handed back so tests can post through it. Search requests go to
        /// SearchUrl at the server root, while other queries use BaseUrl under 1/.
        /// </summary>
        static TwitterContext Context(ApiServer.ApiServer server, out TwitterExecute executor)
        {
            var token = server.IssueToken(true, "1001", "alice");
            var authorizer = new SingleUserAuthorizer
            {
                Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = token.Token, AccessToken = token.Secret }
            };
            authorizer.Authorize();
            executor = new TwitterExecute(authorizer);
            return new TwitterContext(executor) { BaseUrl = server.Url + "1/", SearchUrl = server.Url };
        }

        [Fact]
        public void SearchRequestIsBuiltFromItsParameters()
        {
            // BuildUrl needs no server here; the base URL only has to show up in the endpoint,
            // with search.json appended.
            var processor = SearchRequestProcessor_Accessor<Search>.AttachShadow(new SearchRequestProcessor<Search> { BaseUrl = "http://search.example/" });
            Expression<Func<Search, bool>> where = search =>
                search.Type == SearchType.Search && search.Query == "linq" && search.WordOr == "red blue" && search.WordNot == "green" &&
                search.PersonFrom == "alice" && search.Hashtag == "net" && search.Attitude == Attitude.Question && search.WithLinks &&
                search.PageSize == 5 && search.ResultType == ResultType.Popular && search.Since == new DateTime(2012, 3, 4);

            // GetParameters reads each member-equals-value part of the where clause into a
            // name/value map. BuildUrl folds the word fields into one q value and maps the rest to
            // their own parameters.
            Request request = processor.BuildUrl(processor.GetParameters(where));

            var parameters = request.RequestParameters.ToDictionary(p => p.Name, p => p.Value);
            Assert.Equal("http://search.example/search.json", request.Endpoint);
            // Trace of q: Query as is, then WordOr split into red OR blue, WordNot prefixed with
            // -, PersonFrom with from:, Hashtag with #, and the Question attitude as ?. After that
            // come WithLinks as filter:links and Since as since: with a year-month-day date, all
            // joined by spaces in that order.
            Assert.Equal("linq red OR blue -green from:alice #net ? filter:links since:2012-03-04", parameters["q"]);
            // PageSize goes out as rpp, and the result type is sent in lower case.
            Assert.Equal("5", parameters["rpp"]);
            Assert.Equal("popular", parameters["result_type"]);
            // The attitude is also kept on the processor after building.
            Assert.Equal(Attitude.Question, processor.Attitude);
        }

        [Fact]
        public void SearchFindsThePostedStatusesAndParsesTheResult()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                TwitterExecute executor;
                var context = Context(server, out executor);
                // All three statuses are posted as the context's user. Only the first contains
                // linq without elsewhere.
                foreach (var text in new[] { "linq is #fun http://a.example @alice", "linq elsewhere", "nothing here" })
                    executor.ExecuteTwitter(server.Url + "1/statuses/update.json", new Dictionary<string, string> { { "status", text } }, new StatusRequestProcessor<Status>());

                var search = (from s in context.Search
                              where s.Type == SearchType.Search && s.Query == "linq" && s.WordNot == "elsewhere" && s.PageSize == 10
                              select s).Single();

                Assert.Equal("linq", search.Query);
                // The result echoes the query and the paging: 10 per page, first page.
                Assert.Equal(10, search.ResultsPerPageResult);
                Assert.Equal(1, search.PageResult);
                var entry = search.Results.Single();
                Assert.Equal("linq is #fun http://a.example @alice", entry.Text);
                Assert.Equal("alice", entry.FromUser);
                Assert.Equal(1001ul, entry.FromUserID);
                Assert.Equal("fun", entry.Entities.HashTagMentions.Single().Tag);
                // The @ mention names the posting user, so its id is that user's 1001.
                Assert.Equal(1001ul, entry.Entities.UserMentions.Single().Id);
                // URL offsets count characters from the start of the text. "linq is #fun " is 13
                // characters, and the 16-character URL ends at 13 + 16 = 29.
                Assert.Equal(new[] { 13, 29 }, new[] { entry.Entities.UrlMentions[0].Start, entry.Entities.UrlMentions[0].End });
                Assert.Equal(ResultType.Recent, entry.MetaData.ResultType);
                Assert.Equal(0ul, search.SinceIDResult);

                // The account language is set before posting, so the new status is expected to
                // carry it for the language filter below.
                server.AccountSettings("1001")["language"] = "de";
                executor.ExecuteTwitter(server.Url + "1/statuses/update.json", new Dictionary<string, string> { { "status", "@alice linq danke" }, { "lat", "52.52" }, { "long", "13.4" } }, new StatusRequestProcessor<Status>());
                var reply = (from s in context.Search
                             where s.Type == SearchType.Search && s.Query == "linq" && s.WordOr == "danke is" && s.SearchLanguage == "de" && s.GeoCode == "52.5,13.4,5km"
                             select s).Single().Results.Single();
                Assert.Equal(new object[] { "@alice linq danke", "alice", 1001ul, 52.52 }, new object[] { reply.Text, reply.ToUser, reply.ToUserID, reply.Geo.Coordinates[0].Latitude });
            }
        }

        [Fact]
        public void GeoQueriesReadPlacesWithTheirGeometry()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                TwitterExecute executor;
                var context = Context(server, out executor);

                // The query runs under a culture with a decimal comma, so the doubles and accuracy
                // have to reach the server in invariant form for the expected places to come back.
                // The original culture is restored right after the query.
                CultureInfo culture = CultureInfo.CurrentCulture;
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                var reverse = (from g in context.Geo
                               where g.Type == GeoType.Reverse && g.Latitude == 37.78 && g.Longitude == -122.4 && g.Accuracy == "1113.2" && g.MaxResults == 2
                               select g).Single();
                CultureInfo.CurrentCulture = culture;
                // MaxResults 2 caps the reverse lookup at two places.
                Assert.Equal(2, reverse.Places.Count);
                var box = reverse.Places[0].BoundingBox;
                Assert.Equal("Polygon", box.Type);
                Assert.Equal(4, box.Coordinates.Count);
                // Bounding boxes are four-corner polygons; comparisons round to 6 decimal places
                // to absorb floating-point parsing.
                Assert.Equal(37.77, box.Coordinates[0].Latitude, 6);
                Assert.Equal(-122.41, box.Coordinates[0].Longitude, 6);

                string id = reverse.Places[1].ID;
                // Looking up the second place by its ID returns the same full name.
                var byId = (from g in context.Geo where g.Type == GeoType.ID && g.ID == id select g).Single();
                Assert.Equal(reverse.Places[1].FullName, byId.Places.Single().FullName);

                // A place search near a point, filtered by name and by the container found above,
                // returns a place whose ContainedWithin links back to that ID.
                var found = (from g in context.Geo
                             where g.Type == GeoType.Search && g.Latitude == 1 && g.Longitude == 2 && g.Query == "Cafe" && g.ContainedWithin == id
                             select g).Single().Places.Single();
                Assert.Equal("Cafe", found.Name);
                Assert.Equal(id, found.ContainedWithin.ID);
            }

            // a point's coordinates are one [longitude, latitude] pair
            var point = Place_Accessor.CreatePlace(XElement.Parse(
                "<root><id>p1</id><geometry><type>Point</type><coordinates><item>-122.4</item><item>37.78</item></coordinates></geometry></root>"));
            // CreatePlace reads the pair in longitude, latitude order and exposes it by name, so
            // 37.78 comes out as the latitude.
            Assert.Equal(new[] { 37.78, -122.4 }, point.Geometry.Coordinates.SelectMany(c => new[] { c.Latitude, c.Longitude }));
            // Without a bounding box element, BoundingBox stays null.
            Assert.Null(point.BoundingBox);
        }

        [Fact]
        public void HelpLegalAndRawQueriesReadTheServersAnswers()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                TwitterExecute executor;
                var context = Context(server, out executor);
                // These server values are set before querying so the parsed configuration and
                // terms can be compared against them.
                server.ShortUrlLength = 23;
                // The angle brackets check that the terms text survives the server's encoding and
                // the parser's decoding unchanged.
                server.TermsOfService = "Be <nice>.";

                var test = context.Help.Where(h => h.Type == HelpType.Test).Single();
                var configuration = context.Help.Where(h => h.Type == HelpType.Configuration).Single().Configuration;
                var languages = context.Help.Where(h => h.Type == HelpType.Languages).Single().Languages;
                var tos = context.Legal.Where(l => l.Type == LegalType.TOS).Single();
                var privacy = context.Legal.Where(l => l.Type == LegalType.Privacy).Single();
                // A raw query sends its query string as given, relative to BaseUrl, and returns
                // the unparsed body in Result.
                var raw = context.RawQuery.Where(r => r.QueryString == "help/languages.xml").Single();

                Assert.True(test.OK);
                Assert.Equal(23, configuration.ShortUrlLength);
                // Only ShortUrlLength was set; the https length is expected to be one higher, 24.
                Assert.Equal(24, configuration.ShortUrlLengthHttps);
                Assert.Equal(new[] { "thumb", "small", "large" }, configuration.PhotoSizes.Select(p => p.Type));
                Assert.Equal("crop", configuration.PhotoSizes[0].Resize);
                Assert.Contains("account", configuration.NonUserNamePaths);
                Assert.Equal(new[] { "en", "fr" }, languages.Select(l => l.Code));
                Assert.Equal("French", languages[1].Name);
                Assert.Equal("Be <nice>.", tos.Text);
                Assert.Equal(LegalType.Privacy, privacy.Type);
                Assert.Equal(server.PrivacyPolicy, privacy.Text);
                Assert.StartsWith("<languages type=\"array\"><language><name>English</name>", raw.Result);
                Assert.Equal("help/languages.xml", raw.QueryString);
                // Parsing the raw XML with the help parser yields the same language names as the
                // typed languages query.
                Assert.Equal(languages.Select(l => l.Name), Help_Accessor.Create(XElement.Parse(raw.Result)).Languages.Select(l => l.Name));
            }
        }
    }
}
