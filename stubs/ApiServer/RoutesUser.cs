// Part of the web API stand-in (see ApiServer.cs): the user, friendship, block and social graph endpoints. Its users
// are the holders of the access tokens the server issued; the friendships (with their retweet and device
// settings), the follow requests pending toward protected users and the blocks that earlier requests made are kept
// here, and every answer is computed from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        /// <summary>How many IDs one page of friends/ids and followers/ids holds.</summary>
        public int SocialIdsPerPage { get; set; } = 5000;

        /// <summary>The IDs of the protected users: a follow toward one stays pending until that user follows back.</summary>
        public HashSet<string> ProtectedUsers { get; } = new HashSet<string>();

        /// <summary>Follower → followed, with the follower's settings: [0] retweets wanted, [1] device notifications.</summary>
        readonly Dictionary<Tuple<string, string>, bool[]> socialFollows = new Dictionary<Tuple<string, string>, bool[]>();
        /// <summary>The follow requests toward protected users not yet accepted, with the same settings.</summary>
        readonly Dictionary<Tuple<string, string>, bool[]> socialPending = new Dictionary<Tuple<string, string>, bool[]>();
        /// <summary>
        /// Serves the social routes from three collections, all read and changed under the shared
        /// sync lock. Follows and pending requests map a (follower, followed) pair to its two
        /// settings, and blocks hold (blocker, blocked) pairs. Routes that name one user look it up
        /// among the distinct access-token holders and answer 404 when it is not found. The answers
        /// are XML built by string concatenation, except the friends and followers ID routes, which
        /// answer JSON. A follow toward a protected user stays pending unless that user already
        /// follows back, and following someone whose own request to you is pending accepts that
        /// request first. A block removes the follows in both directions, and cursors are plain
        /// offsets into the ID lists, with -1 for the first page.
        /// </summary>
        readonly HashSet<Tuple<string, string>> socialBlocks = new HashSet<Tuple<string, string>>();

        /// <summary>The users: one per user ID among the access tokens issued.</summary>
        List<TokenInfo> SocialUsers()
        {
            lock (sync) return tokens.Values.Where(t => t.IsAccess).GroupBy(t => t.UserId).Select(g => g.First()).ToList();
        }

        /// <summary>The user a request names by {id} (ID or screen name), user_id or screen_name (with the given prefix).</summary>
        TokenInfo SocialFind(ApiRequest r, string prefix)
        {
            string id = prefix == "" ? r["id"] : null, userId = r[prefix + (prefix == "" ? "user_id" : "id")], name = r[prefix + "screen_name"];
            return SocialUsers().FirstOrDefault(u => u.UserId == (userId ?? id) || (u.ScreenName == (name ?? id) && (name ?? id) != null));
        }

        bool SocialFollows(string follower, string followed)
        {
            lock (sync) return socialFollows.ContainsKey(Tuple.Create(follower, followed));
        }

        bool SocialBlocks(string blocker, string blocked)
        {
            lock (sync) return socialBlocks.Contains(Tuple.Create(blocker, blocked));
        }

        List<string> SocialIds(Func<Tuple<string, string>, string> pick, Func<Tuple<string, string>, bool> which, Dictionary<Tuple<string, string>, bool[]> kept = null)
        {
            lock (sync) return (kept ?? socialFollows).Keys.Where(which).Select(pick).ToList();
        }

        static string SocialIdsXml(IEnumerable<string> ids)
        {
            return "<ids>" + string.Concat(ids.Select(id => "<id>" + id + "</id>")) + "</ids>";
        }

        /// <summary>A user as the requester sees it.</summary>
        string SocialUserXml(TokenInfo user, TokenInfo viewer)
        {
            return "<user><id>" + user.UserId + "</id><screen_name>" + SecurityElement.Escape(user.ScreenName) + "</screen_name>" +
                   "<followers_count>" + SocialIds(k => k.Item1, k => k.Item2 == user.UserId).Count + "</followers_count>" +
                   "<friends_count>" + SocialIds(k => k.Item2, k => k.Item1 == user.UserId).Count + "</friends_count>" +
                   "<following>" + (SocialFollows(viewer.UserId, user.UserId) ? "true" : "false") + "</following></user>";
        }

        ApiResponse SocialNoUser(ApiRequest r) { return ApiResponse.Error(404, r.Path, "User not found."); }

        [Route("GET", "/1/users/show.xml")]
        [Route("GET", "/1/users/show/{id}.xml")]
        ApiResponse UserShow(ApiRequest r)
        {
            var user = SocialFind(r, "");
            return user == null ? SocialNoUser(r) : ApiResponse.Xml(SocialUserXml(user, r.Token));
        }

        [Route("POST", "/1/friendships/create.xml")]
        [Route("POST", "/1/friendships/create/{id}.xml")]
        ApiResponse FriendshipCreate(ApiRequest r)
        {
            var user = SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            if (SocialBlocks(user.UserId, r.Token.UserId)) return ApiResponse.Error(403, r.Path, "You have been blocked from following this account.");
            lock (sync)
            {
                bool[] request;
                if (socialPending.TryGetValue(Tuple.Create(user.UserId, r.Token.UserId), out request))
                {
                    socialPending.Remove(Tuple.Create(user.UserId, r.Token.UserId));
                    socialFollows[Tuple.Create(user.UserId, r.Token.UserId)] = request;
                }
                bool pending = ProtectedUsers.Contains(user.UserId) && !SocialFollows(user.UserId, r.Token.UserId);
                (pending ? socialPending : socialFollows)[Tuple.Create(r.Token.UserId, user.UserId)] = new[] { true, r["follow"] == "true" };
            }
            return ApiResponse.Xml(SocialUserXml(user, r.Token));
        }

        [Route("POST", "/1/friendships/destroy.xml")]
        [Route("POST", "/1/friendships/destroy/{id}.xml")]
        ApiResponse FriendshipDestroy(ApiRequest r)
        {
            var user = SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            lock (sync) socialFollows.Remove(Tuple.Create(r.Token.UserId, user.UserId));
            return ApiResponse.Xml(SocialUserXml(user, r.Token));
        }

        [Route("POST", "/1/friendships/update.xml")]
        ApiResponse FriendshipUpdate(ApiRequest r)
        {
            var user = SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            bool[] settings;
            lock (sync)
            {
                if (!socialFollows.TryGetValue(Tuple.Create(r.Token.UserId, user.UserId), out settings))
                    return ApiResponse.Error(403, r.Path, "You are not following this user.");
                if (r["retweets"] != null) settings[0] = r["retweets"] == "true";
                if (r["device"] != null) settings[1] = r["device"] == "true";
            }
            return ApiResponse.Xml(SocialRelationshipXml(r.Token, user, r.Token));
        }

        [Route("GET", "/1/friendships/show.xml")]
        ApiResponse FriendshipShow(ApiRequest r)
        {
            var source = r["source_id"] == null && r["source_screen_name"] == null ? r.Token : SocialFind(r, "source_");
            var target = SocialFind(r, "target_");
            if (source == null || target == null) return SocialNoUser(r);
            return ApiResponse.Xml(SocialRelationshipXml(source, target, r.Token));
        }

        /// <summary>The relationship of source and target; the source's own settings are known to the source only.</summary>
        string SocialRelationshipXml(TokenInfo source, TokenInfo target, TokenInfo viewer)
        {
            bool[] settings;
            lock (sync) socialFollows.TryGetValue(Tuple.Create(source.UserId, target.UserId), out settings);
            Func<TokenInfo, TokenInfo, bool, string> side = (me, other, own) =>
                "<id>" + me.UserId + "</id><screen_name>" + SecurityElement.Escape(me.ScreenName) + "</screen_name>" +
                "<following>" + (SocialFollows(me.UserId, other.UserId) ? "true" : "false") + "</following>" +
                "<followed_by>" + (SocialFollows(other.UserId, me.UserId) ? "true" : "false") + "</followed_by>" +
                "<notifications_enabled>" + (own && settings != null ? (settings[1] ? "true" : "false") : "") + "</notifications_enabled>" +
                "<blocking>" + (own ? (SocialBlocks(me.UserId, other.UserId) ? "true" : "false") : "") + "</blocking>" +
                "<want_retweets>" + (own && settings != null && settings[0] ? "true" : "false") + "</want_retweets>" +
                "<can_dm>" + (SocialFollows(other.UserId, me.UserId) ? "true" : "false") + "</can_dm>";
            return "<relationship><source>" + side(source, target, source.UserId == viewer.UserId) + "</source><target>" + side(target, source, false) + "</target></relationship>";
        }

        [Route("POST", "/1/blocks/create/{id}.xml")]
        ApiResponse BlockCreate(ApiRequest r)
        {
            var user = SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            lock (sync)
            {
                socialBlocks.Add(Tuple.Create(r.Token.UserId, user.UserId));
                socialFollows.Remove(Tuple.Create(r.Token.UserId, user.UserId));
                socialFollows.Remove(Tuple.Create(user.UserId, r.Token.UserId));
            }
            return ApiResponse.Xml(SocialUserXml(user, r.Token));
        }

        [Route("POST", "/1/blocks/destroy/{id}.xml")]
        ApiResponse BlockDestroy(ApiRequest r)
        {
            var user = SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            lock (sync) socialBlocks.Remove(Tuple.Create(r.Token.UserId, user.UserId));
            return ApiResponse.Xml(SocialUserXml(user, r.Token));
        }

        [Route("GET", "/1/blocks/exists.xml")]
        [Route("GET", "/1/blocks/exists/{id}.xml")]
        ApiResponse BlockExists(ApiRequest r)
        {
            var user = SocialFind(r, "");
            if (user == null || !SocialBlocks(r.Token.UserId, user.UserId))
                return ApiResponse.Error(404, r.Path, "You are not blocking this user.");
            return ApiResponse.Xml(SocialUserXml(user, r.Token));
        }

        List<TokenInfo> SocialBlocked(ApiRequest r)
        {
            return SocialUsers().Where(u => SocialBlocks(r.Token.UserId, u.UserId)).ToList();
        }

        [Route("GET", "/1/blocks/blocking.xml")]
        ApiResponse BlockBlocking(ApiRequest r)
        {
            int page = r["page"] == null ? 1 : int.Parse(r["page"]);
            return ApiResponse.Xml("<users type=\"array\">" +
                string.Concat(SocialBlocked(r).Skip((page - 1) * 20).Take(20).Select(u => SocialUserXml(u, r.Token))) + "</users>");
        }

        [Route("GET", "/1/blocks/blocking/ids.xml")]
        ApiResponse BlockIds(ApiRequest r)
        {
            return ApiResponse.Xml(SocialIdsXml(SocialBlocked(r).Select(u => u.UserId)));
        }

        [Route("GET", "/1/friends/ids.json")]
        [Route("GET", "/1/friends/ids/{id}.json")]
        ApiResponse SocialFriendIds(ApiRequest r) { return SocialGraphIds(r, true); }

        [Route("GET", "/1/followers/ids.json")]
        [Route("GET", "/1/followers/ids/{id}.json")]
        ApiResponse SocialFollowerIds(ApiRequest r) { return SocialGraphIds(r, false); }

        /// <summary>The IDs of a user's friends or followers; with a cursor, one page of them and the cursors around it.</summary>
        ApiResponse SocialGraphIds(ApiRequest r, bool friends)
        {
            var user = r["id"] == null && r["user_id"] == null && r["screen_name"] == null ? r.Token : SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            var ids = friends ? SocialIds(k => k.Item2, k => k.Item1 == user.UserId) : SocialIds(k => k.Item1, k => k.Item2 == user.UserId);
            var serializer = new JavaScriptSerializer();
            if (r["cursor"] == null) return ApiResponse.Json(serializer.Serialize(ids.Select(long.Parse)));

            long next, previous;
            var page = SocialPage(ids, r["cursor"], out next, out previous);
            return ApiResponse.Json(serializer.Serialize(new Dictionary<string, object>
            {
                { "ids", page.Select(long.Parse) },
                { "next_cursor", next }, { "next_cursor_str", next.ToString() },
                { "previous_cursor", previous }, { "previous_cursor_str", previous.ToString() }
            }));
        }

        /// <summary>The page of IDs a cursor names (-1 is the first page, a positive cursor the offset of its page), and the cursors around it (0 no page).</summary>
        List<string> SocialPage(List<string> ids, string cursor, out long next, out long previous)
        {
            int start = Math.Max(0, int.Parse(cursor)), per = SocialIdsPerPage;
            next = start + per < ids.Count ? start + per : 0;
            previous = start == 0 ? 0 : start - per <= 0 ? -1 : start - per;
            return ids.Skip(start).Take(per).ToList();
        }

        [Route("GET", "/1/friendships/exists.xml")]
        ApiResponse FriendshipExists(ApiRequest r)
        {
            Func<string, TokenInfo> named = v => SocialUsers().FirstOrDefault(u => u.UserId == v || u.ScreenName == v);
            TokenInfo a = named(r["user_a"]), b = named(r["user_b"]);
            if (a == null || b == null) return SocialNoUser(r);
            return ApiResponse.Xml("<friends>" + (SocialFollows(a.UserId, b.UserId) ? "true" : "false") + "</friends>");
        }

        [Route("GET", "/1/friendships/incoming.xml")]
        ApiResponse FriendshipIncoming(ApiRequest r) { return SocialPendingIds(r, SocialIds(k => k.Item1, k => k.Item2 == r.Token.UserId, socialPending)); }

        [Route("GET", "/1/friendships/outgoing.xml")]
        ApiResponse FriendshipOutgoing(ApiRequest r) { return SocialPendingIds(r, SocialIds(k => k.Item2, k => k.Item1 == r.Token.UserId, socialPending)); }

        /// <summary>One page of the IDs of pending follow requests, by cursor (the first page without one).</summary>
        ApiResponse SocialPendingIds(ApiRequest r, List<string> ids)
        {
            long next, previous;
            var page = SocialPage(ids, r["cursor"] ?? "-1", out next, out previous);
            return ApiResponse.Xml("<id_list>" + SocialIdsXml(page) + "<next_cursor>" + next + "</next_cursor><previous_cursor>" + previous + "</previous_cursor></id_list>");
        }

        /// <summary>The signer's relationships with the users named by user_id and screen_name (comma lists), as connections.</summary>
        [Route("GET", "/1/friendships/lookup.xml")]
        ApiResponse FriendshipLookup(ApiRequest r)
        {
            string[] ids = (r["user_id"] ?? "").Split(','), names = (r["screen_name"] ?? "").Split(',');
            var requested = SocialIds(k => k.Item2, k => k.Item1 == r.Token.UserId, socialPending);
            return ApiResponse.Xml("<relationships>" + string.Concat(SocialUsers().Where(u => ids.Contains(u.UserId) || names.Contains(u.ScreenName)).Select(u =>
                "<relationship id=\"" + u.UserId + "\" screen_name=\"" + SecurityElement.Escape(u.ScreenName) + "\"><connections>" +
                (SocialFollows(r.Token.UserId, u.UserId) ? "<connection>following</connection>" : "") +
                (requested.Contains(u.UserId) ? "<connection>following_requested</connection>" : "") +
                (SocialFollows(u.UserId, r.Token.UserId) ? "<connection>followed_by</connection>" : "") +
                "</connections></relationship>")) + "</relationships>");
        }

        /// <summary>The IDs of the users the signer follows with their retweets turned off.</summary>
        [Route("GET", "/1/friendships/no_retweet_ids.xml")]
        ApiResponse FriendshipNoRetweetIds(ApiRequest r)
        {
            lock (sync) return ApiResponse.Xml(SocialIdsXml(socialFollows.Where(f => f.Key.Item1 == r.Token.UserId && !f.Value[0]).Select(f => f.Key.Item2).ToList()));
        }
    }
}
