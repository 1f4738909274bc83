using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Saves and destroys the user's searches.
    /// </summary>
    public static class SavedSearchExtensions
    {
        public static SavedSearch CreateSavedSearch(this TwitterContext ctx, string query)
        {
            return CreateSavedSearch(ctx, query, null);
        }

        /// <summary>
        /// Saves the search query; with a callback in the background, and the callback receives the search.
        /// </summary>
        public static SavedSearch CreateSavedSearch(this TwitterContext ctx, string query, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            if (string.IsNullOrEmpty(query))
                throw new ArgumentException("query is required.", "query");

            return Execute(ctx, "saved_searches/create.xml", new Dictionary<string, string> { { "query", query } }, SavedSearchAction.Create, callback);
        }

        public static SavedSearch DestroySavedSearch(this TwitterContext ctx, int id)
        {
            return DestroySavedSearch(ctx, id, null);
        }

        /// <summary>
        /// Destroys the saved search with ID id; with a callback in the background, and the callback receives the search.
        /// </summary>
        public static SavedSearch DestroySavedSearch(this TwitterContext ctx, int id, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            if (id <= 0)
                throw new ArgumentException("Invalid Saved Search ID: " + id, "id");

            return Execute(ctx, "saved_searches/destroy/" + id + ".xml", new Dictionary<string, string>(), SavedSearchAction.Destroy, callback);
        }

        static SavedSearch Execute(TwitterContext ctx, string path, Dictionary<string, string> parameters, SavedSearchAction action, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            var reqProc = new SavedSearchRequestProcessor<SavedSearch> { BaseUrl = ctx.BaseUrl };
            return ctx.ExecuteAction(reqProc, ctx.BaseUrl + path, parameters, answer => reqProc.ProcessActionResult(answer, action), callback);
        }
    }
}
