namespace LinqToTwitter
{
    /// <summary>
    /// A request the web API refused: the HTTP error and the API's error body.
    /// </summary>
    public class TwitterQueryException : InvalidQueryException
    {
        public TwitterQueryException(string message)
            : base(message)
        {
        }

        public string HttpError { get; set; }

        public TwitterHashResponse Response { get; set; }
    }
}
