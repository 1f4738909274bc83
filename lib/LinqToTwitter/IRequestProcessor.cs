using System.Collections.Generic;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Turns a query's where clause into parameters, the parameters into a request, and the response into entities.
    /// </summary>
    public interface IRequestProcessor<T>
    {
        string BaseUrl { get; set; }

        Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression);

        Request BuildUrl(Dictionary<string, string> expressionParameters);

        List<T> ProcessResults(string twitterResponse);
    }
}
