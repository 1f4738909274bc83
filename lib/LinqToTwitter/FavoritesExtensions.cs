using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Marks and unmarks statuses as favorites.
    /// </summary>
    public static class FavoritesExtensions
    {
        /// <summary>
        /// Marks the status with ID id as a favorite of the user.
        /// </summary>
        public static Status CreateFavorite(this TwitterContext ctx, string id)
        {
            return CreateFavorite(ctx, id, null);
        }

        /// <summary>
        /// Marks the status with ID id as a favorite; with a callback in the background, and the callback receives the status.
        /// </summary>
        public static Status CreateFavorite(this TwitterContext ctx, string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            return Execute(ctx, "favorites/create/", id, callback);
        }

        /// <summary>
        /// Unmarks the favorite status with ID id.
        /// </summary>
        public static Status DestroyFavorite(this TwitterContext ctx, string id)
        {
            return DestroyFavorite(ctx, id, null);
        }

        /// <summary>
        /// Unmarks the favorite status with ID id; with a callback in the background, and the callback receives the status.
        /// </summary>
        public static Status DestroyFavorite(this TwitterContext ctx, string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            return Execute(ctx, "favorites/destroy/", id, callback);
        }

        /// <summary>
        /// Posts to path/{id} through the context's executor and reads the status the answer holds. With a callback
        /// the executor posts in the background and hands the status to the callback; nothing is returned then. The executor's own callback is kept.
        /// </summary>
        static Status Execute(TwitterContext ctx, string path, string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            if (string.IsNullOrEmpty(id))
                throw new ArgumentException("id is a required parameter.", "id");

            var reqProc = new FavoritesRequestProcessor<Status> { BaseUrl = ctx.BaseUrl };
            Delegate previous = ctx.TwitterExecutor.AsyncCallback;
            ctx.TwitterExecutor.AsyncCallback = callback;
            string resultsJson;
            try
            {
                resultsJson = ctx.TwitterExecutor.ExecuteTwitter(ctx.BaseUrl + path + id + ".json", new Dictionary<string, string>(), reqProc);
            }
            finally
            {
                ctx.TwitterExecutor.AsyncCallback = previous;
            }
            return callback == null ? reqProc.ProcessActionResult(resultsJson, FavoritesAction.SingleStatus) : null;
        }
    }
}
