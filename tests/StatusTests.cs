/*
 * Tests how the status request processor builds URLs, checks its arguments and parses JSON into
 * Status and RelatedResults objects. The processor remembers the parameters of its last BuildUrl
 * call, such as Type, Count and StatusID, and ProcessResults copies them onto the objects it
 * parses. For that reason each parsing test calls BuildUrl first. The last test runs against a
 * started ApiServer: two issued tokens each post a status, and a LINQ query on the context's
 * Status table must return only the post visible on the first token's home timeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area S: status timelines, their entities and mentions, retweets, annotations, related results.</summary>
    public class StatusTests
    {
        /// <summary>
        /// This user fragment is spliced into several payloads. It goes through Json, which turns
        /// every single quote into a double quote, so none of its values can hold a literal
        /// apostrophe.
        /// </summary>
        const string User = "'user':{'id':4004,'screen_name':'DoraDay','name':'Dora'}";

        /// <summary>
        /// Returns a fresh processor with a fixed base URL, wrapped in an accessor so tests can
        /// read the Type, MaxID and TrimUser that BuildUrl records. A new instance on each call
        /// keeps recorded parameters from one build from carrying into the next test.
        /// </summary>
        static StatusRequestProcessor_Accessor<Status> Processor()
        {
            return StatusRequestProcessor_Accessor<Status>.AttachShadow(new StatusRequestProcessor<Status> { BaseUrl = "https://api.example/1/" });
        }

        /// <summary>
        /// Lets payloads be written with single quotes for readability. Every apostrophe becomes a
        /// double quote, so a value that needs a real apostrophe cannot be written this way.
        /// </summary>
        static string Json(string text)
        {
            return text.Replace('\'', '"');
        }

        [Fact]
        public void EachTimelineRequestIsBuiltFromItsParameters()
        {
            // Each timeline type maps to its own path. Only Type and Count are supplied, so each
            // expected query string is the single pair count=5.
            var expected = new Dictionary<StatusType, string>
            {
                { StatusType.Public, "statuses/public_timeline.json?count=5" },
                { StatusType.Home, "statuses/home_timeline.json?count=5" },
                { StatusType.Mentions, "statuses/mentions.json?count=5" },
                { StatusType.User, "statuses/user_timeline.json?count=5" },
                { StatusType.RetweetedByMe, "statuses/retweeted_by_me.json?count=5" },
                { StatusType.RetweetedToMe, "statuses/retweeted_to_me.json?count=5" },
                { StatusType.RetweetedByUser, "statuses/retweeted_by_user.json?count=5" },
                { StatusType.RetweetedToUser, "statuses/retweeted_to_user.json?count=5" },
                { StatusType.RetweetsOfMe, "statuses/retweets_of_me.json?count=5" }
            };
            // the request-processor contract the context builds through reaches the same processor
            var contract = IRequestProcessor_Impl<Status>.AttachShadow(new StatusRequestProcessor<Status> { BaseUrl = "https://api.example/1/" });
            foreach (var type in expected)
            {
                // Type is passed as the enum member's name, which is how the processor receives it
                // from a parsed where clause.
                var request = contract.BuildUrl(new Dictionary<string, string> { { "Type", type.Key.ToString() }, { "Count", "5" } });
                Assert.Equal("https://api.example/1/" + type.Value, request.FullUrl);
            }

            var processor = Processor();
            // Show puts the ID into the path rather than the query string. IncludeEntities "True"
            // comes out lowercased as include_entities=true.
            var show = processor.BuildUrl(new Dictionary<string, string> { { "Type", "Show" }, { "ID", "123" }, { "IncludeEntities", "True" } });
            Assert.Equal("https://api.example/1/statuses/show/123.json?include_entities=true", show.FullUrl);
            Assert.Equal(StatusType.Show, processor.Type);

            // The expected URL fixes the order in which parameters are appended: screen_name,
            // since_id, max_id, page, include_rts, exclude_replies, trim_user,
            // contributor_details. Booleans are lowercased whether true or false, so
            // ExcludeReplies "False" still appears as exclude_replies=false.
            var user = processor.BuildUrl(new Dictionary<string, string>
            {
                { "Type", "User" }, { "ScreenName", "DoraDay" }, { "SinceID", "10" }, { "MaxID", "20" }, { "Page", "2" },
                { "IncludeRetweets", "True" }, { "ExcludeReplies", "False" }, { "TrimUser", "True" }, { "IncludeContributorDetails", "True" }
            });
            Assert.Equal("https://api.example/1/statuses/user_timeline.json?screen_name=DoraDay&since_id=10&max_id=20&page=2" +
                         "&include_rts=true&exclude_replies=false&trim_user=true&contributor_details=true", user.FullUrl);
            // Besides the URL, BuildUrl stores typed values on the processor: the string "20"
            // becomes 20ul and "True" becomes true.
            Assert.Equal(20ul, processor.MaxID);
            Assert.True(processor.TrimUser);

            // Retweets given only an ID puts it in the path and, with nothing else supplied,
            // produces no query string at all.
            var retweets = processor.BuildUrl(new Dictionary<string, string> { { "Type", "Retweets" }, { "ID", "77" } });
            Assert.Equal("https://api.example/1/statuses/retweets/77.json", retweets.FullUrl);
        }

        [Fact]
        public void ShowAndRetweetsRequireAnID()
        {
            // Both types place the ID in the path. Without an ID the processor throws an
            // ArgumentException whose ParamName is "ID" instead of building a URL.
            foreach (var type in new[] { "Show", "Retweets" })
            {
                var error = Assert.Throws<ArgumentException>(() => Processor().BuildUrl(new Dictionary<string, string> { { "Type", type } }));
                Assert.Equal("ID", error.ParamName);
            }
        }

        [Fact]
        public void TimelineResponseParsesIntoStatusesWithUsersEntitiesAndRetweets()
        {
            var processor = Processor();
            // The result of this call is discarded. It is made only so the processor records Type
            // Home and Count 2, which the parsed statuses carry back as first.Type and
            // first.Count.
            processor.BuildUrl(new Dictionary<string, string> { { "Type", "Home" }, { "Count", "2" } });

            // Holds two statuses. The first carries every entity kind, a contributor, an
            // annotation and a null reply ID. The second is a retweet whose contributors are null.
            List<Status> statuses = processor.ProcessResults(Json("[" +
                "{'id':200,'created_at':'Tue Apr 07 22:52:51 +0000 2009','text':'@DoraDay see http://t.co/x #linq','source':'web'," +
                "'truncated':false,'favorited':true,'in_reply_to_status_id':null,'retweet_count':3," + User + "," +
                "'contributors':[{'id':7,'screen_name':'helper'}],'annotations':[{'review':{'rating':'5','tags':['a','b']}}]," +
                "'entities':{'user_mentions':[{'id':4004,'screen_name':'DoraDay','name':'Dora','indices':[0,8]}]," +
                "'urls':[{'url':'http://t.co/x','display_url':'x.org','expanded_url':'http://x.org','indices':[13,25]}]," +
                "'hashtags':[{'text':'linq','indices':[26,31]},{'text':'loose'}]," +
                "'media':[{'id':9,'media_url':'http://m/9.jpg','type':'photo','indices':[32,40],'sizes':{'thumb':{'w':150,'h':100,'resize':'crop'}}}]}}," +
                "{'id':201,'created_at':'Tue Apr 07 23:00:00 +0000 2009','text':'RT @DoraDay: hi'," + User + ",'contributors':null," +
                "'retweeted_status':{'id':150,'created_at':'Mon Apr 06 10:00:00 +0000 2009','text':'hi','retweet_count':1," +
                "'user':{'id':5,'screen_name':'orig','name':'Original'}}}]"));

            Assert.Equal(2, statuses.Count);
            var first = statuses[0];
            Assert.Equal("200", first.StatusID);
            // The created_at text is parsed into a DateTime whose fields match the text as
            // written, with its +0000 offset.
            Assert.Equal(new DateTime(2009, 4, 7, 22, 52, 51), first.CreatedAt);
            Assert.True(first.Favorited);
            // A JSON null for in_reply_to_status_id becomes a null string, not "0" or an empty
            // string.
            Assert.Null(first.InReplyToStatusID);
            Assert.Equal(3, first.RetweetCount);
            Assert.Equal("DoraDay", first.User.ScreenName);
            Assert.Equal(StatusType.Home, first.Type);
            Assert.Equal(2, first.Count);

            // Entity lists are read through accessors. A mention's indices [0,8] become its Start
            // 0 and End 8.
            var entities = Entities_Accessor.AttachShadow(first.Entities);
            var mention = UserMention_Accessor.AttachShadow(entities.UserMentions.Single());
            Assert.Equal(4004ul, mention.Id);
            Assert.Equal(8, mention.End);
            Assert.Equal("x.org", UrlMention_Accessor.AttachShadow(entities.UrlMentions.Single()).DisplayUrl);
            // The JSON holds two hashtags, yet Single succeeds. The tag without indices is not
            // kept, and the one kept has Start 26, taken from indices [26,31].
            Assert.Equal(26, HashTagMention_Accessor.AttachShadow(entities.HashTagMentions.Single()).Start);
            var media = MediaMention_Accessor.AttachShadow(entities.MediaMentions.Single());
            // Media keeps its raw indices array. Sizes become a list keyed by the JSON property
            // name, so the 'thumb' entry with h 100 gives Height 100.
            Assert.Equal(new[] { 32, 40 }, media.Indices);
            Assert.Equal(100, media.Sizes.Single(size => size.Type == "thumb").Height);

            Assert.Equal("helper", Contributor_Accessor.AttachShadow(first.Contributors.Single()).ScreenName);
            // The annotation {'review':{...}} becomes Type "review". The string value goes into
            // Attributes, and the tags array is joined with a comma into Elements as "a,b".
            var annotation = first.Annotations.Single();
            Assert.Equal("review", annotation.Type);
            Assert.Equal("5", annotation.Attributes["rating"]);
            Assert.Equal("a,b", annotation.Elements["tags"]);

            // A status without retweeted_status has a null Retweet. A null contributors value
            // gives an empty list rather than null.
            Assert.Null(first.Retweet);
            Assert.Empty(statuses[1].Contributors);
            // The nested retweeted_status is parsed into a Retweet with its own ID, user and
            // retweet count, kept apart from the outer status's values.
            var retweet = Retweet_Accessor.AttachShadow(statuses[1].Retweet);
            Assert.Equal("150", retweet.ID);
            Assert.Equal("orig", retweet.RetweetedUser.ScreenName);
            Assert.Equal(1, retweet.RetweetCount);
        }

        [Fact]
        public void StatusActionAnswerParsesIntoTheStatus()
        {
            // The processor is reached through its IRequestProcessorWithAction contract with no
            // BaseUrl and no earlier BuildUrl. SingleStatus parses the one JSON object that a post
            // returns.
            Status status = IRequestProcessorWithAction_Impl<Status>.AttachShadow(new StatusRequestProcessor<Status>()).ProcessActionResult(
                Json("{'id':300,'text':'posted','in_reply_to_status_id':200,'in_reply_to_screen_name':'DoraDay'," + User + "}"),
                StatusAction.SingleStatus);

            Assert.Equal("300", status.StatusID);
            // The numeric in_reply_to_status_id 200 is turned into the string "200", as StatusID
            // is.
            Assert.Equal("200", status.InReplyToStatusID);
            Assert.Equal("Dora", status.User.Name);
        }

        [Fact]
        public void RelatedResultsAreReadPerGroup()
        {
            // GetParameters reads Type and StatusID out of the expression tree, and BuildUrl puts
            // the status ID 200 into the path.
            var processor = RelatedResultsRequestProcessor_Accessor<RelatedResults>.AttachShadow(new RelatedResultsRequestProcessor<RelatedResults> { BaseUrl = "https://api.example/1/" });
            var request = processor.BuildUrl(processor.GetParameters(
                (System.Linq.Expressions.Expression<Func<RelatedResults, bool>>)(r => r.Type == RelatedResultsType.Show && r.StatusID == 200)));
            Assert.Equal("https://api.example/1/related_results/show/200.json", request.FullUrl);

            // The payload holds one group with a score of 1.5, containing two Tweet results whose
            // values are full status objects.
            var groups = processor.ProcessResults(Json("[{'resultType':'Tweet','groupName':'TweetsWithConversation','score':1.5," +
                "'results':[{'kind':'Tweet','score':1,'value':{'id':150,'text':'hi'," + User + "}}," +
                "{'kind':'Tweet','score':1,'value':{'id':300,'text':'posted'," + User + "}}]}]"));

            var group = groups.Single();
            Assert.Equal("TweetsWithConversation", group.GroupName);
            Assert.Equal(1.5, group.Score);
            // The JSON carries no status ID for the group. The 200 comes from the StatusID
            // recorded by the BuildUrl call above.
            Assert.Equal(200ul, group.StatusID);
            Assert.Equal(new[] { "150", "300" }, group.Results.Select(status => status.StatusID));
        }

        [Fact]
        public void StatusPostedThroughTheExecutorIsWhatTheHomeTimelineQueryReturns()
        {
            // Disposing the server at the end of the using block stops it, even when an assertion
            // fails.
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // Signs a new authorizer with the issued token pair, posts the text through a new
                // executor, and returns that executor so it can back a context signed as the same
                // user.
                Func<ApiServer.TokenInfo, string, TwitterExecute> post = (token, text) =>
                {
                    var authorizer = new SingleUserAuthorizer
                    {
                        Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = token.Token, AccessToken = token.Secret }
                    };
                    authorizer.Authorize();
                    var executor = new TwitterExecute(authorizer);
                    executor.ExecuteTwitter(server.Url + "1/statuses/update.json", new Dictionary<string, string> { { "status", text } }, new StatusRequestProcessor<Status>());
                    return executor;
                };
                // The context wraps the first token's executor, so the home timeline query below
                // is signed as user 4004.
                var context = new TwitterContext(post(server.IssueToken(true, "4004", "DoraDay"), "Hello @DoraDay #linq")) { BaseUrl = server.Url + "1/" };
                // This second user is not followed. Their post must stay off the first user's home
                // timeline, which is why exactly one status is expected below.
                post(server.IssueToken(true, "4005", "Eve"), "Eve is not followed");

                // The where clause supplies Type Home and Count 5. The query runs against the
                // server when ToList enumerates it.
                var home = (from status in context.Status
                            where status.Type == StatusType.Home && status.Count == 5
                            select status).ToList();

                var found = home.Single();
                Assert.Equal("Hello @DoraDay #linq", found.Text);
                Assert.Equal("DoraDay", found.User.ScreenName);
                Assert.Equal(4004ul, found.Entities.UserMentions.Single().Id);
                // In the 20-character text, "#linq" starts at offset 15 after "Hello ", the
                // 8-character mention and a space. It ends at 20, the text's length.
                Assert.Equal(new[] { 15, 20 }, new[] { found.Entities.HashTagMentions[0].Start, found.Entities.HashTagMentions[0].End });
            }
        }
    }
}
