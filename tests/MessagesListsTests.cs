/*
 * Runs direct message, favorite, list and saved-search operations end to end against an API server
 * that each test starts and disposes. Each user gets a context built from a token the server
 * issues. Actions made through one user's context are read back through another user's queries, so
 * every test relies on the server keeping state between requests inside its using block. Async
 * overloads go through a helper that blocks until their callback reports. One test uses a context
 * with no executor to show that argument checks fail before any request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area M against the stand-in: direct messages, favorites, lists and saved searches.</summary>
    public class MessagesListsTests
    {
        /// <summary>
        /// Pairs the server's consumer key and secret with the issued token, authorizes once and
        /// points BaseUrl at the server, so each request of the context goes there.
        /// </summary>
        static TwitterContext Context(ApiServer.ApiServer server, ApiServer.TokenInfo token)
        {
            var authorizer = new SingleUserAuthorizer
            {
                Credentials = new SingleUserInMemoryCredentials
                {
                    ConsumerKey = server.ConsumerKey,
                    ConsumerSecret = server.ConsumerSecret,
                    TwitterAccessToken = token.Token,
                    TwitterAccessTokenSecret = token.Secret
                }
            };
            authorizer.Authorize();
            return new TwitterContext(authorizer) { BaseUrl = server.Url + "1/" };
        }

        /// <summary>Runs an async overload and returns what its callback received.</summary>
        static TwitterAsyncResponse<T> Reported<T>(Func<Action<TwitterAsyncResponse<T>>, T> call)
        {
            TwitterAsyncResponse<T> reported = null;
            var done = new ManualResetEvent(false);
            // The async overload returns null at once; its result arrives only through the
            // callback, which stores it and signals the event.
            Xunit.Assert.Null(call(r => { reported = r; done.Set(); }));
            // The 10 second limit makes a callback that never fires fail the test instead of
            // hanging it.
            Xunit.Assert.True(done.WaitOne(10000));
            Xunit.Assert.Equal(TwitterErrorStatus.Success, reported.Status);
            return reported;
        }

        [Fact]
        public void SendsAndDestroysADirectMessage()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // alice, user 11, sends; bob, user 12, needs a token so the server knows him as a
                // recipient.
                var ctx = Context(server, server.IssueToken(true, "11", "alice"));
                server.IssueToken(true, "12", "bob");

                DirectMessage sent = DirectMessageExtensions_Accessor.NewDirectMessage(ctx, "bob", "lunch at noon?");
                Xunit.Assert.Equal("lunch at noon?", sent.Text);
                Xunit.Assert.Equal(11UL, sent.SenderID);
                Xunit.Assert.Equal(12UL, sent.RecipientID);
                Xunit.Assert.Equal("bob", sent.Recipient.ScreenName);
                // IDString and IDResponse carry the same ID in two forms.
                Xunit.Assert.Equal(sent.IDString, sent.IDResponse.ToString());

                DirectMessage destroyed = Reported<DirectMessage>(cb => DirectMessageExtensions_Accessor.DestroyDirectMessage(ctx, sent.IDString, cb)).State;
                Xunit.Assert.Equal(sent.IDResponse, destroyed.IDResponse);
                // After the first destroy the message no longer exists, so a second destroy ends
                // in TwitterQueryException.
                Xunit.Assert.Throws<TwitterQueryException>(() => { DirectMessageExtensions_Accessor.DestroyDirectMessage(ctx, sent.IDString); });
            }
        }

        [Fact]
        public void DirectMessageQueriesReturnTheMessagesReceivedSentAndShown()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var alice = Context(server, server.IssueToken(true, "11", "alice"));
                var bob = Context(server, server.IssueToken(true, "12", "bob"));
                // Two messages go from alice to bob and one reply goes back, so each direction has
                // known content.
                DirectMessage first = DirectMessageExtensions_Accessor.NewDirectMessage(alice, "bob", "first");
                DirectMessageExtensions_Accessor.NewDirectMessage(alice, "bob", "second");
                DirectMessageExtensions_Accessor.NewDirectMessage(bob, "alice", "reply");

                // SentTo lists the messages the caller received, newest first, and each result
                // carries the requested Count of 5.
                var received = bob.DirectMessage.Where(m => m.Type == DirectMessageType.SentTo && m.Count == 5).ToList();
                Xunit.Assert.Equal(new[] { "second", "first" }, received.Select(m => m.Text));
                Xunit.Assert.Equal(5, DirectMessage_Accessor.AttachShadow(received[0]).Count);
                Xunit.Assert.Equal(new[] { "reply" }, bob.DirectMessage.Where(m => m.Type == DirectMessageType.SentBy).ToList().Select(m => m.Text));
                // Show fetches a single message by its numeric ID, sender included.
                var shown = DirectMessage_Accessor.AttachShadow(bob.DirectMessage.Where(m => m.Type == DirectMessageType.Show && m.ID == first.IDResponse).Single());
                Xunit.Assert.Equal("first", shown.Text);
                Xunit.Assert.Equal("alice", shown.Sender.ScreenName);
            }
        }

        [Fact]
        public void QueriesCreatesAndDestroysFavorites()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = Context(server, server.IssueToken(true, "11", "alice"));
                var statusProc = new StatusRequestProcessor<Status>();
                // The status is posted straight through the executor and parsed as a single
                // status, giving an ID to mark.
                Status posted = statusProc.ProcessActionResult(
                    ctx.TwitterExecutor.ExecuteTwitter(ctx.BaseUrl + "statuses/update.json", new Dictionary<string, string> { { "status", "worth keeping" } }, statusProc),
                    StatusAction.SingleStatus);

                Status marked = FavoritesExtensions_Accessor.CreateFavorite(ctx, posted.StatusID);
                Xunit.Assert.True(marked.Favorited);

                // The query's Type and Page are copied onto the result, TypeXml included.
                List<Favorites> favorites = ctx.Favorites.Where(f => f.Type == FavoritesType.Favorites && f.Page == 1).ToList();
                var favorite = Favorites_Accessor.AttachShadow(favorites.Single());
                Xunit.Assert.Equal(FavoritesType.Favorites, favorite.Type);
                Xunit.Assert.Equal(FavoritesType.Favorites, favorite.TypeXml);
                Xunit.Assert.Equal(1, favorite.Page);
                Xunit.Assert.Equal("worth keeping", favorites[0].Text);
                Xunit.Assert.Equal(posted.StatusID, favorites[0].StatusID);

                Status unmarked = Reported<Status>(cb => FavoritesExtensions_Accessor.DestroyFavorite(ctx, posted.StatusID, cb)).State;
                // Destroy returns exactly a Status, not a Favorites, now with Favorited false.
                Xunit.Assert.Equal(typeof(Status), unmarked.GetType());
                Xunit.Assert.False(unmarked.Favorited);
                Xunit.Assert.Equal(posted.StatusID, unmarked.StatusID);
                Xunit.Assert.Empty(ctx.Favorites.Where(f => f.Type == FavoritesType.Favorites).ToList());
            }
        }

        [Fact]
        public void CreatesFillsUpdatesSubscribesAndDeletesAList()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var alice = Context(server, server.IssueToken(true, "11", "alice"));
                var bob = Context(server, server.IssueToken(true, "12", "bob"));
                server.IssueToken(true, "13", "carol");
                server.IssueToken(true, "14", "dave");

                // "Close Friends" becomes the slug "close-friends", and FullName joins the owner's
                // screen name with that slug.
                var created = List_Accessor.AttachShadow(ListExtensions_Accessor.CreateList(alice, "Close Friends", "private", "few"));
                Xunit.Assert.Equal("close-friends", created.SlugResult);
                Xunit.Assert.Equal("@alice/close-friends", created.FullName);
                Xunit.Assert.Equal("private", created.Mode);
                string id = created.ListIDResult;

                Xunit.Assert.Equal(1, ListExtensions_Accessor.AddMemberToList(alice, null, "bob", id, null, null, null).MemberCount);
                // Here the list is named by slug and owner screen name instead of ID; carol and
                // dave raise the count from 1 to 3.
                Xunit.Assert.Equal(3, ListExtensions_Accessor.AddMemberRangeToList(alice, null, "close-friends", null, "alice", new List<string> { "carol", "dave" }).MemberCount);
                // IDs 11 and 13 are alice and carol; carol is already a member, so only alice is
                // added and the count goes from 3 to 4.
                List ranged = Reported<List>(cb => ListExtensions_Accessor.AddMemberRangeToList(alice, id, null, null, null, new List<ulong> { 11, 13 }, cb)).State;
                Xunit.Assert.Equal(4, ranged.MemberCount);
                Xunit.Assert.Equal(id, ranged.ListIDResult);

                List updated = ListExtensions_Accessor.UpdateList(alice, id, null, null, null, "public", "more");
                Xunit.Assert.Equal("public", updated.Mode);
                Xunit.Assert.Equal("more", updated.Description);

                // bob names the list by slug and owner ID; unsubscribing by ID takes the
                // subscriber count from 1 back to 0.
                List subscribed = ListExtensions_Accessor.SubscribeToList(bob, null, "close-friends", "11", null);
                Xunit.Assert.True(subscribed.Following);
                Xunit.Assert.Equal(1, subscribed.SubscriberCount);
                List unsubscribed = ListExtensions_Accessor.UnsubscribeFromList(bob, id, null, null, null);
                Xunit.Assert.False(unsubscribed.Following);
                Xunit.Assert.Equal(0, unsubscribed.SubscriberCount);

                Xunit.Assert.Equal(id, ListExtensions_Accessor.DeleteList(alice, id, null, null, null).ListIDResult);
                // A deleted list cannot be deleted again.
                Xunit.Assert.Throws<TwitterQueryException>(() => { ListExtensions_Accessor.DeleteList(alice, id, null, null, null); });
            }
        }

        [Fact]
        public void ListQueriesReturnTheListsTheirMembersAndStatuses()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var alice = Context(server, server.IssueToken(true, "11", "alice"));
                var bob = Context(server, server.IssueToken(true, "12", "bob"));
                string id = ListExtensions_Accessor.CreateList(alice, "Readers", "public", "").ListIDResult;
                ListExtensions_Accessor.CreateList(alice, "Hidden", "private", "");
                ListExtensions_Accessor.AddMemberToList(alice, null, "bob", id, null, null, null);
                ListExtensions_Accessor.SubscribeToList(bob, id, null, null, null);
                // bob is a member, so his post appears in the list's timeline.
                bob.TwitterExecutor.ExecuteTwitter(bob.BaseUrl + "statuses/update.json", new Dictionary<string, string> { { "status", "bob reads" } }, new StatusRequestProcessor<Status>());

                // bob sees only alice's public list, while alice sees her private one too; her
                // names are sorted so server order does not matter.
                Xunit.Assert.Equal(new[] { "Readers" }, bob.List.Where(l => l.Type == ListType.Lists && l.ScreenName == "alice").ToList().Select(l => l.Name));
                Xunit.Assert.Equal(new[] { "Hidden", "Readers" }, alice.List.Where(l => l.Type == ListType.Lists && l.ScreenName == "alice").ToList().Select(l => l.Name).OrderBy(n => n));
                Xunit.Assert.Equal(id, bob.List.Where(l => l.Type == ListType.Memberships && l.UserID == "12").Single().ListIDResult);
                // Show finds the list by slug and owner screen name and counts bob's subscription.
                Xunit.Assert.Equal(1, bob.List.Where(l => l.Type == ListType.Show && l.Slug == "readers" && l.OwnerScreenName == "alice").Single().SubscriberCount);
                var subscribers = List_Accessor.AttachShadow(alice.List.Where(l => l.Type == ListType.Subscribers && l.ListID == id).Single());
                Xunit.Assert.Equal("bob", subscribers.Users.Single().ScreenName);
                Xunit.Assert.Equal("bob reads", alice.List.Where(l => l.Type == ListType.Statuses && l.ListID == id).Single().Statuses.Single().Text);
                // IsMember answers with the member's user, whose ID is 12.
                Xunit.Assert.Equal("12", alice.List.Where(l => l.Type == ListType.IsMember && l.ListID == id && l.ScreenName == "bob").Single().Users.Single().UserID);
                // alice owns the list but never subscribed, so IsSubscribed fails.
                Xunit.Assert.Throws<TwitterQueryException>(() => alice.List.Where(l => l.Type == ListType.IsSubscribed && l.ListID == id && l.ScreenName == "alice").ToList());
            }
        }

        [Fact]
        public void ListActionsNameTheMissingParameter()
        {
            // With no executor, each call below fails in its argument checks, and ParamName names
            // the missing group of arguments.
            var ctx = new TwitterContext((ITwitterExecute)null);
            // Neither a list ID nor a slug is given.
            Xunit.Assert.Equal(ListExtensions_Accessor.ListOrSlugParam,
                Xunit.Assert.Throws<ArgumentException>(() => { ListExtensions_Accessor.DeleteList(ctx, null, null, "11", null); }).ParamName);
            // A slug alone also needs an owner ID or owner screen name.
            Xunit.Assert.Equal(ListExtensions_Accessor.OwnerIDOrOwnerScreenNameParam,
                Xunit.Assert.Throws<ArgumentException>(() => { ListExtensions_Accessor.SubscribeToList(ctx, null, "friends", null, null); }).ParamName);
            // An empty screen name counts as missing, the same as null.
            Xunit.Assert.Equal(ListExtensions_Accessor.UserIDOrScreenNameParam,
                Xunit.Assert.Throws<ArgumentException>(() => { ListExtensions_Accessor.AddMemberToList(ctx, null, "", "5", null, null, null); }).ParamName);
            // Empty ID and screen name lists count as naming no users.
            Xunit.Assert.Equal(ListExtensions_Accessor.UserIDOrScreenNameParam,
                Xunit.Assert.Throws<ArgumentException>(() => { ListExtensions_Accessor.AddMemberRangeToList(ctx, "5", null, null, null, new List<ulong>(), new List<string>(), null); }).ParamName);
        }

        [Fact]
        public void CreatesAndDestroysASavedSearch()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var ctx = Context(server, server.IssueToken(true, "11", "alice"));

                // The search text comes back as both Query and Name.
                var saved = SavedSearch_Accessor.AttachShadow(SavedSearchExtensions_Accessor.CreateSavedSearch(ctx, "#linq"));
                Xunit.Assert.Equal("#linq", saved.Query);
                Xunit.Assert.Equal("#linq", saved.Name);
                Xunit.Assert.Equal(1, ctx.SavedSearch.Where(s => s.Type == SavedSearchType.Searches).ToList().Count);

                // Destroy takes the ID as an int, so IDString is parsed; the result repeats that
                // ID, and the list of searches is then empty.
                SavedSearch destroyed = Reported<SavedSearch>(cb => SavedSearchExtensions_Accessor.DestroySavedSearch(ctx, int.Parse(saved.IDString), cb)).State;
                Xunit.Assert.Equal(saved.IDString, destroyed.IDString);
                Xunit.Assert.Empty(ctx.SavedSearch.Where(s => s.Type == SavedSearchType.Searches).ToList());
            }
        }
    }
}
