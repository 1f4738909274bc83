// Part of the web API stand-in (see ApiServer.cs): the direct message, favorites, list and saved search destroy endpoints.
// Its users are the holders of the access tokens the server issued. The messages sent, the favorites marked on the
// statuses that RoutesStatus.cs keeps, the lists with their members and subscribers that earlier requests made are
// kept here (the saved searches are RoutesExecute.cs's), and every answer is computed from them: the messages
// received, sent or shown, and a user's lists, a list, its members' statuses, its members and subscribers (a
// private list seen by its owner only).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace ApiServer
{
    public partial class ApiServer
    {
        class MessagesList
        {
            public ulong Id;
            public string Name, Slug, Mode, Description, OwnerId, CreatedAt;
            public readonly HashSet<string> Members = new HashSet<string>(), Subscribers = new HashSet<string>();
        }

        readonly List<Dictionary<string, string>> directMessages = new List<Dictionary<string, string>>();
        readonly HashSet<Tuple<string, string>> favorites = new HashSet<Tuple<string, string>>();
        readonly List<MessagesList> lists = new List<MessagesList>();
        ulong lastMessagesId = 5000;

        static string MessagesNow()
        {
            return DateTime.UtcNow.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>The user (an access token's holder) with this ID or screen name, or null.</summary>
        TokenInfo MessagesUser(string idOrName)
        {
            lock (sync)
                return tokens.Values.FirstOrDefault(t => t.IsAccess && idOrName != null &&
                    (t.UserId == idOrName || string.Equals(t.ScreenName, idOrName, StringComparison.OrdinalIgnoreCase)));
        }

        string MessagesUserXml(string element, string userId)
        {
            var user = MessagesUser(userId);
            return "<" + element + "><id>" + user.UserId + "</id><name>" + SecurityElement.Escape(user.ScreenName) + "</name><screen_name>" +
                   SecurityElement.Escape(user.ScreenName) + "</screen_name></" + element + ">";
        }

        // direct messages

        string DirectMessageXml(Dictionary<string, string> m)
        {
            return "<direct_message><id>" + m["id"] + "</id><sender_id>" + m["sender_id"] + "</sender_id><text>" + SecurityElement.Escape(m["text"]) +
                   "</text><recipient_id>" + m["recipient_id"] + "</recipient_id><created_at>" + m["created_at"] + "</created_at><sender_screen_name>" +
                   MessagesUser(m["sender_id"]).ScreenName + "</sender_screen_name><recipient_screen_name>" + MessagesUser(m["recipient_id"]).ScreenName +
                   "</recipient_screen_name>" + MessagesUserXml("sender", m["sender_id"]) + MessagesUserXml("recipient", m["recipient_id"]) + "</direct_message>";
        }

        [Route("POST", "/1/direct_messages/new.xml")]
        ApiResponse DirectMessageNew(ApiRequest r)
        {
            var recipient = MessagesUser(r["user"]);
            if (recipient == null) return ApiResponse.Error(404, r.Path, "User not found.");
            string text = r["text"];
            if (string.IsNullOrEmpty(text)) return ApiResponse.Error(403, r.Path, "Missing required parameter: text.");
            // Each link becomes a short link made from the hash of the link text, not one issued
            // by the real link-wrapping service.
            if (r["wrap_links"] == "true")
                text = Regex.Replace(text, @"https?://\S+", m => "http://t.co/" + ((uint)m.Value.GetHashCode()).ToString("x"));
            var message = new Dictionary<string, string>
            {
                { "sender_id", r.Token.UserId }, { "recipient_id", recipient.UserId }, { "text", text }, { "created_at", MessagesNow() }
            };
            lock (directMessages)
            {
                message["id"] = (++lastMessagesId).ToString(CultureInfo.InvariantCulture);
                directMessages.Add(message);
            }
            return ApiResponse.Xml(DirectMessageXml(message));
        }

        [Route("GET", "/1/direct_messages.xml")]
        [Route("GET", "/1/direct_messages/sent.xml")]
        ApiResponse DirectMessageList(ApiRequest r)
        {
            string side = r.Path.EndsWith("/sent.xml") ? "sender_id" : "recipient_id";
            ulong sinceId = r["since_id"] == null ? 0 : ulong.Parse(r["since_id"]), maxId = r["max_id"] == null ? ulong.MaxValue : ulong.Parse(r["max_id"]);
            int count = r["count"] == null ? 20 : int.Parse(r["count"]), page = r["page"] == null ? 1 : int.Parse(r["page"]);
            List<Dictionary<string, string>> found;
            lock (directMessages)
                found = directMessages.Where(m => m[side] == r.Token.UserId && ulong.Parse(m["id"]) > sinceId && ulong.Parse(m["id"]) <= maxId)
                    .Reverse().Skip((page - 1) * count).Take(count).ToList();
            return ApiResponse.Xml("<direct-messages type=\"array\">" + string.Concat(found.Select(DirectMessageXml)) + "</direct-messages>");
        }

        [Route("GET", "/1/direct_messages/show/{id}.xml")]
        ApiResponse DirectMessageShow(ApiRequest r)
        {
            Dictionary<string, string> message;
            lock (directMessages)
                message = directMessages.FirstOrDefault(m => m["id"] == r["id"] && (m["sender_id"] == r.Token.UserId || m["recipient_id"] == r.Token.UserId));
            return message == null ? ApiResponse.Error(404, r.Path, "No direct message with that ID found.") : ApiResponse.Xml(DirectMessageXml(message));
        }

        [Route("POST", "/1/direct_messages/destroy/{id}.xml")]
        ApiResponse DirectMessageDestroy(ApiRequest r)
        {
            Dictionary<string, string> message;
            lock (directMessages)
            {
                message = directMessages.FirstOrDefault(m => m["id"] == r["id"] && (m["sender_id"] == r.Token.UserId || m["recipient_id"] == r.Token.UserId));
                directMessages.Remove(message);
            }
            return message == null ? ApiResponse.Error(404, r.Path, "No direct message with that ID found.") : ApiResponse.Xml(DirectMessageXml(message));
        }

        // favorites

        /// <summary>A copy of a kept status, marked favorited as the requester sees it.</summary>
        Dictionary<string, object> FavoriteStatus(Dictionary<string, object> status, string viewerId)
        {
            var copy = new Dictionary<string, object>(status);
            lock (favorites) copy["favorited"] = favorites.Contains(Tuple.Create(viewerId, status["id"].ToString()));
            return copy;
        }

        [Route("GET", "/1/favorites.json")]
        [Route("GET", "/1/favorites/{id}.json")]
        ApiResponse FavoritesList(ApiRequest r)
        {
            var user = r["id"] == null ? r.Token : MessagesUser(r["id"]);
            if (user == null) return ApiResponse.Error(404, r.Path, "User not found.");
            int page = r["page"] == null ? 1 : int.Parse(r["page"], CultureInfo.InvariantCulture);
            List<Dictionary<string, object>> found;
            lock (statuses)
                lock (favorites)
                    found = statuses.Where(s => favorites.Contains(Tuple.Create(user.UserId, s["id"].ToString()))).Skip((page - 1) * 20).Take(20).ToList();
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(found.Select(s => FavoriteStatus(s, r.Token.UserId)).ToList()));
        }

        [Route("POST", "/1/favorites/create/{id}.json")]
        ApiResponse FavoritesCreate(ApiRequest r) { return FavoritesMark(r, true); }

        [Route("POST", "/1/favorites/destroy/{id}.json")]
        ApiResponse FavoritesDestroy(ApiRequest r) { return FavoritesMark(r, false); }

        ApiResponse FavoritesMark(ApiRequest r, bool mark)
        {
            Dictionary<string, object> status;
            lock (statuses) status = statuses.FirstOrDefault(s => s["id"].ToString() == r["id"]);
            if (status == null) return ApiResponse.Error(404, r.Path, "No status found with that ID.");
            var favorite = Tuple.Create(r.Token.UserId, r["id"]);
            lock (favorites)
                if (mark ? !favorites.Add(favorite) : !favorites.Remove(favorite))
                    return ApiResponse.Error(403, r.Path, mark ? "You have already favorited this status." : "You have not favorited this status.");
            return ApiResponse.Json(new JavaScriptSerializer().Serialize(FavoriteStatus(status, r.Token.UserId)));
        }

        // lists

        string ListXml(MessagesList list, string viewerId)
        {
            string owner = MessagesUser(list.OwnerId).ScreenName;
            lock (lists)
                return "<list><id>" + list.Id + "</id><name>" + SecurityElement.Escape(list.Name) + "</name><full_name>@" + owner + "/" + list.Slug +
                       "</full_name><slug>" + list.Slug + "</slug><description>" + SecurityElement.Escape(list.Description) + "</description><subscriber_count>" +
                       list.Subscribers.Count + "</subscriber_count><member_count>" + list.Members.Count + "</member_count><uri>/" + owner + "/" + list.Slug +
                       "</uri><following>" + (list.Subscribers.Contains(viewerId) ? "true" : "false") + "</following><mode>" + list.Mode + "</mode><created_at>" +
                       list.CreatedAt + "</created_at>" + MessagesUserXml("user", list.OwnerId) + "</list>";
        }

        /// <summary>The list a request names by list_id, or by slug with owner_id or owner_screen_name.</summary>
        MessagesList ListFind(ApiRequest r)
        {
            var owner = MessagesUser(r["owner_id"] ?? r["owner_screen_name"]);
            lock (lists)
                return lists.FirstOrDefault(l => r["list_id"] != null
                    ? l.Id.ToString(CultureInfo.InvariantCulture) == r["list_id"]
                    : owner != null && l.OwnerId == owner.UserId && l.Slug == r["slug"]);
        }

        /// <summary>Runs change on the list the request names when the requester may (owner only, unless anyone may).</summary>
        ApiResponse ListChange(ApiRequest r, bool ownerOnly, Func<MessagesList, ApiResponse> change)
        {
            var list = ListFind(r);
            if (list == null) return ApiResponse.Error(404, r.Path, "The specified list was not found.");
            if (ownerOnly && list.OwnerId != r.Token.UserId) return ApiResponse.Error(403, r.Path, "You do not own this list.");
            return change(list) ?? ApiResponse.Xml(ListXml(list, r.Token.UserId));
        }

        [Route("POST", "/1/lists/create.xml")]
        ApiResponse ListCreate(ApiRequest r)
        {
            if (string.IsNullOrEmpty(r["name"])) return ApiResponse.Error(403, r.Path, "Missing required parameter: name.");
            var list = new MessagesList
            {
                Name = r["name"], Slug = Regex.Replace(r["name"].ToLowerInvariant(), "[^a-z0-9]+", "-"), Mode = r["mode"] ?? "public",
                Description = r["description"] ?? "", OwnerId = r.Token.UserId, CreatedAt = MessagesNow()
            };
            lock (lists)
            {
                if (lists.Any(l => l.OwnerId == list.OwnerId && l.Slug == list.Slug))
                    return ApiResponse.Error(403, r.Path, "You already have a list with that name.");
                list.Id = ++lastMessagesId;
                lists.Add(list);
            }
            return ApiResponse.Xml(ListXml(list, r.Token.UserId));
        }

        [Route("POST", "/1/lists/update.xml")]
        ApiResponse ListUpdate(ApiRequest r)
        {
            return ListChange(r, true, list =>
            {
                lock (lists)
                {
                    list.Mode = r["mode"] ?? list.Mode;
                    list.Description = r["description"] ?? list.Description;
                }
                return null;
            });
        }

        [Route("POST", "/1/lists/destroy.xml")]
        ApiResponse ListDestroy(ApiRequest r)
        {
            return ListChange(r, true, list =>
            {
                lock (lists) lists.Remove(list);
                return null;
            });
        }

        [Route("POST", "/1/lists/members/create.xml")]
        [Route("POST", "/1/lists/members/create_all.xml")]
        [Route("POST", "/1/lists/members/destroy.xml")]
        ApiResponse ListMembers(ApiRequest r)
        {
            var names = (r["user_id"] ?? r["screen_name"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var users = names.Select(MessagesUser).ToList();
            if (users.Count == 0 || users.Contains(null)) return ApiResponse.Error(404, r.Path, "User not found.");
            return ListChange(r, true, list =>
            {
                lock (lists)
                    foreach (var user in users)
                        if (r.Path.EndsWith("/destroy.xml")) list.Members.Remove(user.UserId); else list.Members.Add(user.UserId);
                return null;
            });
        }

        [Route("POST", "/1/lists/subscribers/create.xml")]
        [Route("POST", "/1/lists/subscribers/destroy.xml")]
        ApiResponse ListSubscribers(ApiRequest r)
        {
            return ListChange(r, false, list =>
            {
                lock (lists)
                    if (r.Path.EndsWith("/create.xml")) list.Subscribers.Add(r.Token.UserId); else list.Subscribers.Remove(r.Token.UserId);
                return null;
            });
        }

        /// <summary>The lists the viewer may see (public ones and its own) that pass the filter.</summary>
        List<MessagesList> ListsSeen(string viewerId, Func<MessagesList, bool> filter)
        {
            lock (lists) return lists.Where(l => (l.Mode == "public" || l.OwnerId == viewerId) && filter(l)).ToList();
        }

        /// <summary>A user's lists: those it owns, those it belongs to (only the signer's with filter_to_owned_lists), those it subscribes to, or all it owns or subscribes to.</summary>
        [Route("GET", "/1/lists.xml")]
        [Route("GET", "/1/lists/all.xml")]
        [Route("GET", "/1/lists/memberships.xml")]
        [Route("GET", "/1/lists/subscriptions.xml")]
        ApiResponse ListsOfUser(ApiRequest r)
        {
            var user = MessagesUser(r["user_id"] ?? r["screen_name"]);
            if (user == null) return ApiResponse.Error(404, r.Path, "User not found.");
            string id = user.UserId, viewer = r.Token.UserId;
            Func<MessagesList, bool> filter =
                r.Path.EndsWith("/all.xml") ? l => l.OwnerId == id || l.Subscribers.Contains(id)
                : r.Path.EndsWith("/memberships.xml") ? l => l.Members.Contains(id) && (r["filter_to_owned_lists"] != "true" || l.OwnerId == viewer)
                : r.Path.EndsWith("/subscriptions.xml") ? l => l.Subscribers.Contains(id)
                : (Func<MessagesList, bool>)(l => l.OwnerId == id);
            // Every matching list comes back in one answer with both cursors at 0, and any cursor
            // parameter is ignored, unlike the real endpoint, which pages its lists by cursor.
            return ApiResponse.Xml("<lists_list><lists type=\"array\">" + string.Concat(ListsSeen(viewer, filter).Select(l => ListXml(l, viewer))) +
                                   "</lists><next_cursor>0</next_cursor><previous_cursor>0</previous_cursor></lists_list>");
        }

        /// <summary>Runs read on the list the request names when the requester may see it (a public list, or its own).</summary>
        ApiResponse ListRead(ApiRequest r, Func<MessagesList, ApiResponse> read)
        {
            return ListChange(r, false, list => list.Mode == "public" || list.OwnerId == r.Token.UserId ? read(list) : ApiResponse.Error(404, r.Path, "The specified list was not found."));
        }

        [Route("GET", "/1/lists/show.xml")]
        ApiResponse ListShow(ApiRequest r) { return ListRead(r, list => null); }

        /// <summary>The statuses of a list's members that RoutesStatus.cs keeps, newest first, within since_id, max_id, per_page and page.</summary>
        [Route("GET", "/1/lists/statuses.xml")]
        ApiResponse ListStatuses(ApiRequest r)
        {
            ulong sinceId = r["since_id"] == null ? 0 : ulong.Parse(r["since_id"]), maxId = r["max_id"] == null ? ulong.MaxValue : ulong.Parse(r["max_id"]);
            int count = r["per_page"] == null ? 20 : int.Parse(r["per_page"]), page = r["page"] == null ? 1 : int.Parse(r["page"]);
            return ListRead(r, list =>
            {
                List<Dictionary<string, object>> found;
                lock (statuses)
                    lock (lists)
                        found = statuses.Where(s => list.Members.Contains(StatusAuthor(s)) && (ulong)s["id"] > sinceId && (ulong)s["id"] <= maxId)
                            .Skip((page - 1) * count).Take(count).ToList();
                return ApiResponse.Xml("<statuses type=\"array\">" + string.Concat(found.Select(s => ListXmlOf("status", s))) + "</statuses>");
            });
        }

        [Route("GET", "/1/lists/members.xml")]
        [Route("GET", "/1/lists/subscribers.xml")]
        ApiResponse ListUsers(ApiRequest r)
        {
            return ListRead(r, list =>
            {
                List<string> ids;
                lock (lists) ids = (r.Path.EndsWith("/members.xml") ? list.Members : list.Subscribers).ToList();
                // All members or subscribers come back at once with both cursors at 0, whatever
                // cursor the request gives, while the real endpoint pages them by cursor.
                return ApiResponse.Xml("<users_list><users type=\"array\">" + string.Concat(ids.Select(id => MessagesUserXml("user", id))) +
                                       "</users><next_cursor>0</next_cursor><previous_cursor>0</previous_cursor></users_list>");
            });
        }

        [Route("GET", "/1/lists/members/show.xml")]
        [Route("GET", "/1/lists/subscribers/show.xml")]
        ApiResponse ListUserShow(ApiRequest r)
        {
            var user = MessagesUser(r["user_id"] ?? r["screen_name"]);
            bool members = r.Path.StartsWith("/1/lists/members/");
            return ListRead(r, list =>
            {
                lock (lists)
                    if (user == null || !(members ? list.Members : list.Subscribers).Contains(user.UserId))
                        return ApiResponse.Error(404, r.Path, members ? "The specified user is not a member of this list." : "The specified user is not a subscriber of this list.");
                return ApiResponse.Xml(MessagesUserXml("user", user.UserId));
            });
        }

        /// <summary>A kept status as XML: an element per field, a list's values as item elements.</summary>
        static string ListXmlOf(string name, object value)
        {
            var fields = value as Dictionary<string, object>;
            var items = value as System.Collections.IEnumerable;
            string inner = fields != null ? string.Concat(fields.Select(f => ListXmlOf(f.Key, f.Value)))
                : value is string || items == null ? SecurityElement.Escape(value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture))
                : string.Concat(items.Cast<object>().Select(item => ListXmlOf("item", item)));
            return "<" + name + ">" + inner + "</" + name + ">";
        }

        // saved searches (RoutesExecute.cs keeps them and answers create)

        [Route("POST", "/1/saved_searches/destroy/{id}.xml")]
        ApiResponse SavedSearchDestroy(ApiRequest r)
        {
            Tuple<string, int, string, DateTime> search;
            lock (sync)
            {
                search = savedSearches.FirstOrDefault(s => s.Item2.ToString(CultureInfo.InvariantCulture) == r["id"] && s.Item1 == r.Token.UserId);
                savedSearches.Remove(search);
            }
            return search == null ? ApiResponse.Error(404, r.Path, "No saved search with that ID.") : ApiResponse.Xml(SavedSearchXml(search));
        }
    }
}
