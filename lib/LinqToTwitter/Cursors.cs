using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// The cursors that page through a long result: the next and the previous page.
    /// </summary>
    public class Cursors
    {
        public string Next { get; set; }

        public string Previous { get; set; }

        /// <summary>
        /// Reads next_cursor and previous_cursor from the element that holds a page of results.
        /// </summary>
        public static Cursors CreateCursors(XElement cursors)
        {
            if (cursors == null) return null;
            return new Cursors
            {
                Next = (string)cursors.Element("next_cursor"),
                Previous = (string)cursors.Element("previous_cursor")
            };
        }
    }
}
