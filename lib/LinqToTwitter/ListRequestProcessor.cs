/*
 * Turns a list query into a request and the XML answer into List objects. GetParameters pulls the
 * named fields from the query lambda. BuildUrl picks a path by Type and stores each given value in
 * this processor's properties as it adds the matching API argument. ProcessResults then parses by
 * that same Type and stamps the stored values onto each result, so BuildUrl must run first on the
 * same instance. ListExtensions also creates it for list actions, where only ProcessActionResult
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries lists: a user's lists, memberships and subscriptions, one list, its statuses, members and
    /// subscribers; and reads the list that a list action answers with.
    /// </summary>
    public class ListRequestProcessor<T> : IRequestProcessorWithAction<T> where T : class
    {
        /// <summary>
        /// Prefix of every request path; ListExtensions sets it from ctx.BaseUrl.
        /// </summary>
        public string BaseUrl { get; set; }

        public ListType Type { get; set; }

        public string Cursor { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        public string ListID { get; set; }

        public string Slug { get; set; }

        public string OwnerID { get; set; }

        public string OwnerScreenName { get; set; }

        /// <summary>
        /// 0 unless BuildUrl reads a MaxID from the query.
        /// </summary>
        public ulong MaxID { get; set; }

        public int Count { get; set; }

        public int Page { get; set; }

        public bool TrimUser { get; set; }

        public bool IncludeEntities { get; set; }

        public bool IncludeRetweets { get; set; }

        public ulong SinceID { get; set; }

        public bool FilterToOwnedLists { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // Only these property names are taken from the query's lambda, and their names are the
            // keys BuildUrl looks up.
            return RequestProcessorHelper.GetParameters<List>(lambdaExpression,
                "Type", "Cursor", "UserID", "ScreenName", "ListID", "Slug", "OwnerID", "OwnerScreenName", "MaxID",
                "Count", "Page", "TrimUser", "IncludeEntities", "IncludeRetweets", "SinceID", "FilterToOwnedLists");
        }

        /// <summary>
        /// The request of the query's list type: the user it names, the list it names, or both.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // Type is required: the indexer throws KeyNotFoundException when the query does not
            // set it.
            Type = RequestProcessorHelper.ParseQueryEnumType<ListType>(parameters["Type"]);
            // The flags say whether the path names a user, a list or both. Memberships names a
            // user only, Members a list only, and IsMember both. Show and List share one path, and
            // every other type falls to the subscribers/show path.
            switch (Type)
            {
                case ListType.Lists:
                    return BuildListUrl(parameters, "lists.xml", true, false);
                case ListType.All:
                    return BuildListUrl(parameters, "lists/all.xml", true, false);
                case ListType.Memberships:
                    return BuildListUrl(parameters, "lists/memberships.xml", true, false);
                case ListType.Subscriptions:
                    return BuildListUrl(parameters, "lists/subscriptions.xml", true, false);
                case ListType.Show:
                case ListType.List:
                    return BuildListUrl(parameters, "lists/show.xml", false, true);
                case ListType.Statuses:
                    return BuildListUrl(parameters, "lists/statuses.xml", false, true);
                case ListType.Members:
                    return BuildListUrl(parameters, "lists/members.xml", false, true);
                case ListType.Subscribers:
                    return BuildListUrl(parameters, "lists/subscribers.xml", false, true);
                case ListType.IsMember:
                    return BuildListUrl(parameters, "lists/members/show.xml", true, true);
                default:
                    return BuildListUrl(parameters, "lists/subscribers/show.xml", true, true);
            }
        }

        /// <summary>
        /// The request for path: the user (user_id or screen_name) and the list (list_id, or slug with its
        /// owner) where the type needs them, then the paging and option parameters the query gives.
        /// </summary>
        Request BuildListUrl(Dictionary<string, string> parameters, string path, bool namesUser, bool namesList)
        {
            // Arguments are collected in a dictionary first, so the identifier checks can throw
            // before the request gets any parameters.
            var req = new Request(BaseUrl + path);
            var arguments = new Dictionary<string, string>();
            string value;

            // The list is read and checked before the user, so when both are missing the list
            // error is thrown first.
            if (namesList)
            {
                // TryGetValue yields null for an absent key, so each property is reset to null
                // rather than kept from an earlier query.
                parameters.TryGetValue("ListID", out value); ListID = value;
                parameters.TryGetValue("Slug", out value); Slug = value;
                parameters.TryGetValue("OwnerID", out value); OwnerID = value;
                parameters.TryGetValue("OwnerScreenName", out value); OwnerScreenName = value;
                ListExtensions.AddListParameters(arguments, ListID, Slug, OwnerID, OwnerScreenName);
            }
            // For types that name both, user_id or screen_name is added after the list parameters.
            if (namesUser)
            {
                parameters.TryGetValue("UserID", out value); UserID = value;
                parameters.TryGetValue("ScreenName", out value); ScreenName = value;
                ListExtensions.AddUserParameters(arguments, UserID, ScreenName);
            }
            // Each optional value is parsed, stored in its property and sent in one step, so Count
            // "50" sets Count to 50 and sends per_page=50. Text that does not parse throws.
            if (parameters.TryGetValue("Cursor", out value))
                arguments.Add("cursor", Cursor = value);
            if (parameters.TryGetValue("SinceID", out value))
                arguments.Add("since_id", (SinceID = ulong.Parse(value)).ToString());
            if (parameters.TryGetValue("MaxID", out value))
                arguments.Add("max_id", (MaxID = ulong.Parse(value)).ToString());
            if (parameters.TryGetValue("Count", out value))
                arguments.Add("per_page", (Count = int.Parse(value)).ToString());
            if (parameters.TryGetValue("Page", out value))
                arguments.Add("page", (Page = int.Parse(value)).ToString());
            // Boolean options are parsed with bool.Parse, which also accepts "True", and are sent
            // through Flag as lowercase text.
            if (parameters.TryGetValue("TrimUser", out value))
                arguments.Add("trim_user", Flag(TrimUser = bool.Parse(value)));
            if (parameters.TryGetValue("IncludeEntities", out value))
                arguments.Add("include_entities", Flag(IncludeEntities = bool.Parse(value)));
            if (parameters.TryGetValue("IncludeRetweets", out value))
                arguments.Add("include_rts", Flag(IncludeRetweets = bool.Parse(value)));
            if (parameters.TryGetValue("FilterToOwnedLists", out value))
                arguments.Add("filter_to_owned_lists", Flag(FilterToOwnedLists = bool.Parse(value)));

            // The request receives its parameters in the dictionary's enumeration order.
            foreach (var argument in arguments)
                req.RequestParameters.Add(new QueryParameter(argument.Key, argument.Value));
            return req;
        }

        /// <summary>
        /// bool.ToString would give "True" or "False"; this gives the lowercase forms instead.
        /// </summary>
        static string Flag(bool value)
        {
            return value ? "true" : "false";
        }

        /// <summary>
        /// The lists of the answer (a page of lists or one list); for statuses, members and subscribers one list
        /// holding them; each carries the query's fields.
        /// </summary>
        public List<T> ProcessResults(string responseXml)
        {
            // The answer's shape depends on the Type that BuildUrl stored.
            XElement root = XElement.Parse(responseXml);
            List<List> lists;
            switch (Type)
            {
                case ListType.Statuses:
                    // Statuses answers with status elements, which are wrapped in a single List
                    // with no cursors.
                    lists = new List<List> { new List { Users = new List<User>(), Statuses = root.Elements("status").Select(Status.CreateStatus).ToList() } };
                    break;
                case ListType.Members:
                case ListType.Subscribers:
                    // Members and Subscribers answer with users/user elements; the cursors are
                    // read from the root element.
                    lists = new List<List> { new List { Users = root.Elements("users").Elements("user").Select(User.CreateUser).ToList(), Statuses = new List<Status>(), CursorMovement = Cursors.CreateCursors(root) } };
                    break;
                case ListType.IsMember:
                case ListType.IsSubscribed:
                    // IsMember and IsSubscribed answer with a single user as the root, which is
                    // wrapped in one List.
                    lists = new List<List> { new List { Users = new List<User> { User.CreateUser(root) }, Statuses = new List<Status>() } };
                    break;
                default:
                    // DescendantsAndSelf finds every list element, including the root itself, so
                    // both a single list (Show) and a page of lists work; each list reads its
                    // cursors from the root.
                    lists = root.DescendantsAndSelf("list").Select(list => List.CreateList(list, root)).ToList();
                    break;
            }

            // Every result carries the query's values, so a later query can filter on them.
            foreach (var list in lists)
            {
                list.Type = Type;
                list.Cursor = Cursor;
                list.UserID = UserID;
                list.ScreenName = ScreenName;
                list.ListID = ListID;
                list.Slug = Slug;
                list.OwnerID = OwnerID;
                list.OwnerScreenName = OwnerScreenName;
                list.MaxID = MaxID;
                list.Count = Count;
                list.Page = Page;
                list.TrimUser = TrimUser;
                list.IncludeEntities = IncludeEntities;
                list.IncludeRetweets = IncludeRetweets;
                list.SinceID = SinceID;
                list.FilterToOwnedLists = FilterToOwnedLists;
            }
            // OfType keeps only the items that are a T, so a T unrelated to List gives an empty
            // result.
            return lists.OfType<T>().ToList();
        }

        /// <summary>
        /// The list that a list action (any ListAction) answers with.
        /// </summary>
        public T ProcessActionResult(string twitterResponse, Enum theAction)
        {
            // The answer's root is taken as the list element itself, and no cursors element is
            // passed.
            return List.CreateList(XElement.Parse(twitterResponse), null) as T;
        }
    }
}
