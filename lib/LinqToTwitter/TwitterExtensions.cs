using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Query operators that hand the context's executor a callback for the query's results.
    /// </summary>
    public static class TwitterExtensions
    {
        /// <summary>
        /// Runs the query asynchronously: the executor hands its results to callback.
        /// </summary>
        public static IQueryable<T> AsyncCallback<T>(this IQueryable<T> queryType, Action<IEnumerable<T>> callback)
        {
            ((TwitterQueryProvider)queryType.Provider).Context.TwitterExecutor.AsyncCallback = callback;
            return queryType;
        }

        /// <summary>
        /// The executor hands each message of the stream to callback.
        /// </summary>
        public static IQueryable<Streaming> StreamingCallback(this IQueryable<Streaming> streaming, Action<StreamContent> callback)
        {
            ((TwitterQueryProvider)streaming.Provider).Context.TwitterExecutor.StreamingCallback = callback;
            return streaming;
        }

        /// <summary>
        /// The executor hands each message of the user stream to callback.
        /// </summary>
        public static IQueryable<UserStream> StreamingCallback(this IQueryable<UserStream> streaming, Action<StreamContent> callback)
        {
            ((TwitterQueryProvider)streaming.Provider).Context.TwitterExecutor.StreamingCallback = callback;
            return streaming;
        }
    }
}
