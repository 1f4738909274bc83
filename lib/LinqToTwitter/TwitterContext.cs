using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using LinqToTwitter.Common;

namespace LinqToTwitter
{
    /// <summary>
    /// The program's entry: holds the URL settings and the executor, offers a queryable per entity type,
    /// and runs a query through the request processor of its entity type.
    /// </summary>
    public class TwitterContext
    {
        /// <summary>
        /// A context whose executor sends its requests through the authorizer.
        /// </summary>
        public TwitterContext(ITwitterAuthorizer authorizer)
            : this(new TwitterExecute(authorizer))
        {
        }

        public TwitterContext(ITwitterExecute executor)
        {
            TwitterExecutor = executor;
            BaseUrl = "https://api.twitter.com/1/";
            SearchUrl = "http://search.twitter.com/";
            StreamingUrl = "https://stream.twitter.com/1/";
            UserStreamUrl = "https://userstream.twitter.com/2/";
            SiteStreamUrl = "https://sitestream.twitter.com/2b/";
        }

        public string BaseUrl { get; set; }

        public string SearchUrl { get; set; }

        public string StreamingUrl { get; set; }

        public ITwitterExecute TwitterExecutor { get; set; }

        // The queryables, one per entity type.
        public TwitterQueryable<Status> Status
        {
            get { return new TwitterQueryable<Status>(this); }
        }

        public TwitterQueryable<RelatedResults> RelatedResults
        {
            get { return new TwitterQueryable<RelatedResults>(this); }
        }

        public TwitterQueryable<User> User
        {
            get { return new TwitterQueryable<User>(this); }
        }

        public TwitterQueryable<SocialGraph> SocialGraph
        {
            get { return new TwitterQueryable<SocialGraph>(this); }
        }

        public TwitterQueryable<Friendship> Friendship
        {
            get { return new TwitterQueryable<Friendship>(this); }
        }

        public TwitterQueryable<Blocks> Blocks
        {
            get { return new TwitterQueryable<Blocks>(this); }
        }

        public TwitterQueryable<DirectMessage> DirectMessage
        {
            get { return new TwitterQueryable<DirectMessage>(this); }
        }

        public TwitterQueryable<Favorites> Favorites
        {
            get { return new TwitterQueryable<Favorites>(this); }
        }

        public TwitterQueryable<List> List
        {
            get { return new TwitterQueryable<List>(this); }
        }

        public TwitterQueryable<SavedSearch> SavedSearch
        {
            get { return new TwitterQueryable<SavedSearch>(this); }
        }

        public TwitterQueryable<Search> Search
        {
            get { return new TwitterQueryable<Search>(this); }
        }

        public TwitterQueryable<Geo> Geo
        {
            get { return new TwitterQueryable<Geo>(this); }
        }

        public TwitterQueryable<Help> Help
        {
            get { return new TwitterQueryable<Help>(this); }
        }

        public TwitterQueryable<Legal> Legal
        {
            get { return new TwitterQueryable<Legal>(this); }
        }

        public TwitterQueryable<Raw> RawQuery
        {
            get { return new TwitterQueryable<Raw>(this); }
        }

        public TwitterQueryable<Account> Account
        {
            get { return new TwitterQueryable<Account>(this); }
        }

        /// <summary>
        /// Ends the session of the account the executor signs for; the answer holds the request and the server's message.
        /// </summary>
        public TwitterHashResponse EndAccountSession()
        {
            var reqProc = new AccountRequestProcessor<Account>();
            string resultsJson = TwitterExecutor.ExecuteTwitter(BaseUrl + "account/end_session.json", new Dictionary<string, string>(), reqProc);
            return reqProc.ProcessActionResult(resultsJson, AccountAction.EndSession).EndSessionStatus;
        }

        public string UserStreamUrl { get; set; }

        public string SiteStreamUrl { get; set; }

        public TwitterQueryable<Streaming> Streaming
        {
            get { return new TwitterQueryable<Streaming>(this); }
        }

        public TwitterQueryable<UserStream> UserStream
        {
            get { return new TwitterQueryable<UserStream>(this); }
        }

        /// <summary>
        /// Posts an action through the executor and reads the entity its answer holds. With a callback the post
        /// runs in the background and the callback receives the entity or the error; nothing is returned then.
        /// </summary>
        internal T ExecuteAction<T>(IRequestProcessor<T> reqProc, string url, IDictionary<string, string> postData, Func<string, T> readAnswer, Action<TwitterAsyncResponse<T>> callback) where T : class
        {
            Func<T> post = () => readAnswer(TwitterExecutor.ExecuteTwitter(url, postData, reqProc));
            if (callback == null)
                return post();
            ThreadPool.QueueUserWorkItem(_ => callback(TwitterExecute.Respond(post)));
            return null;
        }

        /// <summary>
        /// Runs a query: the entity type it starts from chooses the request processor.
        /// </summary>
        internal object Execute(Expression expression, bool isEnumerable)
        {
            Type entityType = new MethodCallExpressionTypeFinder().GetGenericType(expression) ??
                              TypeSystem.GetElementType(expression.Type);
            MethodInfo execute = typeof(TwitterContext)
                .GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(method => method.Name == "Execute" && method.IsGenericMethodDefinition)
                .MakeGenericMethod(entityType);
            try
            {
                return execute.Invoke(this, new object[] { expression, isEnumerable });
            }
            catch (TargetInvocationException tie)
            {
                throw tie.InnerException;
            }
        }

        /// <summary>
        /// Reads the parameters from the query's first where clause, sends the processor's request through
        /// the executor, parses the response, and runs the rest of the query over the parsed entities.
        /// </summary>
        internal object Execute<T>(Expression expression, bool isEnumerable) where T : class
        {
            LambdaExpression whereClause = null;
            for (var call = expression as MethodCallExpression; call != null; call = call.Arguments[0] as MethodCallExpression)
            {
                if (call.Method.Name == "Where")
                    whereClause = (LambdaExpression)((UnaryExpression)call.Arguments[1]).Operand;
            }

            IRequestProcessor<T> reqProc = CreateRequestProcessor<T>(typeof(T).Name);
            Delegate callback = TwitterExecutor.AsyncCallback;
            string results;
            try
            {
                Dictionary<string, string> parameters = reqProc.GetParameters(whereClause);
                Request request = reqProc.BuildUrl(parameters);
                // a stream's request goes to the executor's stream, whose messages reach the streaming callback
                results = reqProc is StreamingRequestProcessor<T> || reqProc is UserStreamRequestProcessor<T>
                    ? TwitterExecutor.QueryTwitterStream(request)
                    : TwitterExecutor.QueryTwitter(request, reqProc);
            }
            finally
            {
                // the callback belongs to this query only: later queries run synchronously
                TwitterExecutor.AsyncCallback = null;
            }
            // an asynchronous query hands its results to its callback and returns none here
            List<T> entities = callback == null ? reqProc.ProcessResults(results) : new List<T>();
            IQueryable<T> queryableItems = entities.AsQueryable();

            Expression modifiedTree = new ExpressionTreeModifier<T>(queryableItems).CopyAndModify(expression);
            if (isEnumerable)
                return queryableItems.Provider.CreateQuery(modifiedTree);
            return queryableItems.Provider.Execute(modifiedTree);
        }

        /// <summary>
        /// The request processor for a query's entity type, given by the type's name.
        /// </summary>
        internal IRequestProcessor<T> CreateRequestProcessor<T>(string requestType) where T : class
        {
            switch (requestType)
            {
                case "Status":
                    return new StatusRequestProcessor<T> { BaseUrl = BaseUrl };
                case "RelatedResults":
                    return new RelatedResultsRequestProcessor<T> { BaseUrl = BaseUrl };

                case "User":
                    return new UserRequestProcessor<T> { BaseUrl = BaseUrl };
                case "SocialGraph":
                    return new SocialGraphRequestProcessor<T> { BaseUrl = BaseUrl };
                case "Friendship":
                    return new FriendshipRequestProcessor<T> { BaseUrl = BaseUrl };
                case "Blocks":
                    return new BlocksRequestProcessor<T> { BaseUrl = BaseUrl };

                case "DirectMessage":
                    return new DirectMessageRequestProcessor<T> { BaseUrl = BaseUrl };
                case "Favorites":
                    return new FavoritesRequestProcessor<T> { BaseUrl = BaseUrl };
                case "List":
                    return new ListRequestProcessor<T> { BaseUrl = BaseUrl };
                case "SavedSearch":
                    return new SavedSearchRequestProcessor<T> { BaseUrl = BaseUrl };

                case "Search":
                    return new SearchRequestProcessor<T> { BaseUrl = SearchUrl };
                case "Geo":
                    return new GeoRequestProcessor<T> { BaseUrl = BaseUrl };
                case "Help":
                    return new HelpRequestProcessor<T> { BaseUrl = BaseUrl };
                case "Legal":
                    return new LegalRequestProcessor<T> { BaseUrl = BaseUrl };
                case "Raw":
                    return new RawRequestProcessor<T> { BaseUrl = BaseUrl };

                case "Account":
                    return new AccountRequestProcessor<T> { BaseUrl = BaseUrl };

                case "Streaming":
                    return new StreamingRequestProcessor<T> { BaseUrl = StreamingUrl, TwitterExecutor = TwitterExecutor };
                case "UserStream":
                    return new UserStreamRequestProcessor<T> { UserStreamUrl = UserStreamUrl, SiteStreamUrl = SiteStreamUrl, TwitterExecutor = TwitterExecutor };

                default:
                    throw new ArgumentException("Type, " + requestType + " isn't a supported entity type.", "requestType");
            }
        }
    }
}
