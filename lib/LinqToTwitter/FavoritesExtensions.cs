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

        static Status Execute(TwitterContext ctx, string path, string id, Action<TwitterAsyncResponse<Status>> callback)
        {
            if (string.IsNullOrEmpty(id))
                throw new ArgumentException("id is a required parameter.", "id");

            var reqProc = new FavoritesRequestProcessor<Status> { BaseUrl = ctx.BaseUrl };
            return ctx.ExecuteAction(reqProc, ctx.BaseUrl + path + id + ".json", new Dictionary<string, string>(),
                answer => reqProc.ProcessActionResult(answer, FavoritesAction.SingleStatus), callback);
        }
    }
}
