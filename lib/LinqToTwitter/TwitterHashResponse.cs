namespace LinqToTwitter
{
    /// <summary>
    /// The error body the web API answers with: the request it failed and why.
    /// </summary>
    public class TwitterHashResponse
    {
        public string Request { get; set; }

        public string Error { get; set; }
    }
}
