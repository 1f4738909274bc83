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

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        public string Cursor { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Friendship>(lambdaExpression,
                "Type", "SourceUserID", "SourceScreenName", "TargetUserID", "TargetScreenName", "UserID", "ScreenName", "Cursor");
        }

        /// <summary>
        /// friendships/show (a source user and a target user), exists (whether user_a follows user_b), incoming and
        /// outgoing (the pending follow requests, by cursor), lookup (the signer's relationships with the users named)
        /// or no_retweet_ids.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<FriendshipType>(parameters["Type"]);
            bool exists = Type == FriendshipType.Exists;
            var req = new Request(BaseUrl + "friendships/" +
                (Type == FriendshipType.NoRetweetIDs ? "no_retweet_ids" : Type.ToString().ToLowerInvariant()) + ".xml");
            SourceUserID = Add(req, parameters, "SourceUserID", exists ? "user_a" : "source_id");
            SourceScreenName = Add(req, parameters, "SourceScreenName", exists ? "user_a" : "source_screen_name");
            TargetUserID = Add(req, parameters, "TargetUserID", exists ? "user_b" : "target_id");
            TargetScreenName = Add(req, parameters, "TargetScreenName", exists ? "user_b" : "target_screen_name");
            UserID = Add(req, parameters, "UserID", "user_id");
            ScreenName = Add(req, parameters, "ScreenName", "screen_name");
            Cursor = Add(req, parameters, "Cursor", "cursor");
            return req;
        }

        /// <summary>
        /// Adds the query's value of a member under the API's parameter name, when the query gives one; returns it.
        /// </summary>
        static string Add(Request req, Dictionary<string, string> parameters, string member, string name)
        {
            string value;
            if (!parameters.TryGetValue(member, out value)) return null;
            req.RequestParameters.Add(new QueryParameter(name, value));
            return value;
        }

        /// <summary>
        /// The answer of the query's type in one Friendship carrying the query's values.
        /// </summary>
        public List<T> ProcessResults(string responseXml)
        {
            XElement answer = XElement.Parse(responseXml);
            Friendship friendship = CreateFriendship(answer);
            friendship.Type = Type;
            friendship.SourceUserID = SourceUserID;
            friendship.SourceScreenName = SourceScreenName;
            friendship.TargetUserID = TargetUserID;
            friendship.TargetScreenName = TargetScreenName;
            friendship.UserID = UserID;
            friendship.ScreenName = ScreenName;
            friendship.Cursor = Cursor;
            if (Type == FriendshipType.Exists)
                friendship.IsFriend = answer.Value == "true";
            else if (Type == FriendshipType.Lookup)
                friendship.Relationships = answer.Elements("relationship").Select(Relationship.CreateRelationship).ToList();
            else if (Type != FriendshipType.Show)
                friendship.IDInfo = new IDList
                {
                    IDs = answer.Descendants("id").Select(id => ulong.Parse(id.Value)).ToList(),
                    CursorMovement = answer.Element("next_cursor") == null ? null : Cursors.CreateCursors(answer)
                };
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
