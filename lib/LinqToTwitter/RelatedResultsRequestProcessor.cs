/*
 * Turns a where clause on RelatedResults into a related_results/show.json request, and its JSON
 * answer into RelatedResults objects. BuildUrl records Type and StatusID on the processor, and
 * ProcessResults copies them onto every group, so the two must be called in that order on one
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the statuses related to a status; the web API answers in JSON, a list of groups.
    /// </summary>
    public class RelatedResultsRequestProcessor<T> : IRequestProcessor<T>, IRequestProcessorWantsJson where T : class
    {
        public string BaseUrl { get; set; }

        public RelatedResultsType Type { get; set; }

        public ulong StatusID { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<RelatedResults>(lambdaExpression, "Type", "StatusID");
        }

        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Type must be present: a missing key throws KeyNotFoundException, and an unknown name
            // makes Enum.Parse throw.
            Type = RequestProcessorHelper.ParseQueryEnumType<RelatedResultsType>(parameters["Type"]);
            return BuildShowUrl(parameters);
        }

        /// <summary>
        /// The related results of the status StatusID names, which must be given.
        /// </summary>
        public Request BuildShowUrl(Dictionary<string, string> parameters)
        {
            if (!parameters.ContainsKey("StatusID"))
                throw new ArgumentException("StatusID is required.", "StatusID");
            // Parsed with the invariant culture; a non-numeric or negative value throws.
            StatusID = ulong.Parse(parameters["StatusID"], CultureInfo.InvariantCulture);
            return new Request(BuildUrlHelper.TransformParameterUrl(parameters, "StatusID", BaseUrl + "related_results/show.json"));
        }

        public List<T> ProcessResults(string responseJson)
        {
            XElement root;
            // The JSON reader maps the JSON into XML under a root element, with each array item as
            // a child, so root.Elements() yields one element per group.
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(responseJson), XmlDictionaryReaderQuotas.Max))
                root = XElement.Load(reader);

            // A group without a score element makes the double cast throw. Each results entry is
            // read from its value child.
            return root.Elements().Select(group => new RelatedResults
            {
                Type = Type,
                StatusID = StatusID,
                ResultType = (string)group.Element("resultType"),
                GroupName = (string)group.Element("groupName"),
                Score = (double)group.Element("score"),
                Results = group.Elements("results").Elements().Select(result => Status.CreateStatus(result.Element("value"))).ToList()
            }).OfType<T>().ToList();
        }
    }
}
