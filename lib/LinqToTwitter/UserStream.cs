namespace LinqToTwitter
{
    /// <summary>
    /// A user or site stream that a query opened: the parameters it was asked with, and the executor reading it,
    /// which CloseStream stops.
    /// </summary>
    public class UserStream
    {
        public UserStreamType Type { get; set; }

        public string Delimited { get; set; }

        public string Follow { get; set; }

        public string Track { get; set; }

        public string With { get; set; }

        public bool AllReplies { get; set; }

        public ITwitterExecute TwitterExecutor { get; set; }

        /// <summary>
        /// Asks the executor to stop reading the stream.
        /// </summary>
        public void CloseStream()
        {
            TwitterExecutor.CloseStream = true;
        }
    }
}
