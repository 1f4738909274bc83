/*
 * Runs the library against a local ApiServer started in each test. A test issues access tokens and
 * builds a signed context whose base URL points at that server. It sets up state through requests
 * or directly through the server's kept settings. It then checks both the last request the server
 * logged and what the library parsed from the answer. Account queries go through the request
 * processor's accessor, so parameter reading, URL building and result parsing run as separate
 * steps. The later tests use no server: they feed JSON literals straight to the converters and
 * dictionary helpers and check how numbers, nulls, dates and nested lists map onto the entity
 * types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Script.Serialization;
using LinqToTwitter.Json;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area J: the account queries and the JSON converters.</summary>
    public class AccountJsonTests
    {
        /// <summary>
        /// Single quotes are turned into double quotes so the JSON in these tests can be written
        /// inside C# strings without escaping. This would also change an apostrophe inside a value,
        /// and none of the strings passed here contain one. The cast holds only when the top level
        /// is a JSON object.
        /// </summary>
        static IDictionary<string, object> Parse(string json)
        {
            return (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(json.Replace('\'', '"'));
        }

        /// <summary>
        /// Builds a context signed as the given token's holder under the server's consumer key and
        /// secret. Authorize is called before the context is built from the authorizer. The base
        /// URL sends every library request to the server's /1/ routes, which is the prefix the
        /// logged requests below show.
        /// </summary>
        static TwitterContext SignedContext(ApiServer.ApiServer server, ApiServer.TokenInfo token)
        {
            var auth = new SingleUserAuthorizer
            {
                Credentials = new SingleUserInMemoryCredentials
                {
                    ConsumerKey = server.ConsumerKey,
                    ConsumerSecret = server.ConsumerSecret,
                    TwitterAccessToken = token.Token,
                    TwitterAccessTokenSecret = token.Secret
                }
            };
            auth.Authorize();
            return new TwitterContext(auth) { BaseUrl = server.Url + "1/" };
        }

        /// <summary>An account query through the processor's accessor: its where clause, its request, the server's answer parsed.</summary>
        static Account Query(TwitterContext ctx, AccountType type)
        {
            // The processor takes the context's base URL so the request it builds targets the test
            // server.
            var reqProc = new AccountRequestProcessor<Account> { BaseUrl = ctx.BaseUrl };
            var shadow = AccountRequestProcessor_Accessor<Account>.AttachShadow(reqProc);
            Expression<Func<Account, bool>> where = acct => acct.Type == type;
            // GetParameters reads the account type out of the where expression, and BuildUrl turns
            // those parameters into the request for that type's route.
            Request request = shadow.BuildUrl(shadow.GetParameters(where));
            // The request is sent through the context's executor and the raw answer is parsed by
            // the processor; Single fails the test unless exactly one Account comes back.
            return shadow.ProcessResults(ctx.TwitterExecutor.QueryTwitter(request, reqProc)).Single();
        }

        static void PostStatus(TwitterContext ctx, string text)
        {
            // Posts a status as the context's signer so the server has statuses to count. The
            // account processor is only passed as the executor's processor argument, and the
            // answer is not read.
            ctx.TwitterExecutor.ExecuteTwitter(ctx.BaseUrl + "statuses/update.json", new Dictionary<string, string> { { "status", text } },
                new AccountRequestProcessor<Account>());
        }

        [Fact]
        public void VerifyCredentialsGivesTheSignersUserWithItsLatestStatus()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "42", "gus"));
                PostStatus(ctx, "first");
                PostStatus(ctx, "second");
                // The language is written straight into the server's kept settings, not sent as a
                // request; the Lang assertion below shows it reaches the user in the
                // verify_credentials answer.
                server.AccountSettings("42")["language"] = "fr";

                var acct = Query(ctx, AccountType.VerifyCredentials);

                Assert.Equal("GET /1/account/verify_credentials.json", server.Requests.Last());
                Assert.Equal(AccountType.VerifyCredentials, acct.Type);
                Assert.Equal("42", acct.User.UserID);
                Assert.Equal("gus", acct.User.ScreenName);
                Assert.Equal("fr", acct.User.Lang);
                // Two statuses were posted, and the user's embedded status is the later one.
                Assert.Equal(2, acct.User.StatusesCount);
                Assert.Equal("second", acct.User.Status.Text);
                // The public Account query on the context reaches the same answer as the
                // processor's accessor.
                Assert.Equal("gus", ctx.Account.Where(a => a.Type == AccountType.VerifyCredentials).Single().User.ScreenName);
            }
        }

        [Fact]
        public void RateLimitStatusCountsTheRequestsMadeUntilTheNextHour()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                server.RateLimit = 100;
                var ctx = SignedContext(server, server.IssueToken(true, "42", "gus"));
                Query(ctx, AccountType.Totals);
                Query(ctx, AccountType.Settings);

                var limit = Query(ctx, AccountType.RateLimitStatus).RateLimitStatus;

                Assert.Equal("GET /1/account/rate_limit_status.json", server.Requests.Last());
                Assert.Equal(100, limit.HourlyLimit);
                // 98 is the limit of 100 minus the Totals and Settings queries made above, so the
                // rate_limit_status request itself is not deducted in the figure it reports.
                Assert.Equal(98, limit.RemainingHits);
                // The reset falls within the coming hour and is the same instant as
                // ResetTimeInSeconds read as seconds since the Unix epoch.
                Assert.InRange(limit.ResetTime, DateTime.UtcNow, DateTime.UtcNow.AddHours(1));
                Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(limit.ResetTimeInSeconds), limit.ResetTime);
            }
        }

        [Fact]
        public void TotalsCountWhatTheAccountPostedFavoritedAndFollowed()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // Three signers, with user IDs 42, 7 and 9.
                var gus = SignedContext(server, server.IssueToken(true, "42", "gus"));
                var ann = SignedContext(server, server.IssueToken(true, "7", "ann"));
                var bob = SignedContext(server, server.IssueToken(true, "9", "bob"));
                PostStatus(gus, "one");
                PostStatus(ann, "not gus's");
                PostStatus(gus, "two");
                // The favorite targets the one status user 7 posted, found by querying that user's
                // timeline from its own context.
                gus.CreateFavorite(ann.Status.Where(s => s.Type == StatusType.User && s.UserID == "7").ToList().Single().StatusID);
                // User 42 follows 7, while 7 and 9 follow 42, which gives 42 one friend and two
                // followers; the user ID goes in the second argument.
                gus.CreateFriendship(null, "7", null, false);
                ann.CreateFriendship(null, "42", null, false);
                bob.CreateFriendship(null, "42", null, false);

                var acct = Query(gus, AccountType.Totals);

                Assert.Equal("GET /1/account/totals.json", server.Requests.Last());
                Assert.Equal(AccountType.Totals, acct.Type);
                // Expected in the order updates, favorites, friends, followers: the two statuses
                // by 42 (the one by 7 does not count), one favorite, one friend and two followers.
                Assert.Equal(new[] { 2, 1, 1, 2 }, new[] { acct.Totals.Updates, acct.Totals.Favorites, acct.Totals.Friends, acct.Totals.Followers });
            }
        }

        [Fact]
        public void SettingsGiveTheKeptSettingsWithSleepHoursOnlyWhileEnabled()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "42", "gus"));
                // Before any sleep_time is kept, the start hour is null, not zero.
                Assert.Null(Query(ctx, AccountType.Settings).Settings.SleepTime.StartHour);
                var kept = server.AccountSettings("42");
                // The kept settings take the same nested shape as the JSON answer, with sleep_time
                // and time_zone as objects of their own.
                kept["sleep_time"] = new Dictionary<string, object> { { "enabled", true }, { "start_time", 22 }, { "end_time", 7 } };
                kept["time_zone"] = new Dictionary<string, object> { { "name", "Paris" }, { "tzinfo_name", "Europe/Paris" }, { "utc_offset", 3600 } };
                kept["geo_enabled"] = true;

                var settings = Query(ctx, AccountType.Settings).Settings;

                Assert.Equal("GET /1/account/settings.json", server.Requests.Last());
                Assert.True(settings.SleepTime.Enabled);
                Assert.Equal(22, settings.SleepTime.StartHour);
                Assert.Equal(7, settings.SleepTime.EndHour);
                Assert.Equal("Europe/Paris", settings.TimeZone.TzInfoName);
                Assert.Equal(3600, settings.TimeZone.UtcOffset);
                Assert.True(settings.GeoEnabled);
                // This test never sets the trend location, so WoeID 1 and the Supername place type
                // are the values the server gives by default.
                Assert.Equal(1ul, settings.TrendLocation.WoeID);
                Assert.Equal("Supername", settings.TrendLocation.PlaceTypeName);
            }
        }

        [Fact]
        public void EndSessionRevokesTheSigningToken()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "42", "gus"));

                // Ending the session is sent as a POST and revokes the token that signed it.
                var ended = ctx.EndAccountSession();

                Assert.Equal("POST /1/account/end_session.json", server.Requests.Last());
                // The Request and Error fields of the result come from the server's answer body.
                Assert.Equal("/1/account/end_session.json", ended.Request);
                Assert.Equal("Logged out.", ended.Error);
                // Once the session has ended, the same context is refused: the query throws, and
                // its HTTP error starts with the 401 status.
                var refused = Assert.Throws<TwitterQueryException>(() => Query(ctx, AccountType.VerifyCredentials));
                Assert.StartsWith("401", refused.HttpError);

                // A processor with no base URL is enough here, since ProcessActionResult only
                // parses the JSON it is given; the request field lands in
                // EndSessionStatus.Request.
                var shadow = AccountRequestProcessor_Accessor<Account>.AttachShadow(new AccountRequestProcessor<Account>());
                Assert.Equal("x", shadow.ProcessActionResult("{\"request\":\"x\",\"error\":\"y\"}", AccountAction.EndSession).EndSessionStatus.Request);
            }
        }

        [Fact]
        public void TrendsDeserializeIntoTimeSlots()
        {
            // Here the slot keys are dates, each slot's array holds its trends, and null fields
            // such as url stay null.
            const string weekly = "{'as_of':1331078400,'trends':{" +
                "'2012-03-06':[{'name':'#alpha','query':'%23alpha','url':null,'events':null,'promoted_content':null}," +
                "{'name':'beta','query':'beta','url':'http://x/beta','events':null,'promoted_content':'yes'}]," +
                "'2012-03-07':[{'name':'gamma','query':'gamma'}]}}";

            // The converter's serializer reads the dictionary from Parse into slots, and the
            // accessor exposes the non-public fields checked below.
            var trends = DailyWeeklyTrends_Accessor.AttachShadow(
                DailyWeeklyTrends_Accessor.Deserialize(Parse(weekly), TrendConverter_Accessor.GetSerializer()));

            Assert.Equal(1331078400ul, trends.as_of);
            var slots = trends.slots.Select(SlottedTrend_Accessor.AttachShadow).ToList();
            // Slots come back in the order their keys appear in the JSON.
            Assert.Equal(new[] { "2012-03-06", "2012-03-07" }, slots.Select(slot => slot.time_slot));
            var first = slots[0].trends.Select(Trend_Accessor.AttachShadow).ToList();
            Assert.Equal(new[] { "#alpha", "beta" }, first.Select(trend => trend.name));
            Assert.Equal("%23alpha", first[0].query);
            Assert.Null(first[0].url);
            Assert.Equal("yes", first[1].promoted_content);

            // An as_of given as a string still reads into the same unsigned number, and a slot key
            // that includes an hour is kept whole as the time slot.
            var daily = TrendConverter_Accessor.GetSerializer().Deserialize<DailyWeeklyTrends>(
                "{\"as_of\":\"1331000000\",\"trends\":{\"2012-03-06 10:00\":[{\"name\":\"delta\"}]}}");
            var hour = SlottedTrend_Accessor.AttachShadow(daily.slots.Single());
            Assert.Equal(1331000000ul, daily.as_of);
            Assert.Equal("2012-03-06 10:00", hour.time_slot);
            Assert.Equal("delta", hour.trends.Single().name);
        }

        [Fact]
        public void EntitiesDeserializeWithTheirIndices()
        {
            const string json = "{'urls':[{'url':'http://t.co/a','expanded_url':'http://example.org/a','display_url':'example.org/a','indices':[5,23]}]," +
                "'user_mentions':[{'screen_name':'gus','name':'Dora','id':9876543210,'indices':[0,4]}]," +
                "'hashtags':[{'text':'linq','indices':[24,29]}]," +
                "'media':[{'id':12345678901234,'media_url':'http://m/1.jpg','media_url_https':'https://m/1.jpg','url':'http://t.co/m'," +
                "'display_url':'pic/1','expanded_url':'http://p/1','type':'photo','indices':[30,50]," +
                "'sizes':{'thumb':{'w':150,'h':120,'resize':'crop'},'large':{'w':1024,'h':768,'resize':'fit'}}}]}";

            var entities = Json.Entities_Accessor.AttachShadow(
                AccountConverter_Accessor.GetSerializer().Deserialize<Json.Entities>(json.Replace('\'', '"')));

            // The indices pair [5,23] becomes start 5 and stop 23.
            var url = UrlEntity_Accessor.AttachShadow(entities.urls.Single());
            Assert.Equal("http://example.org/a", url.expanded_url);
            Assert.Equal(5, url.start);
            Assert.Equal(23, url.stop);
            // user_mentions is read into users and hashtags into hashes; the mention ID is beyond
            // the int range, so it is kept as a long.
            var user = UserEntity_Accessor.AttachShadow(entities.users.Single());
            Assert.Equal(9876543210L, user.id);
            Assert.Equal("gus", user.screen_name);
            Assert.Equal(4, user.stop);
            Assert.Equal("linq", HashtagEntity_Accessor.AttachShadow(entities.hashes.Single()).text);
            var media = MediaEntity_Accessor.AttachShadow(entities.media.Single());
            Assert.Equal(12345678901234ul, media.id);
            Assert.Equal(30, media.start);
            // The sizes object becomes a list with one entry per key, in key order, each entry
            // taking its key as the size type.
            var sizes = media.sizes.Select(ImageSize_Accessor.AttachShadow).ToList();
            Assert.Equal(new[] { "thumb", "large" }, sizes.Select(size => size.type));
            Assert.Equal(768, sizes[1].h);
            Assert.Equal("crop", sizes[0].resize);
        }

        [Fact]
        public void JsonStatusUserAndPlaceConvertToTheLibrarysEntities()
        {
            // The reply-to user ID is null, the coordinates array gives longitude first, and the
            // nested user carries a status of its own whose user is null.
            const string json = "{'id':240558470661799936,'text':'hi @gus','source':'web','created_at':'Tue Aug 28 21:16:23 +0000 2012'," +
                "'truncated':false,'favorited':true,'retweeted':false,'retweet_count':3,'in_reply_to_status_id':240556426106372096," +
                "'in_reply_to_user_id':null,'in_reply_to_screen_name':'gus','coordinates':{'type':'Point','coordinates':[-122.40,37.78]}," +
                "'place':{'name':'Paris','woeid':615702,'parentid':23424819,'country':'France','countryCode':'FR','url':'http://w/615702'," +
                "'placeType':{'name':'Town','code':7}}," +
                "'user':{'id':6253282,'screen_name':'api','name':'API','protected':true,'followers_count':1000,'created_at':'Wed May 23 06:01:13 +0000 2007'," +
                "'status':{'id':17,'text':'older','user':null}}}";

            var status = Json.Status_Accessor.AttachShadow(
                AccountConverter_Accessor.GetSerializer().Deserialize<Json.Status>(json.Replace('\'', '"')));
            Assert.Equal(240558470661799936ul, status.id);
            Assert.Equal(240556426106372096ul, status.in_reply_to_status_id);
            // A null ID reads as 0.
            Assert.Equal(0ul, status.in_reply_to_user_id);
            // The coordinates come out as latitude, then a space, then longitude, with -122.40
            // written as -122.4.
            Assert.Equal("37.78 -122.4", status.coordinates);
            // created_at in the API's date format with a +0000 offset reads as a UTC DateTime.
            Assert.Equal(new DateTime(2012, 8, 28, 21, 16, 23, DateTimeKind.Utc), status.created_at);
            Assert.True(Json.User_Accessor.AttachShadow(status.user).is_protected);
            var converter = AccountConverter_Accessor.AttachShadow(new AccountConverter());
            // Serialize turns the status back into a dictionary that keeps the text under its JSON
            // name.
            Assert.Equal("hi @gus", converter.Serialize(status, AccountConverter_Accessor.GetSerializer())["text"]);

            // Target is the wrapped Json.Status, which the conversion to the library's Status
            // takes.
            var converted = JsonConversions_Accessor.ToStatus((Json.Status)status.Target);
            Assert.Equal("240558470661799936", converted.StatusID);
            Assert.Equal("240556426106372096", converted.InReplyToStatusID);
            // The 0 read for the null reply-to user ID becomes a null InReplyToUserID.
            Assert.Null(converted.InReplyToUserID);
            Assert.True(converted.Favorited);
            Assert.Equal(3, converted.RetweetCount);
            Assert.Equal("6253282", converted.User.UserID);
            Assert.Equal("api", converted.User.ScreenName);
            Assert.Equal("6253282", converted.User.Identifier.UserID);
            Assert.True(converted.User.Protected);
            Assert.Equal(1000, converted.User.FollowersCount);
            Assert.Equal("older", converted.User.Status.Text);
            // The nested status had a null user, and it stays null after conversion.
            Assert.Null(converted.User.Status.User);

            // The place's woeid becomes the Place ID as a string, and placeType.name becomes its
            // PlaceType.
            var place = JsonConversions_Accessor.ToPlace(status.place);
            Assert.Equal("615702", place.ID);
            Assert.Equal("Town", place.PlaceType);
            Assert.Equal("FR", place.CountryCode);
            // ToLocation reads the same place as a location, taking its woeid, parentid and
            // placeType.code.
            var location = JsonConversions_Accessor.ToLocation(status.place);
            Assert.Equal(615702ul, location.WoeID);
            Assert.Equal(23424819ul, location.ParentID);
            Assert.Equal(7, location.PlaceTypeNameCode);
            // A null user converts to null.
            Assert.Null(JsonConversions_Accessor.ToUser(null));
        }

        [Fact]
        public void DictionaryValuesFallBackToDefaultsAndReadTheApiDates()
        {
            var values = Parse("{'created_at':'Wed Aug 27 13:08:45 +0200 2008','bad_date':'yesterday','nothing':null," +
                               "'id':12345678901,'id_str':'18446744073709551615','list':[{'name':'a'},{'name':'b'}]}");
            var fallback = new DateTime(2000, 1, 1);

            // 13:08:45 at +0200 is 11:08:45 UTC; the value is converted to UTC and marked as such,
            // which the next assertion checks.
            Assert.Equal(new DateTime(2008, 8, 27, 11, 8, 45, DateTimeKind.Utc), DictionaryExtensions_Accessor.GetValue(values, "created_at", fallback));
            Assert.Equal(DateTimeKind.Utc, DictionaryExtensions_Accessor.GetValue(values, "created_at", fallback).Kind);
            // An unparsable date, a null value and a missing key all give the fallback.
            Assert.Equal(fallback, DictionaryExtensions_Accessor.GetValue(values, "bad_date", fallback));
            Assert.Equal(fallback, DictionaryExtensions_Accessor.GetValue(values, "nothing", fallback));
            Assert.Equal(fallback, DictionaryExtensions_Accessor.GetValue(values, "missing", fallback));

            // GetULong reads a JSON number here and a numeric string next; id_str holds
            // ulong.MaxValue, beyond the long range.
            Assert.Equal(12345678901ul, DictionaryExtensions_Accessor.GetULong(values, "id"));
            Assert.Equal(ulong.MaxValue, DictionaryExtensions_Accessor.GetULong(values, "id_str"));
            // A null value gives 0.
            Assert.Equal(0ul, DictionaryExtensions_Accessor.GetULong(values, "nothing"));

            var serializer = TrendConverter_Accessor.GetSerializer();
            // Each object in the list is read as a Trend by the converter's serializer; a null
            // value gives an empty sequence rather than null.
            Assert.Equal(new[] { "a", "b" }, DictionaryExtensions_Accessor.GetNestedEnumeration<Trend>(values, "list", serializer).Select(t => t.name));
            Assert.Empty(DictionaryExtensions_Accessor.GetNestedEnumeration<Trend>(values, "nothing", serializer));
        }
    }
}
