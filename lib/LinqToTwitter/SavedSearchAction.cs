/*
 * Create or Destroy, which SavedSearchExtensions passes to ProcessActionResult.
 */
namespace LinqToTwitter
{
    public enum SavedSearchAction
    {
        Create,
        Destroy
    }
}
