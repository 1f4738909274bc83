namespace LinqToTwitter
{
    /// <summary>
    /// One message of a stream, with the executor that read it so the receiver can close the stream.
    /// </summary>
    public class StreamContent
    {
        ITwitterExecute m_exec;

        public StreamContent(ITwitterExecute exec, string content)
        {
            m_exec = exec;
            Content = content;
        }

        public string Content { get; set; }

        /// <summary>
        /// Asks the executor to stop reading the stream.
        /// </summary>
        public void CloseStream()
        {
            m_exec.CloseStream = true;
        }
    }
}
