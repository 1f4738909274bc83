using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A suggested-users category: its name, its slug and the users it holds.
    /// </summary>
    public class Category
    {
        public string Name { get; set; }

        public string Slug { get; set; }

        public List<Category> Categories { get; set; }

        public List<User> Users { get; set; }

        /// <summary>
        /// Reads a category element: name, slug, and the users listed under it, if any.
        /// </summary>
        public static Category CreateCategory(XElement category)
        {
            if (category == null) return null;
            var users = category.Element("users");
            return new Category
            {
                Name = (string)category.Element("name"),
                Slug = (string)category.Element("slug"),
                Users = users == null ? new List<User>() : users.Elements("user").Select(User.CreateUser).ToList()
            };
        }
    }
}
