/*
 * Turns a user query into one request and the XML answer into User objects. GetParameters takes
 * the listed values from the query's expression, and BuildUrl parses Type and hands the dictionary
 * to one builder. Each builder adds query parameters and also copies the values it used into this
 * processor's properties. ProcessResults relies on that state, so it must run on the same instance
 * after BuildUrl: Type chooses how the XML is read, and the stored values are stamped onto every
 * returned user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries users: one user, lookups, searches, friends and followers, suggestion categories.
    /// </summary>
    public class UserRequestProcessor<T> : IRequestProcessor<T>
    {
        /// <summary>
        /// Every path is appended to this by plain concatenation, so it must end with a slash for a
        /// path such as users/search.xml to join correctly.
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// Written by BuildUrl and read by ProcessResults; it stays at its default, Friends, if
        /// BuildUrl never ran.
        /// </summary>
        public UserType Type { get; set; }

        public string ID { get; set; }

        public string UserID { get; set; }

        public string ScreenName { get; set; }

        /// <summary>
        /// Zero unless a search query gave a page; ProcessResults copies it onto every user even
        /// then.
        /// </summary>
        public int Page { get; set; }

        public int PerPage { get; set; }

        public string Cursor { get; set; }

        public string Slug { get; set; }

        public string Query { get; set; }

        public string Lang { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // Type must be among the values found, because BuildUrl reads it without a key check.
            return RequestProcessorHelper.GetParameters<User>(lambdaExpression,
                "Type", "ID", "UserID", "ScreenName", "Page", "PerPage", "Cursor", "Slug", "Query", "Lang");
        }

        /// <summary>
        /// The request of the query's user type.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            // The indexer throws KeyNotFoundException when the query set no Type.
            Type = RequestProcessorHelper.ParseQueryEnumType<UserType>(parameters["Type"]);

            switch (Type)
            {
                case UserType.Show:
                    return BuildShowUrl(parameters);
                case UserType.Categories:
                    return BuildCategoriesUrl(parameters);
                case UserType.Category:
                    return BuildUsersInCategoryUrl(parameters);
                case UserType.CategoryStatus:
                    return BuildCategoryStatusUrl(parameters);
                case UserType.Friends:
                    return BuildFriendsUrl(parameters);
                case UserType.Followers:
                    return BuildFollowersUrl(parameters);
                case UserType.Lookup:
                    return BuildLookupUrl(parameters);
                // Search is reached here, as is any value outside the named cases.
                default:
                    return BuildSearchUrl(parameters);
            }
        }

        /// <summary>
        /// users/search: the query words (required), page and count per page.
        /// </summary>
        public Request BuildSearchUrl(Dictionary<string, string> parameters)
        {
            // An empty string counts as missing, so q is never sent blank.
            if (!parameters.ContainsKey("Query") || string.IsNullOrEmpty(parameters["Query"]))
                throw new ArgumentException("Query is required.", "Query");

            var req = new Request(BaseUrl + "users/search.xml");
            Query = parameters["Query"];
            req.RequestParameters.Add(new QueryParameter("q", Query));
            // int.Parse rejects non-numeric text with a FormatException before page is added; the
            // original string is what gets sent, e.g. "2" gives Page 2 and page=2.
            if (parameters.ContainsKey("Page"))
            {
                Page = int.Parse(parameters["Page"]);
                req.RequestParameters.Add(new QueryParameter("page", parameters["Page"]));
            }
            if (parameters.ContainsKey("PerPage"))
            {
                PerPage = int.Parse(parameters["PerPage"]);
                req.RequestParameters.Add(new QueryParameter("per_page", parameters["PerPage"]));
            }
            return req;
        }

        /// <summary>
        /// users/lookup: comma-separated user IDs or screen names, one of them required.
        /// </summary>
        public Request BuildLookupUrl(Dictionary<string, string> parameters)
        {
            // Either key suffices, and both are sent when both are given; unlike search, an empty
            // value passes this check.
            if (!parameters.ContainsKey("UserID") && !parameters.ContainsKey("ScreenName"))
                throw new ArgumentException("Either UserID or ScreenName is required.", "UserID");

            var req = new Request(BaseUrl + "users/lookup.xml");
            if (parameters.ContainsKey("UserID"))
            {
                UserID = parameters["UserID"];
                req.RequestParameters.Add(new QueryParameter("user_id", UserID));
            }
            if (parameters.ContainsKey("ScreenName"))
            {
                ScreenName = parameters["ScreenName"];
                req.RequestParameters.Add(new QueryParameter("screen_name", ScreenName));
            }
            return req;
        }

        /// <summary>
        /// users/suggestions/{slug}: the users of one category.
        /// </summary>
        public Request BuildUsersInCategoryUrl(Dictionary<string, string> parameters)
        {
            return new Request(BaseUrl + "users/suggestions/" + RequiredSlug(parameters) + ".xml");
        }

        /// <summary>
        /// users/suggestions: the categories, in a language when one is given.
        /// </summary>
        public Request BuildCategoriesUrl(Dictionary<string, string> parameters)
        {
            // Without Lang the request carries no parameters.
            var req = new Request(BaseUrl + "users/suggestions.xml");
            if (parameters.ContainsKey("Lang"))
            {
                Lang = parameters["Lang"];
                req.RequestParameters.Add(new QueryParameter("lang", Lang));
            }
            return req;
        }

        /// <summary>
        /// users/suggestions/{slug}/members: the users of one category with their latest status.
        /// </summary>
        public Request BuildCategoryStatusUrl(Dictionary<string, string> parameters)
        {
            return new Request(BaseUrl + "users/suggestions/" + RequiredSlug(parameters) + "/members.xml");
        }

        /// <summary>
        /// Shared by both category builders: keeps the raw slug for results and returns it escaped
        /// for the path, e.g. "Sports &amp; Fun" becomes Sports%20%26%20Fun.
        /// </summary>
        string RequiredSlug(Dictionary<string, string> parameters)
        {
            if (!parameters.ContainsKey("Slug") || string.IsNullOrEmpty(parameters["Slug"]))
                throw new ArgumentException("Slug is required.", "Slug");
            Slug = parameters["Slug"];
            return Uri.EscapeDataString(Slug);
        }

        /// <summary>
        /// users/show, or users/show/{id} when ID is given; by user ID or screen name.
        /// </summary>
        public Request BuildShowUrl(Dictionary<string, string> parameters)
        {
            // ID is kept for the results; how it changes the URL is left to
            // BuildUrlHelper.TransformIDUrl, which gets the whole dictionary. No key is required,
            // so a query with none of ID, UserID or ScreenName still builds.
            if (parameters.ContainsKey("ID"))
                ID = parameters["ID"];
            var req = new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + "users/show.xml"));
            if (parameters.ContainsKey("UserID"))
            {
                UserID = parameters["UserID"];
                req.RequestParameters.Add(new QueryParameter("user_id", UserID));
            }
            if (parameters.ContainsKey("ScreenName"))
            {
                ScreenName = parameters["ScreenName"];
                req.RequestParameters.Add(new QueryParameter("screen_name", ScreenName));
            }
            return req;
        }

        /// <summary>
        /// statuses/friends: the users a user follows.
        /// </summary>
        public Request BuildFriendsUrl(Dictionary<string, string> parameters)
        {
            // Friends and followers differ only in this path.
            return BuildFriendsAndFollowersUrlParameters(parameters, "statuses/friends");
        }

        /// <summary>
        /// statuses/followers: the users that follow a user.
        /// </summary>
        public Request BuildFollowersUrl(Dictionary<string, string> parameters)
        {
            return BuildFriendsAndFollowersUrlParameters(parameters, "statuses/followers");
        }

        /// <summary>
        /// The request under the given path (path/{id} when ID is given), by user ID or screen name, at a cursor.
        /// </summary>
        public Request BuildFriendsAndFollowersUrlParameters(Dictionary<string, string> parameters, string url)
        {
            // Same handling as BuildShowUrl, plus Cursor, which is sent as given without checking.
            if (parameters.ContainsKey("ID"))
                ID = parameters["ID"];
            var req = new Request(BuildUrlHelper.TransformIDUrl(parameters, BaseUrl + url + ".xml"));
            if (parameters.ContainsKey("UserID"))
            {
                UserID = parameters["UserID"];
                req.RequestParameters.Add(new QueryParameter("user_id", UserID));
            }
            if (parameters.ContainsKey("ScreenName"))
            {
                ScreenName = parameters["ScreenName"];
                req.RequestParameters.Add(new QueryParameter("screen_name", ScreenName));
            }
            if (parameters.ContainsKey("Cursor"))
            {
                Cursor = parameters["Cursor"];
                req.RequestParameters.Add(new QueryParameter("cursor", Cursor));
            }
            return req;
        }

        /// <summary>
        /// The users of the answer, carrying the query's values; categories come back in one user's Categories.
        /// </summary>
        public List<T> ProcessResults(string responseXml)
        {
            // Malformed XML throws here, before any users are made.
            XElement root = XElement.Parse(responseXml);
            List<User> users;
            // Categories puts every category child into one user's Categories; Category reads the
            // root itself as a single category; a root named user gives one user; otherwise the
            // user children come from a users element when the root has one, else from the root
            // itself, so an answer with neither yields an empty list.
            if (Type == UserType.Categories)
                users = new List<User> { new User { Categories = root.Elements("category").Select(Category.CreateCategory).ToList() } };
            else if (Type == UserType.Category)
                users = new List<User> { new User { Categories = new List<Category> { Category.CreateCategory(root) } } };
            else if (root.Name == "user")
                users = new List<User> { User.CreateUser(root) };
            else
                users = (root.Element("users") ?? root).Elements("user").Select(User.CreateUser).ToList();

            // Page, PerPage and Type are always overwritten; the other values only when the query
            // supplied them, so a field the query left null keeps whatever User.CreateUser read
            // from the XML.
            foreach (var user in users)
            {
                user.Type = Type;
                user.Page = Page;
                user.PerPage = PerPage;
                if (ID != null) user.ID = ID;
                if (UserID != null) user.UserID = UserID;
                if (ScreenName != null) user.ScreenName = ScreenName;
                if (Cursor != null) user.Cursor = Cursor;
                if (Slug != null) user.Slug = Slug;
                if (Query != null) user.Query = Query;
                if (Lang != null) user.Lang = Lang;
            }
            // Users that are not a T are dropped, so a T unrelated to User gives an empty list.
            return users.OfType<T>().ToList();
        }
    }
}
