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
        /// Saves the search query; the callback, when given, receives the search saved.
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
        /// Destroys the saved search with ID id; the callback, when given, receives the search destroyed.
        /// </summary>
        public static SavedSearch DestroySavedSearch(this TwitterContext ctx, int id, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            if (id <= 0)
                throw new ArgumentException("Invalid Saved Search ID: " + id, "id");

            return Execute(ctx, "saved_searches/destroy/" + id + ".xml", new Dictionary<string, string>(), SavedSearchAction.Destroy, callback);
        }

        /// <summary>
        /// Posts to path through the context's executor and reads the search the answer holds; a callback receives it too.
        /// </summary>
        static SavedSearch Execute(TwitterContext ctx, string path, Dictionary<string, string> parameters, SavedSearchAction action, Action<TwitterAsyncResponse<SavedSearch>> callback)
        {
            var reqProc = new SavedSearchRequestProcessor<SavedSearch> { BaseUrl = ctx.BaseUrl };
            string resultsXml = ctx.TwitterExecutor.ExecuteTwitter(ctx.BaseUrl + path, parameters, reqProc);
            SavedSearch search = reqProc.ProcessActionResult(resultsXml, action);
            if (callback != null)
                callback(new TwitterAsyncResponse<SavedSearch> { Status = TwitterErrorStatus.Success, State = search });
            return search;
        }
    }
}
