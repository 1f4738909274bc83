using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the user's saved searches or one of them, and reads the search that creating or destroying one
    /// answers with.
    /// </summary>
    public class SavedSearchRequestProcessor<T> : IRequestProcessorWithAction<T> where T : class
    {
        public string BaseUrl { get; set; }

        public SavedSearchType Type { get; set; }

        public string ID { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<SavedSearch>(lambdaExpression, "Type", "ID");
        }

        /// <summary>
        /// saved_searches (Searches) or saved_searches/show/{ID} (Show).
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<SavedSearchType>(parameters["Type"]);
            if (Type == SavedSearchType.Searches)
                return new Request(BaseUrl + "saved_searches.xml");

            if (!parameters.ContainsKey("ID") || string.IsNullOrEmpty(parameters["ID"]))
                throw new ArgumentException("ID is required.", "ID");
            ID = parameters["ID"];
            return new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "saved_searches/show.xml"));
        }

        /// <summary>
        /// The searches of a saved_searches list, or the one search an answer holds, each carrying the query's fields.
        /// </summary>
        public List<T> ProcessResults(string responseXml)
        {
            XElement root = XElement.Parse(responseXml);
            var searches = root.Name == "saved_search"
                ? new List<SavedSearch> { SavedSearch.CreateSavedSearch(root) }
                : root.Elements("saved_search").Select(SavedSearch.CreateSavedSearch).ToList();

            foreach (var search in searches)
            {
                search.Type = Type;
                search.ID = ID;
            }
            return searches.OfType<T>().ToList();
        }

        /// <summary>
        /// The search that a saved search action (create, destroy) answers with.
        /// </summary>
        public T ProcessActionResult(string twitterResponse, Enum theAction)
        {
            return SavedSearch.CreateSavedSearch(XElement.Parse(twitterResponse)) as T;
        }
    }
}
