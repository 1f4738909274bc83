using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Blocks and unblocks users.
    /// </summary>
    public static class BlocksExtensions
    {
        /// <summary>
        /// Blocks the user with the ID or screen name id.
        /// </summary>
        public static User CreateBlock(this TwitterContext twitterCtx, string id)
        {
            return CreateBlock(twitterCtx, id, null);
        }

        /// <summary>
        /// Blocks the user; the callback, when given, receives the user blocked.
        /// </summary>
        public static User CreateBlock(this TwitterContext twitterCtx, string id, Action<TwitterAsyncResponse<User>> callback)
        {
            return Execute(twitterCtx, "blocks/create", id, callback);
        }

        /// <summary>
        /// Unblocks the user with the ID or screen name id.
        /// </summary>
        public static User DestroyBlock(this TwitterContext twitterCtx, string id)
        {
            return DestroyBlock(twitterCtx, id, null);
        }

        /// <summary>
        /// Unblocks the user; the callback, when given, receives the user unblocked.
        /// </summary>
        public static User DestroyBlock(this TwitterContext twitterCtx, string id, Action<TwitterAsyncResponse<User>> callback)
        {
            return Execute(twitterCtx, "blocks/destroy", id, callback);
        }

        /// <summary>
        /// Posts path/{id} through the context's executor and reads the user the answer holds; with a callback in the
        /// background, and the callback receives the user or the error.
        /// </summary>
        static User Execute(TwitterContext twitterCtx, string path, string id, Action<TwitterAsyncResponse<User>> callback)
        {
            if (string.IsNullOrEmpty(id))
                throw new ArgumentException("id is a required parameter.", "id");

            var reqProc = new BlocksRequestProcessor<User> { BaseUrl = twitterCtx.BaseUrl };
            string url = FriendshipExtensions.UserUrl(twitterCtx, path, id);
            return twitterCtx.ExecuteAction(reqProc, url, new Dictionary<string, string>(), answer => reqProc.ProcessActionResult(answer, null), callback);
        }
    }
}
