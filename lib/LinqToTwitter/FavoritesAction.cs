/*
 * The only action FavoritesExtensions passes, for both creating and destroying a favorite.
 */
namespace LinqToTwitter
{
    public enum FavoritesAction
    {
        SingleStatus
    }
}
