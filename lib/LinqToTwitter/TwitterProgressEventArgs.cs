using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Progress of an upload.
    /// </summary>
    public class TwitterProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Share of the upload's bytes written so far, 0 to 100.
        /// </summary>
        public int PercentComplete { get; set; }
    }
}
