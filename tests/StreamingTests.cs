/*
 * Tests streaming queries in two parts. The first part checks how public, user and site stream
 * URLs are built from expression trees or dictionaries, and that a stream missing its followed
 * users is refused. The second part checks live delivery against a started ApiServer: each test
 * signs a TwitterContext whose REST and stream URLs point at the server, posts statuses through
 * the executor, opens a stream with a callback, and closes it from the callback or through the
 * returned object. Callbacks run apart from the test thread, so the tests wait on reset events and
 * read shared lists under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area T: the public streams and the user streams.</summary>
    public class StreamingTests
    {
        /// <summary>
        /// Builds a context signed with the token pair. "1/" serves REST calls and public streams,
        /// "2/" user streams and "2b/" site streams; the request paths asserted later rely on these
        /// prefixes.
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
            return new TwitterContext(auth) { BaseUrl = server.Url + "1/", StreamingUrl = server.Url + "1/", UserStreamUrl = server.Url + "2/", SiteStreamUrl = server.Url + "2b/" };
        }

        /// <summary>
        /// Posts through the context's own executor, so the status is signed as that context's
        /// user.
        /// </summary>
        static void Post(TwitterContext ctx, string text)
        {
            ctx.TwitterExecutor.ExecuteTwitter(ctx.BaseUrl + "statuses/update.json",
                new Dictionary<string, string> { { "status", text } }, new StatusRequestProcessor<Status>());
        }

        [Fact]
        public void EachStreamRequestIsBuiltFromItsParameters()
        {
            var streams = StreamingRequestProcessor_Accessor<Streaming>.AttachShadow(new StreamingRequestProcessor<Streaming> { BaseUrl = "https://stream.example/1/" });
            // Sets every filter parameter. The expected URL shows them appended alphabetically
            // (count, delimited, follow, locations, track), with commas percent-encoded as %2C.
            Expression<Func<Streaming, bool>> filter = s => s.Type == StreamingType.Filter && s.Count == 10 && s.Delimited == "length" &&
                                                            s.Follow == "1,2" && s.Locations == "-122.75,36.8,-121.75,37.8" && s.Track == "linq";
            var request = streams.BuildUrl(streams.GetParameters(filter));
            Assert.Equal("https://stream.example/1/statuses/filter.json?count=10&delimited=length&follow=1%2C2" +
                         "&locations=-122.75%2C36.8%2C-121.75%2C37.8&track=linq", request.FullUrl);
            // Besides building the URL, the processor records Track from the expression.
            Assert.Equal("linq", streams.Track);

            var expected = new Dictionary<StreamingType, string>
            {
                { StreamingType.Firehose, "firehose" }, { StreamingType.Links, "links" }, { StreamingType.Retweet, "retweet" }, { StreamingType.Sample, "sample" }
            };
            foreach (var type in expected)
            {
                // The remaining public streams take only count and need no followed users or
                // tracked terms.
                var other = streams.BuildUrl(new Dictionary<string, string> { { "Type", type.Key.ToString() }, { "Count", "5" } });
                Assert.Equal("https://stream.example/1/statuses/" + type.Value + ".json?count=5", other.FullUrl);
            }

            var users = UserStreamRequestProcessor_Accessor<UserStream>.AttachShadow(new UserStreamRequestProcessor<UserStream>
            {
                UserStreamUrl = "https://user.example/2/", SiteStreamUrl = "https://site.example/2b/"
            });
            // AllReplies true is written as replies=all, after track and with, and the URL is
            // built on UserStreamUrl.
            Expression<Func<UserStream, bool>> user = s => s.Type == UserStreamType.User && s.With == "followings" && s.Track == "linq" && s.AllReplies;
            Assert.Equal("https://user.example/2/user.json?track=linq&with=followings&replies=all", users.BuildUrl(users.GetParameters(user)).FullUrl);
            Assert.True(users.AllReplies);
            // A site stream is built on SiteStreamUrl, with delimited appended before follow.
            Expression<Func<UserStream, bool>> site = s => s.Type == UserStreamType.Site && s.Follow == "1,2" && s.Delimited == "length";
            Assert.Equal("https://site.example/2b/site.json?delimited=length&follow=1%2C2", users.BuildUrl(users.GetParameters(site)).FullUrl);
        }

        [Fact]
        public void StreamsWithoutWhatTheyFollowAreRefused()
        {
            var streams = StreamingRequestProcessor_Accessor<Streaming>.AttachShadow(new StreamingRequestProcessor<Streaming> { BaseUrl = "https://stream.example/1/" });
            // A Filter stream given only Count is refused, and the ArgumentException names Follow.
            var error = Assert.Throws<ArgumentException>(() => streams.BuildUrl(new Dictionary<string, string> { { "Type", "Filter" }, { "Count", "5" } }));
            Assert.Equal("Follow", error.ParamName);

            var users = UserStreamRequestProcessor_Accessor<UserStream>.AttachShadow(new UserStreamRequestProcessor<UserStream> { SiteStreamUrl = "https://site.example/2b/" });
            // A site stream given With but no Follow is likewise refused with ParamName "Follow".
            error = Assert.Throws<ArgumentException>(() => users.BuildUrl(new Dictionary<string, string> { { "Type", "Site" }, { "With", "user" } }));
            Assert.Equal("Follow", error.ParamName);
        }

        [Fact]
        public void FilterStreamDeliversItsMessagesToTheCallbackUntilClosed()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "1", "alice"));
                // Three of the four posts contain "linq" or "twitter". The untracked one falls
                // between them, so messages[1] being "twitter second" shows it was skipped and
                // posting order was kept.
                foreach (var text in new[] { "linq first", "nothing tracked", "twitter second", "linq third" }) Post(ctx, text);
                var messages = new List<string>();
                var closed = new ManualResetEvent(false);

                var stream = (from s in ctx.Streaming
                              where s.Type == StreamingType.Filter && s.Track == "linq,twitter"
                              select s)
                    .StreamingCallback(content =>
                    {
                        // Closing from inside the callback on the third message ends the stream.
                        // The count assertion below checks that nothing more was added.
                        var shadow = StreamContent_Accessor.AttachShadow(content);
                        messages.Add(shadow.Content);
                        if (messages.Count == 3)
                        {
                            shadow.CloseStream();
                            closed.Set();
                        }
                    })
                    .SingleOrDefault();

                // Waits up to ten seconds for the close. The 200 ms sleep then gives any message
                // delivered after closing time to show up in the count.
                Assert.True(closed.WaitOne(10000));
                Thread.Sleep(200);
                Assert.Equal(3, messages.Count);
                Assert.Contains("\"text\":\"twitter second\"", messages[1]);
                // SingleOrDefault returns the Streaming object, which carries the Track from the
                // query.
                Assert.Equal("linq,twitter", Streaming_Accessor.AttachShadow(stream).Track);
                // Closing through the stream content sets the executor's CloseStream flag.
                Assert.True(TwitterExecute_Accessor.AttachShadow(ctx.TwitterExecutor).CloseStream);
                // The server's last recorded request is still the filter GET, so closing did not
                // lead to another request.
                Assert.Equal("GET /1/statuses/filter.json", server.Requests.Last());
            }
        }

        [Fact]
        public void UserStreamDeliversTheSignersAndFriendsStatusesUntilClosed()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var alice = SignedContext(server, server.IssueToken(true, "1", "alice"));
                var bob = SignedContext(server, server.IssueToken(true, "2", "bob"));
                var carol = SignedContext(server, server.IssueToken(true, "3", "carol"));
                // The signing user follows user "2" before streaming starts; user "3" stays
                // unfollowed.
                alice.CreateFriendship(null, "2", null, false);
                Post(bob, "bob before");
                Post(carol, "carol is not followed");
                Post(alice, "alice before");

                var messages = new List<string>();
                // An AutoResetEvent releases one wait per Set. Each loop turn below waits for one
                // more delivery, up to ten seconds, until the lock-guarded count reaches its
                // target.
                var received = new AutoResetEvent(false);
                var stream = (from s in alice.UserStream
                              where s.Type == UserStreamType.User
                              select s)
                    .StreamingCallback(content =>
                    {
                        lock (messages) messages.Add(content.Content);
                        received.Set();
                    })
                    .SingleOrDefault();

                while (Count(messages) < 3) Assert.True(received.WaitOne(10000));
                // Posted after the backlog has arrived, so it can only reach the callback as a
                // live message.
                Post(bob, "bob while streaming");
                while (Count(messages) < 4) Assert.True(received.WaitOne(10000));
                // This time the stream is closed through the returned UserStream object rather
                // than the content.
                UserStream_Accessor.AttachShadow(stream).CloseStream();

                // The first message is the friends list of followed IDs. Next come the followed
                // user's earlier post and the signer's own, in posting order, then the live post.
                // The unfollowed user's post never appears.
                Assert.Equal("{\"friends\":[2]}", messages[0]);
                Assert.Contains("\"text\":\"bob before\"", messages[1]);
                Assert.Contains("\"text\":\"alice before\"", messages[2]);
                Assert.Contains("\"text\":\"bob while streaming\"", messages[3]);
                Assert.True(alice.TwitterExecutor.CloseStream);

                // After closing, a new query on the same context opens a fresh stream with With
                // "user", collecting into a separate list.
                var reopened = new List<string>();
                (from s in alice.UserStream where s.Type == UserStreamType.User && s.With == "user" select s)
                    .StreamingCallback(content => { lock (reopened) reopened.Add(content.Content); received.Set(); }).SingleOrDefault();
                Post(bob, "bob after close");
                Post(alice, "alice after close");
                while (Count(reopened) < 3) Assert.True(received.WaitOne(10000));
                // After three messages, the sleep and the exact count check that no fourth
                // arrived. The third is the signer's own post made after the close.
                Thread.Sleep(200);
                Assert.Equal(3, Count(reopened));
                Assert.Contains("\"text\":\"alice after close\"", reopened[2]);
            }
        }

        [Fact]
        public void EachStreamWritesItsShareOfTheKeptStatusesSignedOrSignedInWithAPassword()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var alice = server.IssueToken(true, "1", "alice");
                // Four posts by the first user, each through a new context signed with the same
                // token, then one post by user "2".
                foreach (var text in new[] { "hello", "hello again", "RT @alice hello", "see http://a.example" }) Post(SignedContext(server, alice), text);
                Post(SignedContext(server, server.IssueToken(true, "2", "bob")), "bob here");
                // Authorizes a name-and-password user through xAuth at the server's access token
                // URL, before the last stream uses that name and password.
                new XAuthAuthorizer
                {
                    Credentials = new XAuthCredentials { ConsumerKey = "key", ConsumerSecret = "secret", UserName = "dora", Password = "pw" },
                    OAuthAccessTokenUrl = server.Url + "oauth/access_token"
                }.Authorize();

                // Each stream type is opened on a fresh context, and its first message is a
                // different one of the first user's posts. The expected text is asserted for each.
                Assert.Contains("\"text\":\"hello\"", First(server, alice, ctx => ctx.Streaming.Where(s => s.Type == StreamingType.Firehose).SingleOrDefault()));
                Assert.Contains("\"text\":\"hello again\"", First(server, alice, ctx => ctx.Streaming.Where(s => s.Type == StreamingType.Sample).SingleOrDefault()));
                Assert.Contains("\"text\":\"RT @alice hello\"", First(server, alice, ctx => ctx.Streaming.Where(s => s.Type == StreamingType.Retweet).SingleOrDefault()));
                Assert.Contains("\"text\":\"see http://a.example\"", First(server, alice, ctx => ctx.Streaming.Where(s => s.Type == StreamingType.Links).SingleOrDefault()));
                // A filter stream and a site stream, each following user "2", both begin with that
                // user's post.
                Assert.Contains("\"text\":\"bob here\"", First(server, alice, ctx => ctx.Streaming.Where(s => s.Type == StreamingType.Filter && s.Follow == "2").SingleOrDefault()));
                Assert.Contains("\"text\":\"bob here\"", First(server, alice, ctx => ctx.UserStream.Where(s => s.Type == UserStreamType.Site && s.Follow == "2").SingleOrDefault()));
                Assert.Contains("\"text\":\"hello\"", First(server, alice, ctx =>
                {
                    // The last firehose is opened with the xAuth user's name and password set on
                    // the executor, and it still begins with the first post.
                    ctx.TwitterExecutor.StreamingUserName = "dora";
                    ctx.TwitterExecutor.StreamingPassword = "pw";
                    ctx.Streaming.Where(s => s.Type == StreamingType.Firehose).SingleOrDefault();
                }));
            }
        }

        /// <summary>The first message of the stream that open starts on a fresh context signed with the token; the stream is then closed.</summary>
        static string First(ApiServer.ApiServer server, ApiServer.TokenInfo token, Action<TwitterContext> open)
        {
            // Each call signs its own context, so closing one stream leaves other calls
            // unaffected.
            var ctx = SignedContext(server, token);
            string first = null;
            var received = new ManualResetEvent(false);
            // The callback is set on the executor before open runs, so the query inside open
            // delivers to it. The null check ignores any message that arrives after the first but
            // before the close takes effect.
            ctx.TwitterExecutor.StreamingCallback = content =>
            {
                if (first != null) return;
                first = content.Content;
                StreamContent_Accessor.AttachShadow(content).CloseStream();
                received.Set();
            };
            open(ctx);
            // Fails the test if no message arrives within ten seconds; otherwise returns the
            // captured text.
            Assert.True(received.WaitOne(10000));
            return first;
        }

        /// <summary>
        /// Reads the count under the same lock the callbacks take, since a callback may be adding a
        /// message at the same time.
        /// </summary>
        static int Count(List<string> messages)
        {
            lock (messages) return messages.Count;
        }
    }
}
