using System;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A search the user saved: the fields a saved search query is made of, and the fields the API's answer fills.
    /// </summary>
    public class SavedSearch
    {
        // query fields

        public SavedSearchType Type { get; set; }

        public string ID { get; set; }

        // response fields

        public string IDString { get; set; }

        public string Name { get; set; }

        public string Query { get; set; }

        public int Postition { get; set; }

        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Reads a saved_search element of the API's answer.
        /// </summary>
        public static SavedSearch CreateSavedSearch(XElement search)
        {
            if (search == null) return null;
            string position = (string)search.Element("position");
            string createdAt = (string)search.Element("created_at");
            return new SavedSearch
            {
                IDString = (string)search.Element("id"),
                Name = (string)search.Element("name"),
                Query = (string)search.Element("query"),
                Postition = string.IsNullOrEmpty(position) ? 0 : int.Parse(position, CultureInfo.InvariantCulture),
                CreatedAt = string.IsNullOrEmpty(createdAt)
                    ? DateTime.MinValue
                    : DateTime.ParseExact(createdAt, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal)
            };
        }
    }
}
