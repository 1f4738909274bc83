/*
 * Passes a where clause's QueryString through unchanged. BuildUrl stores it and joins it to
 * BaseUrl, and ProcessResults pairs it with the response in one Raw, so BuildUrl must run first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends any URL path and query string the caller gives and keeps the response as it came.
    /// </summary>
    public class RawRequestProcessor<T> : IRequestProcessor<T> where T : class
    {
        public string BaseUrl { get; set; }

        public string QueryString { get; set; }

        public string Result { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Raw>(lambdaExpression, "QueryString");
        }

        public Request BuildUrl(Dictionary<string, string> expressionParameters)
        {
            if (!expressionParameters.ContainsKey("QueryString"))
                throw new System.ArgumentException("QueryString is required.", "QueryString");

            QueryString = expressionParameters["QueryString"];
            // Leading slashes are stripped, so "/help/test.xml" and "help/test.xml" give the same
            // URL.
            return new Request(BaseUrl + QueryString.TrimStart('/'));
        }

        public List<T> ProcessResults(string twitterResponse)
        {
            Result = twitterResponse;
            // OfType<T> keeps the Raw only when T can hold it; for any other T the list is empty.
            return new List<Raw> { new Raw { QueryString = QueryString, Result = twitterResponse } }.OfType<T>().ToList();
        }
    }
}
