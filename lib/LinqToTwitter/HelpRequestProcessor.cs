/*
 * Maps a help query to help/{type}.xml and parses the XML answer into one Help.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the help endpoints: test, configuration and languages.
    /// </summary>
    public class HelpRequestProcessor<T> : IRequestProcessor<T> where T : class
    {
        public string BaseUrl { get; set; }

        public HelpType Type { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Help>(lambdaExpression, "Type");
        }

        public Request BuildUrl(Dictionary<string, string> expressionParameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<HelpType>(expressionParameters["Type"]);
            // Example: HelpType.Configuration gives BaseUrl + help/configuration.xml.
            return new Request(BaseUrl + "help/" + Type.ToString().ToLowerInvariant() + ".xml");
        }

        public List<T> ProcessResults(string twitterResponse)
        {
            // The list holds one Help, and OfType<T> leaves it empty when T is not Help.
            return new List<Help> { Help.Create(XElement.Parse(twitterResponse)) }.OfType<T>().ToList();
        }
    }
}
