using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the favorites of the user or of the user ID names, and reads the status that marking or unmarking
    /// a favorite answers with; the web API answers these in JSON.
    /// </summary>
    public class FavoritesRequestProcessor<T> : IRequestProcessorWithAction<T>, IRequestProcessorWantsJson where T : class
    {
        public string BaseUrl { get; set; }

        public FavoritesType Type { get; set; }

        public string ID { get; set; }

        public int Page { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Favorites>(lambdaExpression, "Type", "ID", "Page");
        }

        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<FavoritesType>(parameters["Type"]);
            return BuildFavoritesUrlParameters(parameters);
        }

        /// <summary>
        /// favorites (the user's) or favorites/{ID} (another user's), with the page asked for.
        /// </summary>
        public Request BuildFavoritesUrlParameters(Dictionary<string, string> parameters)
        {
            if (parameters.ContainsKey("ID"))
                ID = parameters["ID"];
            var req = new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "favorites.json"));
            if (parameters.ContainsKey("Page"))
            {
                Page = int.Parse(parameters["Page"]);
                req.RequestParameters.Add(new QueryParameter("page", parameters["Page"]));
            }
            return req;
        }

        /// <summary>
        /// The favorite statuses of the answer, each carrying the query's fields.
        /// </summary>
        public List<T> ProcessResults(string responseJson)
        {
            return new StatusRequestProcessor<Status>().ProcessResults(responseJson).Select(status =>
            {
                var favorite = new Favorites();
                foreach (PropertyInfo property in typeof(Status).GetProperties())
                    property.SetValue(favorite, property.GetValue(status, null), null);
                favorite.Type = Type;
                favorite.ID = ID;
                favorite.Page = Page;
                return favorite;
            }).OfType<T>().ToList();
        }

        /// <summary>
        /// The status that creating or destroying a favorite answers with.
        /// </summary>
        public T ProcessActionResult(string twitterResponse, Enum theAction)
        {
            switch ((FavoritesAction)theAction)
            {
                case FavoritesAction.SingleStatus:
                    return new StatusRequestProcessor<Status>().ProcessActionResult(twitterResponse, StatusAction.SingleStatus) as T;
                default:
                    throw new InvalidOperationException("Unknown favorites action: " + theAction);
            }
        }
    }
}
