namespace LinqToTwitter
{
    /// <summary>
    /// One message of a stream. (Placeholder of the core skeleton: area T gives it its members.)
    /// </summary>
    public class StreamContent
    {
    }
}
