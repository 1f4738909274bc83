namespace LinqToTwitter
{
    /// <summary>
    /// A status that a user marked as a favorite, with the favorites query's type; ID names the user and Page
    /// the page of the query, as they do for a status.
    /// </summary>
    public class Favorites : Status
    {
        FavoritesType type;

        public new FavoritesType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The same type under a name of its own, which the hidden Status.Type does not shadow.
        /// </summary>
        public FavoritesType TypeXml
        {
            get { return type; }
            set { type = value; }
        }
    }
}
