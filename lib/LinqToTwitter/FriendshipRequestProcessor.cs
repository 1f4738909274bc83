using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries how two users stand to each other, and reads the answers of the friendship actions.
    /// </summary>
    public class FriendshipRequestProcessor<T> : IRequestProcessorWithAction<T>
    {
        public string BaseUrl { get; set; }

        public FriendshipType Type { get; set; }

        public string SourceUserID { get; set; }

        public string SourceScreenName { get; set; }

        public string TargetUserID { get; set; }

        public string TargetScreenName { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Friendship>(lambdaExpression,
                "Type", "SourceUserID", "SourceScreenName", "TargetUserID", "TargetScreenName");
        }

        /// <summary>
        /// friendships/show: the relationship between a source user and a target user.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<FriendshipType>(parameters["Type"]);
            if (Type != FriendshipType.Show)
                throw new ArgumentException("The friendship query serves the type Show only.", "Type");

            var req = new Request(BaseUrl + "friendships/show.xml");
            if (parameters.ContainsKey("SourceUserID"))
            {
                SourceUserID = parameters["SourceUserID"];
                req.RequestParameters.Add(new QueryParameter("source_id", SourceUserID));
            }
            if (parameters.ContainsKey("SourceScreenName"))
            {
                SourceScreenName = parameters["SourceScreenName"];
                req.RequestParameters.Add(new QueryParameter("source_screen_name", SourceScreenName));
            }
            if (parameters.ContainsKey("TargetUserID"))
            {
                TargetUserID = parameters["TargetUserID"];
                req.RequestParameters.Add(new QueryParameter("target_id", TargetUserID));
            }
            if (parameters.ContainsKey("TargetScreenName"))
            {
                TargetScreenName = parameters["TargetScreenName"];
                req.RequestParameters.Add(new QueryParameter("target_screen_name", TargetScreenName));
            }
            return req;
        }

        public List<T> ProcessResults(string responseXml)
        {
            Friendship friendship = CreateFriendship(XElement.Parse(responseXml));
            friendship.Type = Type;
            friendship.SourceUserID = SourceUserID;
            friendship.SourceScreenName = SourceScreenName;
            friendship.TargetUserID = TargetUserID;
            friendship.TargetScreenName = TargetScreenName;
            return new List<Friendship> { friendship }.OfType<T>().ToList();
        }

        /// <summary>
        /// Create and destroy answer with the user; an update answers with the relationship.
        /// </summary>
        public T ProcessActionResult(string responseXml, Enum theAction)
        {
            XElement answer = XElement.Parse(responseXml);
            if ((FriendshipAction)theAction == FriendshipAction.Update)
                return (T)(object)CreateFriendship(answer);
            return (T)(object)User.CreateUser(answer);
        }

        static Friendship CreateFriendship(XElement relationship)
        {
            return new Friendship
            {
                SourceRelationship = Relationship.CreateRelationship(relationship.Element("source")),
                TargetRelationship = Relationship.CreateRelationship(relationship.Element("target"))
            };
        }
    }
}
