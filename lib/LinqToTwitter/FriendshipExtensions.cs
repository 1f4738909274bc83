using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Follows and unfollows users, and changes the settings of a friendship.
    /// </summary>
    public static class FriendshipExtensions
    {
        /// <summary>
        /// Follows the user named by id (an ID or a screen name), userID or screenName; follow turns on device
        /// notifications of the user's statuses.
        /// </summary>
        public static User CreateFriendship(this TwitterContext ctx, string id, string userID, string screenName, bool follow)
        {
            return CreateFriendship(ctx, id, userID, screenName, follow, null);
        }

        /// <summary>
        /// Follows the user; the callback, when given, receives the user followed.
        /// </summary>
        public static User CreateFriendship(this TwitterContext ctx, string id, string userID, string screenName, bool follow, Action<TwitterAsyncResponse<User>> callback)
        {
            Dictionary<string, string> postData = UserPostData(id, userID, screenName);
            if (follow)
                postData.Add("follow", "true");
            return Execute(ctx, UserUrl(ctx, "friendships/create", id), postData, FriendshipAction.Create, callback);
        }

        /// <summary>
        /// Stops following the user named by id (an ID or a screen name), userID or screenName.
        /// </summary>
        public static User DestroyFriendship(this TwitterContext ctx, string id, string userID, string screenName)
        {
            return DestroyFriendship(ctx, id, userID, screenName, null);
        }

        /// <summary>
        /// Stops following the user; the callback, when given, receives the user unfollowed.
        /// </summary>
        public static User DestroyFriendship(this TwitterContext ctx, string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback)
        {
            return Execute(ctx, UserUrl(ctx, "friendships/destroy", id), UserPostData(id, userID, screenName), FriendshipAction.Destroy, callback);
        }

        /// <summary>
        /// Whether the friend's retweets show and whether its statuses go to the user's device.
        /// </summary>
        public static Friendship UpdateFriendshipSettings(this TwitterContext ctx, string screenName, bool retweets, bool device)
        {
            return UpdateFriendshipSettings(ctx, screenName, retweets, device, null);
        }

        /// <summary>
        /// Changes the friendship's settings; the callback, when given, receives the friendship as it now stands.
        /// </summary>
        public static Friendship UpdateFriendshipSettings(this TwitterContext ctx, string screenName, bool retweets, bool device, Action<TwitterAsyncResponse<Friendship>> callback)
        {
            if (string.IsNullOrEmpty(screenName))
                throw new ArgumentException("screenName is a required parameter.", "screenName");

            var postData = new Dictionary<string, string>
            {
                { "screen_name", screenName },
                { "retweets", retweets ? "true" : "false" },
                { "device", device ? "true" : "false" }
            };
            return Execute(ctx, ctx.BaseUrl + "friendships/update.xml", postData, FriendshipAction.Update, callback);
        }

        /// <summary>
        /// The action's URL: path/{id} when an ID is given.
        /// </summary>
        internal static string UserUrl(TwitterContext ctx, string path, string id)
        {
            return ctx.BaseUrl + path + (string.IsNullOrEmpty(id) ? "" : "/" + Uri.EscapeDataString(id)) + ".xml";
        }

        /// <summary>
        /// The user_id and screen_name that name the user, one of id, userID and screenName being required.
        /// </summary>
        static Dictionary<string, string> UserPostData(string id, string userID, string screenName)
        {
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(userID) && string.IsNullOrEmpty(screenName))
                throw new ArgumentException("Either id, userID, or screenName is a required parameter.", "id");

            var postData = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(userID))
                postData.Add("user_id", userID);
            if (!string.IsNullOrEmpty(screenName))
                postData.Add("screen_name", screenName);
            return postData;
        }

        /// <summary>
        /// Posts through the context's executor and reads the action's answer; with a callback in the background,
        /// and the callback receives the answer or the error.
        /// </summary>
        static T Execute<T>(TwitterContext ctx, string url, Dictionary<string, string> postData, FriendshipAction action, Action<TwitterAsyncResponse<T>> callback) where T : class
        {
            var reqProc = new FriendshipRequestProcessor<T> { BaseUrl = ctx.BaseUrl };
            return ctx.ExecuteAction(reqProc, url, postData, answer => reqProc.ProcessActionResult(answer, action), callback);
        }
    }
}
