namespace LinqToTwitter
{
    /// <summary>
    /// A stream that a query opened: the parameters it was asked with, and the executor reading it, which
    /// CloseStream stops.
    /// </summary>
    public class Streaming
    {
        public StreamingType Type { get; set; }

        public int Count { get; set; }

        public string Delimited { get; set; }

        public string Follow { get; set; }

        public string Track { get; set; }

        public string Locations { get; set; }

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
