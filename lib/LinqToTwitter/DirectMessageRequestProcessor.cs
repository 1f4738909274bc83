/*
 * Turns the values of a direct-message query's where clause into a request URL, and reads the XML
 * answer into DirectMessage entities. BuildUrl stores the parsed Type, ID, SinceID, MaxID, Page
 * and Count on the instance, and ProcessResults copies them onto each message it reads. For the
 * entities to carry the query's values, both calls must run on the same instance in that order. An
 * instance given only BaseUrl, as DirectMessageExtensions makes, stamps the defaults: SentBy and
 * zeros.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries direct messages: those sent by the user, those sent to the user, and one message; and reads the
    /// message that sending or destroying one answers with.
    /// </summary>
    public class DirectMessageRequestProcessor<T> : IRequestProcessor<T>
    {
        public string BaseUrl { get; set; }

        public DirectMessageType Type { get; set; }

        public ulong ID { get; set; }

        public ulong SinceID { get; set; }

        public ulong MaxID { get; set; }

        public int Page { get; set; }

        public int Count { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<DirectMessage>(lambdaExpression,
                "Type", "ID", "SinceID", "MaxID", "Page", "Count");
        }

        /// <summary>
        /// direct_messages/sent (SentBy), direct_messages (SentTo), or direct_messages/show/{ID} (Show).
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Type must be present, because the dictionary indexer throws KeyNotFoundException
            // otherwise. The parsed value is kept for ProcessResults.
            Type = RequestProcessorHelper.ParseQueryEnumType<DirectMessageType>(parameters["Type"]);
            switch (Type)
            {
                case DirectMessageType.SentBy:
                    return BuildPageUrl(parameters, BaseUrl + "direct_messages/sent.xml");
                case DirectMessageType.SentTo:
                    return BuildPageUrl(parameters, BaseUrl + "direct_messages.xml");
                // Show and any other value end up here, so ID is required only for a single
                // message. The list queries never read it.
                default:
                    if (!parameters.ContainsKey("ID"))
                        throw new ArgumentException("ID is required.", "ID");
                    // A value that is not numeric, or is out of ulong range, throws here before
                    // any Request is built.
                    ID = ulong.Parse(parameters["ID"]);
                    return new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "direct_messages/show.xml"));
            }
        }

        Request BuildPageUrl(Dictionary<string, string> parameters, string url)
        {
            var req = new Request(url);
            // Each option is parsed before its query parameter is added, so a bad number throws
            // first. The query string gets the caller's text unchanged: SinceID "0100" stores 100
            // but sends since_id=0100. An absent key leaves both the property and the URL
            // untouched.
            if (parameters.ContainsKey("SinceID"))
            {
                SinceID = ulong.Parse(parameters["SinceID"]);
                req.RequestParameters.Add(new QueryParameter("since_id", parameters["SinceID"]));
            }
            if (parameters.ContainsKey("MaxID"))
            {
                MaxID = ulong.Parse(parameters["MaxID"]);
                req.RequestParameters.Add(new QueryParameter("max_id", parameters["MaxID"]));
            }
            if (parameters.ContainsKey("Page"))
            {
                Page = int.Parse(parameters["Page"]);
                req.RequestParameters.Add(new QueryParameter("page", parameters["Page"]));
            }
            if (parameters.ContainsKey("Count"))
            {
                Count = int.Parse(parameters["Count"]);
                req.RequestParameters.Add(new QueryParameter("count", parameters["Count"]));
            }
            return req;
        }

        /// <summary>
        /// The messages of a direct-messages list, or the one message an answer holds, each carrying the query's fields.
        /// </summary>
        public List<T> ProcessResults(string responseXml)
        {
            XElement root = XElement.Parse(responseXml);
            // A root that is itself a direct_message, as in a send or destroy answer, gives one
            // entity. Any other root gives its direct_message children, or an empty list when it
            // has none. Malformed XML throws in XElement.Parse.
            var messages = root.Name == "direct_message"
                ? new List<DirectMessage> { DirectMessage.CreateDirectMessage(root) }
                : root.Elements("direct_message").Select(DirectMessage.CreateDirectMessage).ToList();

            foreach (var message in messages)
            {
                message.Type = Type;
                message.ID = ID;
                message.SinceID = SinceID;
                message.MaxID = MaxID;
                message.Page = Page;
                message.Count = Count;
            }
            // OfType drops every message that is not a T, so a T that is neither DirectMessage nor
            // a base of it gives an empty list.
            return messages.OfType<T>().ToList();
        }
    }
}
