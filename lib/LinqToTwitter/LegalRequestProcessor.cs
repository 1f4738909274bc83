/*
 * Queries a legal text. GetParameters takes only Type from the query's lambda, BuildUrl parses it
 * and stores it, and ProcessResults wraps the XML element's text together with that stored Type.
 * BuildUrl must therefore run before ProcessResults on the same instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the terms of service or the privacy policy.
    /// </summary>
    public class LegalRequestProcessor<T> : IRequestProcessor<T> where T : class
    {
        public string BaseUrl { get; set; }

        public LegalType Type { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Legal>(lambdaExpression, "Type");
        }

        public Request BuildUrl(Dictionary<string, string> expressionParameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<LegalType>(expressionParameters["Type"]);
            // The enum name is lowercased, so TOS gives legal/tos.xml.
            return new Request(BaseUrl + "legal/" + Type.ToString().ToLowerInvariant() + ".xml");
        }

        public List<T> ProcessResults(string twitterResponse)
        {
            var legal = new Legal { Type = Type, Text = XElement.Parse(twitterResponse).Value };
            return new List<Legal> { legal }.OfType<T>().ToList();
        }
    }
}
