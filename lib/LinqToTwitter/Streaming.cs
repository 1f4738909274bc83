namespace LinqToTwitter
{
    /// <summary>
    /// (Shell written by area L for TwitterExtensions.StreamingCallback: area T writes its members.)
    /// </summary>
    public class Streaming
    {
    }
}
