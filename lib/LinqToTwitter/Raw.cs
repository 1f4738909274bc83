namespace LinqToTwitter
{
    /// <summary>
    /// A query given as a URL path and query string, and its response as it came.
    /// </summary>
    public class Raw
    {
        public string QueryString { get; set; }

        public string Result { get; set; }
    }
}
