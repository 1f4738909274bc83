/*
 * Searches (0, every saved search) or Show (one by ID), chosen in BuildUrl.
 */
namespace LinqToTwitter
{
    public enum SavedSearchType
    {
        Searches,
        Show
    }
}
