namespace LinqToTwitter
{
    /// <summary>
    /// One media item of an upload. (Placeholder of the core skeleton: area E gives it its members.)
    /// </summary>
    public class Media
    {
    }
}
