/*
 * Tests the user-related request processors in two ways: pure URL building and XML parsing on
 * processors wrapped by accessor types, and round trips through a local ApiServer that issues
 * tokens for alice, bob and carol. The server-backed tests sign a TwitterContext with
 * SignedContext, create friendships or blocks, then query them back. Each step depends on the
 * state the earlier calls in that test left on the server. Asynchronous overloads are awaited
 * through one AutoResetEvent per test, which the callback sets and the test waits on for up to ten
 * seconds.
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
    /// <summary>Jobs of area U: user queries, the social graph, friendships, blocks and relationships.</summary>
    public class UserTests
    {
        /// <summary>
        /// Builds a context whose single-user authorizer pairs the server's consumer key and secret
        /// with the issued token pair. Requests go to the server's URL plus "1/", the prefix the
        /// social graph test checks its URLs against.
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
            // Authorize runs here, before any request is sent through the returned context.
            auth.Authorize();
            return new TwitterContext(auth) { BaseUrl = server.Url + "1/" };
        }

        /// <summary>
        /// Turns alternating key and value arguments into a dictionary; for example
        /// ("Type","Show","ID","bob") gives Type=Show and ID=bob. A repeated key keeps its later
        /// value, and an odd count reads past the array end.
        /// </summary>
        static Dictionary<string, string> Parameters(params string[] pairs)
        {
            var parameters = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2) parameters[pairs[i]] = pairs[i + 1];
            return parameters;
        }

        /// <summary>
        /// Returns a fresh processor wrapped by its accessor so that its builders can be called
        /// directly. A new one per request keeps what one BuildUrl call leaves on the processor
        /// from reaching the next request.
        /// </summary>
        static UserRequestProcessor_Accessor<User> UserProcessor()
        {
            return UserRequestProcessor_Accessor<User>.AttachShadow(new UserRequestProcessor<User> { BaseUrl = "https://api.example/1/" });
        }

        [Fact]
        public void UserQueries_BuildEachRequest_AndParseUsers()
        {
            // Keys are the expected paths after the base URL and values are the parameters passed
            // in. The cases show spaces escaped as %20 and commas as %2C. ID goes into the path,
            // while UserID and ScreenName go to the query string.
            var expected = new Dictionary<string, Dictionary<string, string>>
            {
                { "users/show/bob.xml", Parameters("Type", "Show", "ID", "bob") },
                { "users/show.xml?user_id=2&screen_name=bob", Parameters("Type", "Show", "UserID", "2", "ScreenName", "bob") },
                { "users/suggestions.xml?lang=es", Parameters("Type", "Categories", "Lang", "es") },
                { "users/suggestions/art%20design.xml", Parameters("Type", "Category", "Slug", "art design") },
                { "users/suggestions/art/members.xml", Parameters("Type", "CategoryStatus", "Slug", "art") },
                { "statuses/followers/42.xml?cursor=-1", Parameters("Type", "Followers", "ID", "42", "Cursor", "-1") },
                { "users/lookup.xml?screen_name=a%2Cb", Parameters("Type", "Lookup", "ScreenName", "a,b") },
                { "users/search.xml?q=gus%20m&page=2&per_page=5", Parameters("Type", "Search", "Query", "gus m", "Page", "2", "PerPage", "5") }
            };
            // Uses a new processor per case, so no case sees the parameters of the one before.
            foreach (var pair in expected)
                Assert.Equal("https://api.example/1/" + pair.Key, UserProcessor().BuildUrl(pair.Value).FullUrl);

            var friends = UserProcessor();
            // Going through GetParameters checks that the Type, ScreenName and Cursor comparisons
            // are read out of the expression and emitted as screen_name, then cursor.
            Expression<Func<User, bool>> where = u => u.Type == UserType.Friends && u.ScreenName == "alice" && u.Cursor == "-1";
            Assert.Equal("https://api.example/1/statuses/friends.xml?screen_name=alice&cursor=-1", friends.BuildUrl(friends.GetParameters(where)).FullUrl);
            // A cursored list of two users, the second holding only an id and a screen name, plus
            // next and previous cursors. The empty utc_offset must parse without failing.
            List<User> users = friends.ProcessResults(
                "<users_list><users type=\"array\"><user><id>2</id><name>Bob B</name><screen_name>bob</screen_name>" +
                "<followers_count>7</followers_count><protected>true</protected><utc_offset></utc_offset>" +
                "<created_at>Sun Jul 13 04:35:50 +0000 2008</created_at><status><id>99</id><text>hi</text></status></user>" +
                "<user><id>3</id><screen_name>carol</screen_name></user></users>" +
                "<next_cursor>1234</next_cursor><previous_cursor>0</previous_cursor></users_list>");

            Assert.Equal(2, users.Count);
            var bob = User_Accessor.AttachShadow(users[0]);
            Assert.Equal("Bob B", bob.Name);
            Assert.Equal("bob", bob.Identifier.ScreenName);
            // ScreenName holds the query's value, alice, while bob's own name is in Identifier;
            // Type also comes from the query.
            Assert.Equal("alice", bob.ScreenName);
            Assert.Equal(UserType.Friends, bob.Type);
            Assert.Equal(7, bob.FollowersCount);
            Assert.True(bob.Protected);
            // DateTime equality ignores Kind, so only the clock values 04:35:50 of the +0000 text
            // must match.
            Assert.Equal(new DateTime(2008, 7, 13, 4, 35, 50), bob.CreatedAt);
            Assert.Equal("hi", bob.Status.Text);
            // The list's next_cursor is attached to each user and read here from the first.
            Assert.Equal("1234", bob.CursorMovement.Next);
            Assert.Equal("3", users[1].Identifier.UserID);

            var categories = UserProcessor();
            // The URL is discarded; the call is kept for its effect on the processor before
            // ProcessResults reads the suggestions reply.
            categories.BuildUrl(Parameters("Type", "Categories"));
            // &amp; is the XML escape for the ampersand in the name, and the whole reply becomes
            // one User holding the category list.
            User suggestions = categories.ProcessResults(
                "<suggestions type=\"array\"><category><name>Art &amp; Design</name><slug>art-design</slug></category>" +
                "<category><name>Books</name><slug>books</slug></category></suggestions>").Single();
            Assert.Equal(new[] { "art-design", "books" }, suggestions.Categories.Select(c => c.Slug));
        }

        [Fact]
        public void UserQueries_RefuseRequestsLackingTheirRequiredParameter()
        {
            // Each builder gets only the Type, without its query, screen names or slug
            // respectively, and must throw ArgumentException.
            Assert.Throws<ArgumentException>(() => UserProcessor().BuildSearchUrl(Parameters("Type", "Search")));
            Assert.Throws<ArgumentException>(() => UserProcessor().BuildLookupUrl(Parameters("Type", "Lookup")));
            Assert.Throws<ArgumentException>(() => UserProcessor().BuildUsersInCategoryUrl(Parameters("Type", "Category")));
        }

        [Fact]
        public void SocialGraph_ReadsFriendIds_PageByPageWithCursors()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // Registers three accounts with IDs 1 to 3. Only alice's token signs requests; bob
                // and carol just need to exist to be followed.
                var alice = server.IssueToken(true, "1", "alice");
                server.IssueToken(true, "2", "bob");
                server.IssueToken(true, "3", "carol");
                // One ID per page splits the two friends over two pages so that the cursors are
                // exercised.
                server.SocialIdsPerPage = 1;
                var ctx = SignedContext(server, alice);
                // Alice follows bob by user ID and carol by screen name, so the friends list
                // should read 2, then 3.
                ctx.CreateFriendship(null, "2", null, false);
                ctx.CreateFriendship(null, null, "carol", false);

                // For each page, builds a processor on the server's base URL, checks the URL,
                // sends it through the context's executor and parses the reply into one
                // SocialGraph.
                Func<string, SocialGraph> page = cursor =>
                {
                    var graph = SocialGraphRequestProcessor_Accessor<SocialGraph>.AttachShadow(new SocialGraphRequestProcessor<SocialGraph> { BaseUrl = ctx.BaseUrl });
                    Expression<Func<SocialGraph, bool>> where = g => g.Type == SocialGraphType.Friends && g.ScreenName == "alice" && g.Cursor == cursor;
                    Request request = graph.BuildUrl(graph.GetParameters(where));
                    Assert.Equal(ctx.BaseUrl + "friends/ids.json?screen_name=alice&cursor=" + cursor, request.FullUrl);
                    return graph.ProcessResults(ctx.TwitterExecutor.QueryTwitter(request, new SocialGraphRequestProcessor<SocialGraph>())).Single();
                };

                // Cursor -1 yields ID 2 with next 1. Cursor 1 yields ID 3, next 0 to end the list,
                // and previous -1 to lead back to the start.
                SocialGraph first = page("-1");
                Assert.Equal(new[] { "2" }, first.IDs);
                Assert.Equal("1", first.CursorMovement.Next);
                SocialGraph second = page(first.CursorMovement.Next);
                Assert.Equal(new[] { "3" }, second.IDs);
                Assert.Equal("0", second.CursorMovement.Next);
                Assert.Equal("-1", second.CursorMovement.Previous);
                // ScreenName is copied from the query, as it is with users.
                Assert.Equal("alice", second.ScreenName);
            }
        }

        [Fact]
        public void Friendship_CreateUpdateDestroy_SyncAndAsync()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "1", "alice"));
                server.IssueToken(true, "2", "bob");

                // Alice follows bob by screen name. The returned user shows Following, bob's ID
                // and one follower, the follow just made.
                User bob = FriendshipExtensions_Accessor.CreateFriendship(ctx, null, null, "bob", true);
                Assert.True(bob.Following);
                Assert.Equal("2", bob.Identifier.UserID);
                Assert.Equal(1, bob.FollowersCount);

                // The two booleans appear, in this order, as RetweetsWanted and
                // NotificationsEnabled on the returned source relationship.
                Friendship updated = FriendshipExtensions_Accessor.UpdateFriendshipSettings(ctx, "bob", false, true);
                Assert.False(updated.SourceRelationship.RetweetsWanted);
                Assert.True(updated.SourceRelationship.NotificationsEnabled);

                // One AutoResetEvent serves every async call below. It resets itself after each
                // successful wait, so each Set releases exactly one WaitOne.
                var done = new AutoResetEvent(false);
                TwitterAsyncResponse<Friendship> asyncUpdate = null;
                FriendshipExtensions_Accessor.UpdateFriendshipSettings(ctx, "bob", true, false, response => { asyncUpdate = response; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.True(asyncUpdate.State.SourceRelationship.RetweetsWanted);
                Assert.False(asyncUpdate.State.SourceRelationship.NotificationsEnabled);

                TwitterAsyncResponse<User> destroyed = null;
                // Unfollows bob asynchronously; the follower count goes back to 0.
                FriendshipExtensions_Accessor.DestroyFriendship(ctx, "bob", null, null, response => { destroyed = response; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.Equal(TwitterErrorStatus.Success, destroyed.Status);
                Assert.False(destroyed.State.Following);
                Assert.Equal(0, destroyed.State.FollowersCount);

                TwitterAsyncResponse<User> created = null;
                // Each create or destroy call below passes the user in a different argument
                // position: ID, name or the remaining slot. A Show query confirms the follow
                // before the synchronous destroy.
                FriendshipExtensions_Accessor.CreateFriendship(ctx, "2", null, null, false, response => { created = response; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.True(created.State.Following);
                Assert.True(ctx.User.Where(u => u.Type == UserType.Show && u.ScreenName == "bob").Single().Following);
                Assert.False(FriendshipExtensions_Accessor.DestroyFriendship(ctx, null, "2", null).Following);
                // A name with no issued token still completes the callback, carrying the status
                // TwitterApiError rather than throwing.
                FriendshipExtensions_Accessor.DestroyFriendship(ctx, null, null, "nobody", response => { destroyed = response; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.Equal(TwitterErrorStatus.TwitterApiError, destroyed.Status);

                // An empty screen name with both other identifiers null is refused with
                // ArgumentException.
                Assert.Throws<ArgumentException>(() => ctx.CreateFriendship(null, null, "", false));
            }
        }

        [Fact]
        public void Relationship_FromAFriendshipQuery()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "1", "alice"));
                var bobCtx = SignedContext(server, server.IssueToken(true, "2", "bob"));
                // Alice follows bob, and bob follows alice with the last flag true, so the follow
                // exists in both directions.
                ctx.CreateFriendship(null, null, "bob", false);
                bobCtx.CreateFriendship(null, null, "alice", true);

                Friendship friendship = ctx.Friendship
                    .Where(f => f.Type == FriendshipType.Show && f.SourceScreenName == "alice" && f.TargetScreenName == "bob")
                    .Single();

                // Source is alice, the querying user, and all its fields are filled. For the
                // target, NotificationsEnabled and Blocking come back null.
                Relationship_Accessor source = Relationship_Accessor.AttachShadow(friendship.SourceRelationship), target = Relationship_Accessor.AttachShadow(friendship.TargetRelationship);
                Assert.Equal("alice", source.ScreenName);
                Assert.True(source.Following && source.FollowedBy && source.CanDm);
                Assert.False(source.NotificationsEnabled);
                Assert.False(source.Blocking);
                Assert.Equal("2", target.ID);
                Assert.True(target.Following);
                Assert.Null(target.NotificationsEnabled);
                Assert.Null(target.Blocking);
                // Asked from bob's context, alice is no longer the signed-in user, and her
                // NotificationsEnabled comes back null.
                Assert.Null(bobCtx.Friendship.Where(f => f.Type == FriendshipType.Show && f.SourceScreenName == "alice" && f.TargetScreenName == "bob").Single().SourceRelationship.NotificationsEnabled);
            }
        }

        [Fact]
        public void Blocks_CreateAndDestroy_SeenInTheBlocksQuery()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "1", "alice"));
                server.IssueToken(true, "2", "bob");
                server.IssueToken(true, "3", "carol");
                // Alice follows carol first so that the block can be seen to clear Following.
                ctx.CreateFriendship(null, null, "carol", false);

                User carol = BlocksExtensions_Accessor.CreateBlock(ctx, "carol");
                Assert.Equal("3", carol.Identifier.UserID);
                Assert.False(carol.Following);
                TwitterAsyncResponse<User> blocked = null;
                var done = new AutoResetEvent(false);
                // Blocks bob by ID asynchronously; the reply still identifies him by screen name.
                BlocksExtensions_Accessor.CreateBlock(ctx, "2", response => { blocked = response; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.Equal("bob", blocked.State.Identifier.ScreenName);

                var blocks = Blocks_Accessor.AttachShadow(ctx.Blocks.Where(b => b.Type == BlockingType.Blocking).Single());
                // Names are sorted before the comparison, so the order the list is returned in
                // doesn't matter.
                Assert.Equal(new[] { "bob", "carol" }, blocks.Users.Select(u => u.Identifier.ScreenName).OrderBy(n => n));

                // Unblocks carol by ID synchronously and bob by name asynchronously. After both,
                // the IDS form of the query returns an empty list.
                BlocksExtensions_Accessor.DestroyBlock(ctx, "3");
                TwitterAsyncResponse<User> unblocked = null;
                BlocksExtensions_Accessor.DestroyBlock(ctx, "bob", response => { unblocked = response; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.Equal("2", unblocked.State.Identifier.UserID);
                Assert.Empty(ctx.Blocks.Where(b => b.Type == BlockingType.IDS).Single().IDs);
            }
        }

        [Fact]
        public void Friendship_QueriesOfEachType_AnswerFromTheFriendshipsMade()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = SignedContext(server, server.IssueToken(true, "1", "alice"));
                var bobCtx = SignedContext(server, server.IssueToken(true, "2", "bob"));
                var carolCtx = SignedContext(server, server.IssueToken(true, "3", "carol"));
                // Marks carol as protected, so follows of her are expected to stay pending
                // requests. One ID per page applies again.
                server.ProtectedUsers.Add("3");
                server.SocialIdsPerPage = 1;
                ctx.CreateFriendship(null, null, "bob", false);
                // Alice turns off retweets from bob, which is what the NoRetweetIDs query later
                // returns.
                ctx.UpdateFriendshipSettings("bob", false, false);
                ctx.CreateFriendship(null, null, "carol", false);
                bobCtx.CreateFriendship(null, null, "carol", false);

                // Runs a Friendship query of the given type and cursor from the given context and
                // wraps the resulting ID list.
                Func<TwitterContext, FriendshipType, string, IDList_Accessor> ids = (c, type, cursor) => IDList_Accessor.AttachShadow(
                    c.Friendship.Where(f => f.Type == type && f.Cursor == cursor).Single().IDInfo);
                // Carol's incoming requests come from alice (1) and bob (2), one per page: page -1
                // holds 1, and its next cursor leads to 2.
                IDList_Accessor incoming = ids(carolCtx, FriendshipType_Accessor.Incoming, "-1");
                Assert.Equal(new ulong[] { 1 }, incoming.IDs);
                Assert.Equal(new ulong[] { 2 }, ids(carolCtx, FriendshipType_Accessor.Incoming, incoming.CursorMovement.Next).IDs);
                // After carol follows bob, bob's outgoing list is empty, while alice's still holds
                // 3, her request to carol.
                carolCtx.CreateFriendship(null, null, "bob", false);
                Assert.Empty(ids(bobCtx, FriendshipType_Accessor.Outgoing, "-1").IDs);
                Assert.Equal(new ulong[] { 3 }, ids(ctx, FriendshipType_Accessor.Outgoing, "-1").IDs);
                Assert.Equal(new ulong[] { 2 }, ctx.Friendship.Where(f => f.Type == FriendshipType_Accessor.NoRetweetIDs).Single().IDInfo.IDs);

                // Checks whether the first user follows the second: bob to carol answers true and
                // alice to carol false.
                Func<string, string, bool> exists = (a, b) => ctx.Friendship
                    .Where(f => f.Type == FriendshipType_Accessor.Exists && f.SourceScreenName == a && f.TargetScreenName == b).Single().IsFriend;
                Assert.True(exists("bob", "carol"));
                Assert.False(exists("alice", "carol"));
                // Lookup takes comma-joined names and returns relationships in the order asked:
                // bob is followed, while carol has only been requested.
                List<Relationship> looked = ctx.Friendship.Where(f => f.Type == FriendshipType_Accessor.Lookup && f.ScreenName == "bob,carol").Single().Relationships;
                Assert.Equal(new[] { "following" }, Relationship_Accessor.AttachShadow(looked[0]).Connections);
                Assert.Equal(new[] { "following_requested" }, Relationship_Accessor.AttachShadow(looked[1]).Connections);
            }
        }
    }
}
