using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the blocks of the authenticated user, and reads the answers of the block actions.
    /// </summary>
    public class BlocksRequestProcessor<T> : IRequestProcessorWithAction<T>
    {
        public string BaseUrl { get; set; }

        public BlockingType Type { get; set; }

        public string ID { get; set; }

        public ulong UserID { get; set; }

        public string ScreenName { get; set; }

        public int Page { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Blocks>(lambdaExpression, "Type", "ID", "UserID", "ScreenName", "Page");
        }

        /// <summary>
        /// blocks/exists (one user, by ID, user ID or screen name), blocks/blocking (a page of users) or
        /// blocks/blocking/ids.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<BlockingType>(parameters["Type"]);
            if (Type == BlockingType.IDS)
                return new Request(BaseUrl + "blocks/blocking/ids.xml");

            if (Type == BlockingType.Blocking)
            {
                var blocking = new Request(BaseUrl + "blocks/blocking.xml");
                if (parameters.ContainsKey("Page"))
                {
                    Page = int.Parse(parameters["Page"]);
                    blocking.RequestParameters.Add(new QueryParameter("page", parameters["Page"]));
                }
                return blocking;
            }

            if (parameters.ContainsKey("ID"))
                ID = parameters["ID"];
            var req = new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "blocks/exists.xml"));
            if (parameters.ContainsKey("UserID"))
            {
                UserID = ulong.Parse(parameters["UserID"]);
                req.RequestParameters.Add(new QueryParameter("user_id", parameters["UserID"]));
            }
            if (parameters.ContainsKey("ScreenName"))
            {
                ScreenName = parameters["ScreenName"];
                req.RequestParameters.Add(new QueryParameter("screen_name", ScreenName));
            }
            return req;
        }

        /// <summary>
        /// The answer (a user, a list of users, or a list of IDs) in one Blocks carrying the query's values.
        /// </summary>
        public List<T> ProcessResults(string responseXml)
        {
            XElement answer = XElement.Parse(responseXml);
            var blocks = new Blocks { Type = Type, ID = ID, UserID = UserID, ScreenName = ScreenName, Page = Page };
            if (answer.Name == "user")
                blocks.User = User.CreateUser(answer);
            else if (answer.Name == "ids")
                blocks.IDs = answer.Elements("id").Select(id => id.Value).ToList();
            else
                blocks.Users = answer.Elements("user").Select(User.CreateUser).ToList();
            return new List<Blocks> { blocks }.OfType<T>().ToList();
        }

        /// <summary>
        /// Both block actions answer with the user blocked or unblocked.
        /// </summary>
        public T ProcessActionResult(string responseXml, Enum theAction)
        {
            return (T)(object)User.CreateUser(XElement.Parse(responseXml));
        }
    }
}
