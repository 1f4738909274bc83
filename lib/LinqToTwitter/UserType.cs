/*
 * Chooses the request BuildUrl builds; Search arrives through its default branch.
 */
namespace LinqToTwitter
{
    public enum UserType
    {
        Friends,
        Followers,
        Show,
        Categories,
        Category,
        CategoryStatus,
        Lookup,
        Search
    }
}
