/*
 * Sends list changes through the TwitterContext. Each public method builds a name/value parameter
 * dictionary, checks the required identifiers, and hands the dictionary and an XML path to
 * Execute. The overloads without a callback pass null for it. Execute creates a
 * ListRequestProcessor and has ctx.ExecuteAction send the parameters, then turns the answer into
 * the changed List through ProcessActionResult. AddListParameters and AddUserParameters are
 * internal because ListRequestProcessor calls them too, so queries and actions follow the same
 * identifier rules and throw the same ArgumentExceptions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Creates, updates and deletes lists, adds and deletes their members, subscribes and unsubscribes. A list is
    /// named by its ID, or by its slug with its owner's ID or screen name.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// The parameter an ArgumentException names when neither a list ID nor a slug is given.
        /// </summary>
        internal const string ListOrSlugParam = "ListIdOrSlug";

        /// <summary>
        /// The parameter an ArgumentException names when a slug comes without its owner.
        /// </summary>
        internal const string OwnerIDOrOwnerScreenNameParam = "OwnerIdOrOwnerScreenName";

        /// <summary>
        /// The parameter an ArgumentException names when neither a user ID nor a screen name is given.
        /// </summary>
        internal const string UserIDOrScreenNameParam = "UserIdOrScreenName";

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List CreateList(this TwitterContext ctx, string listName, string mode, string description)
        {
            return CreateList(ctx, listName, mode, description, null);
        }

        /// <summary>
        /// Creates the list listName of the user, public or private by mode.
        /// </summary>
        public static List CreateList(this TwitterContext ctx, string listName, string mode, string description, Action<TwitterAsyncResponse<List>> callback)
        {
            // Only the name is required; an empty name throws before any request is made.
            if (string.IsNullOrEmpty(listName))
                throw new ArgumentException("listName is required.", "listName");

            // mode and description are sent only when they are non-empty.
            var parameters = new Dictionary<string, string> { { "name", listName } };
            AddOptional(parameters, "mode", mode);
            AddOptional(parameters, "description", description);
            // The answer is read by ListRequestProcessor.ProcessActionResult into the created
            // list.
            return Execute(ctx, "lists/create.xml", parameters, ListAction.Create, callback);
        }

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List UpdateList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, string mode, string description)
        {
            return UpdateList(ctx, listID, slug, ownerID, ownerScreenName, mode, description, null);
        }

        /// <summary>
        /// Changes the mode and the description of a list.
        /// </summary>
        public static List UpdateList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, string mode, string description, Action<TwitterAsyncResponse<List>> callback)
        {
            // Nothing requires mode or description; with neither given, only the list identifiers
            // are sent.
            var parameters = new Dictionary<string, string>();
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            AddOptional(parameters, "mode", mode);
            AddOptional(parameters, "description", description);
            return Execute(ctx, "lists/update.xml", parameters, ListAction.Update, callback);
        }

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List DeleteList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName)
        {
            return DeleteList(ctx, listID, slug, ownerID, ownerScreenName, null);
        }

        public static List DeleteList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, Action<TwitterAsyncResponse<List>> callback)
        {
            // Only the list identifiers are sent; AddListParameters throws if they are missing.
            var parameters = new Dictionary<string, string>();
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            return Execute(ctx, "lists/destroy.xml", parameters, ListAction.Delete, callback);
        }

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List AddMemberToList(this TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName)
        {
            return AddMemberToList(ctx, userID, screenName, listID, slug, ownerID, ownerScreenName, null);
        }

        /// <summary>
        /// Adds the user named by userID or screenName to a list.
        /// </summary>
        public static List AddMemberToList(this TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName, Action<TwitterAsyncResponse<List>> callback)
        {
            // The user is checked before the list, so when both are missing the error names
            // UserIdOrScreenName.
            var parameters = new Dictionary<string, string>();
            AddUserParameters(parameters, userID, screenName);
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            return Execute(ctx, "lists/members/create.xml", parameters, ListAction.AddMember, callback);
        }

        /// <summary>
        /// The four public AddMemberRangeToList overloads all forward to the private one, passing
        /// null for whichever of the id list, name list or callback they lack.
        /// </summary>
        public static List AddMemberRangeToList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, List<string> screenNames)
        {
            return AddMemberRangeToList(ctx, listID, slug, ownerID, ownerScreenName, null, screenNames, null);
        }

        public static List AddMemberRangeToList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, List<string> screenNames, Action<TwitterAsyncResponse<List>> callback)
        {
            return AddMemberRangeToList(ctx, listID, slug, ownerID, ownerScreenName, null, screenNames, callback);
        }

        public static List AddMemberRangeToList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, List<ulong> userIDs)
        {
            return AddMemberRangeToList(ctx, listID, slug, ownerID, ownerScreenName, userIDs, null, null);
        }

        public static List AddMemberRangeToList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, List<ulong> userIDs, Action<TwitterAsyncResponse<List>> callback)
        {
            return AddMemberRangeToList(ctx, listID, slug, ownerID, ownerScreenName, userIDs, null, callback);
        }

        /// <summary>
        /// Adds the users named by userIDs or by screenNames to a list in one request, each set comma-separated.
        /// </summary>
        static List AddMemberRangeToList(TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, IEnumerable<ulong> userIDs, List<string> screenNames, Action<TwitterAsyncResponse<List>> callback)
        {
            // An empty sequence counts as not given, so empty userIDs with null screenNames
            // throws; when both are given, both are sent.
            bool hasIDs = userIDs != null && userIDs.Any();
            bool hasNames = screenNames != null && screenNames.Any();
            if (!hasIDs && !hasNames)
                throw new ArgumentException("Either userIDs or screenNames is required.", UserIDOrScreenNameParam);

            var parameters = new Dictionary<string, string>();
            // Here the list is checked before the users are added, unlike AddMemberToList, so a
            // missing list throws even when users are given.
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            if (hasIDs)
                parameters.Add("user_id", string.Join(",", userIDs.Select(id => id.ToString(CultureInfo.InvariantCulture))));
            if (hasNames)
                parameters.Add("screen_name", string.Join(",", screenNames));
            return Execute(ctx, "lists/members/create_all.xml", parameters, ListAction.AddMemberRange, callback);
        }

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List DeleteMemberFromList(this TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName)
        {
            return DeleteMemberFromList(ctx, userID, screenName, listID, slug, ownerID, ownerScreenName, null);
        }

        public static List DeleteMemberFromList(this TwitterContext ctx, string userID, string screenName, string listID, string slug, string ownerID, string ownerScreenName, Action<TwitterAsyncResponse<List>> callback)
        {
            // The user is checked first, then the list, in the same order as AddMemberToList.
            var parameters = new Dictionary<string, string>();
            AddUserParameters(parameters, userID, screenName);
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            return Execute(ctx, "lists/members/destroy.xml", parameters, ListAction.DeleteMember, callback);
        }

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List SubscribeToList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName)
        {
            return SubscribeToList(ctx, listID, slug, ownerID, ownerScreenName, null);
        }

        public static List SubscribeToList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, Action<TwitterAsyncResponse<List>> callback)
        {
            // Only the list identifiers are sent; the subscriber is the user whose request it is.
            var parameters = new Dictionary<string, string>();
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            return Execute(ctx, "lists/subscribers/create.xml", parameters, ListAction.Subscribe, callback);
        }

        /// <summary>
        /// Same as the overload below, with no callback.
        /// </summary>
        public static List UnsubscribeFromList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName)
        {
            return UnsubscribeFromList(ctx, listID, slug, ownerID, ownerScreenName, null);
        }

        public static List UnsubscribeFromList(this TwitterContext ctx, string listID, string slug, string ownerID, string ownerScreenName, Action<TwitterAsyncResponse<List>> callback)
        {
            var parameters = new Dictionary<string, string>();
            AddListParameters(parameters, listID, slug, ownerID, ownerScreenName);
            return Execute(ctx, "lists/subscribers/destroy.xml", parameters, ListAction.Unsubscribe, callback);
        }

        /// <summary>
        /// list_id, or slug with owner_id or owner_screen_name: one of ID and slug is required, and a slug needs its owner.
        /// </summary>
        internal static void AddListParameters(IDictionary<string, string> parameters, string listID, string slug, string ownerID, string ownerScreenName)
        {
            // Both checks run before anything is added, so on a throw the dictionary gains no list
            // entries.
            if (string.IsNullOrEmpty(listID) && string.IsNullOrEmpty(slug))
                throw new ArgumentException("Either listID or slug is required.", ListOrSlugParam);
            // A slug alone does not name a list: slug "friends" with no owner throws, while adding
            // ownerScreenName sends both slug and owner_screen_name.
            if (!string.IsNullOrEmpty(slug) && string.IsNullOrEmpty(ownerID) && string.IsNullOrEmpty(ownerScreenName))
                throw new ArgumentException("If using slug, you must also provide either ownerID or ownerScreenName.", OwnerIDOrOwnerScreenNameParam);

            // Every non-empty value is sent, so a listID and a slug given together both go out.
            AddOptional(parameters, "list_id", listID);
            AddOptional(parameters, "slug", slug);
            AddOptional(parameters, "owner_id", ownerID);
            AddOptional(parameters, "owner_screen_name", ownerScreenName);
        }

        /// <summary>
        /// user_id or screen_name, one of them required.
        /// </summary>
        internal static void AddUserParameters(IDictionary<string, string> parameters, string userID, string screenName)
        {
            // Throws before adding anything when both values are null or empty.
            if (string.IsNullOrEmpty(userID) && string.IsNullOrEmpty(screenName))
                throw new ArgumentException("Either userID or screenName is required.", UserIDOrScreenNameParam);

            // When both are given, both are sent.
            AddOptional(parameters, "user_id", userID);
            AddOptional(parameters, "screen_name", screenName);
        }

        /// <summary>
        /// A null or empty value counts as not given. Dictionary.Add throws on a repeated key, so
        /// each name can be added only once per dictionary.
        /// </summary>
        static void AddOptional(IDictionary<string, string> parameters, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
                parameters.Add(name, value);
        }

        /// <summary>
        /// Shared by every action; only the path, the parameters and the ListAction differ.
        /// </summary>
        static List Execute(TwitterContext ctx, string path, Dictionary<string, string> parameters, ListAction action, Action<TwitterAsyncResponse<List>> callback)
        {
            // The processor needs only BaseUrl here, since it only parses the action's answer.
            var reqProc = new ListRequestProcessor<List> { BaseUrl = ctx.BaseUrl };
            // The full URL is ctx.BaseUrl plus the path, such as lists/destroy.xml; the answer
            // lambda passes the action to ProcessActionResult, and the callback is passed on
            // unchanged.
            return ctx.ExecuteAction(reqProc, ctx.BaseUrl + path, parameters, answer => reqProc.ProcessActionResult(answer, action), callback);
        }
    }
}
