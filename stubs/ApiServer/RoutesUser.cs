// Part of the web API stand-in (see ApiServer.cs): the user, friendship, block and social graph endpoints. Its users
// are the holders of the access tokens the server issued; the friendships (with their retweet and device
// settings) and the blocks that earlier requests made are kept here, and every answer is computed from them.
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

        /// <summary>Follower → followed, with the follower's settings: [0] retweets wanted, [1] device notifications.</summary>
        readonly Dictionary<Tuple<string, string>, bool[]> socialFollows = new Dictionary<Tuple<string, string>, bool[]>();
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

        List<string> SocialIds(Func<Tuple<string, string>, string> pick, Func<Tuple<string, string>, bool> which)
        {
            lock (sync) return socialFollows.Keys.Where(which).Select(pick).ToList();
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
            lock (sync) socialFollows[Tuple.Create(r.Token.UserId, user.UserId)] = new[] { true, r["follow"] == "true" };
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
            return ApiResponse.Xml("<ids>" + string.Concat(SocialBlocked(r).Select(u => "<id>" + u.UserId + "</id>")) + "</ids>");
        }

        [Route("GET", "/1/friends/ids.json")]
        [Route("GET", "/1/friends/ids/{id}.json")]
        ApiResponse SocialFriendIds(ApiRequest r) { return SocialGraphIds(r, true); }

        [Route("GET", "/1/followers/ids.json")]
        [Route("GET", "/1/followers/ids/{id}.json")]
        ApiResponse SocialFollowerIds(ApiRequest r) { return SocialGraphIds(r, false); }

        /// <summary>
        /// The IDs of a user's friends or followers; with a cursor, one page of them and the cursors around it
        /// (-1 is the first page, a positive cursor the offset of its page, 0 no page).
        /// </summary>
        ApiResponse SocialGraphIds(ApiRequest r, bool friends)
        {
            var user = r["id"] == null && r["user_id"] == null && r["screen_name"] == null ? r.Token : SocialFind(r, "");
            if (user == null) return SocialNoUser(r);
            var ids = friends ? SocialIds(k => k.Item2, k => k.Item1 == user.UserId) : SocialIds(k => k.Item1, k => k.Item2 == user.UserId);
            var serializer = new JavaScriptSerializer();
            if (r["cursor"] == null) return ApiResponse.Json(serializer.Serialize(ids.Select(long.Parse)));

            long cursor = long.Parse(r["cursor"]);
            int start = cursor < 0 ? 0 : (int)cursor, per = SocialIdsPerPage;
            long next = start + per < ids.Count ? start + per : 0, previous = start == 0 ? 0 : start - per <= 0 ? -1 : start - per;
            return ApiResponse.Json(serializer.Serialize(new Dictionary<string, object>
            {
                { "ids", ids.Skip(start).Take(per).Select(long.Parse) },
                { "next_cursor", next }, { "next_cursor_str", next.ToString() },
                { "previous_cursor", previous }, { "previous_cursor_str", previous.ToString() }
            }));
        }
    }
}
