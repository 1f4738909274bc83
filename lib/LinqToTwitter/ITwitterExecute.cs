/*
 * Declares the executor the library sends queries and posts through: QueryTwitter for a built
 * Request, ExecuteTwitter and the upload methods for posts, and QueryTwitterStream for streams.
 * Each of these returns the answer as a string, which a request processor then parses.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the library's requests to the web API through an authorizer and hands back the answers.
    /// </summary>
    public interface ITwitterExecute
    {
        ITwitterAuthorizer AuthorizedClient { get; set; }
        string LastUrl { get; }
        Dictionary<string, string> ResponseHeaders { get; set; }
        string UserAgent { get; set; }
        int ReadWriteTimeout { get; set; }
        int Timeout { get; set; }
        /// <summary>
        /// Receives the streamed content; CloseStream and the streaming user name and password are
        /// set alongside it.
        /// </summary>
        Action<StreamContent> StreamingCallback { get; set; }
        bool CloseStream { get; set; }
        string StreamingUserName { get; set; }
        string StreamingPassword { get; set; }
        Delegate AsyncCallback { get; set; }

        event EventHandler<TwitterProgressEventArgs> UploadProgressChanged;

        string ExecuteTwitter<T>(string url, IDictionary<string, string> postData, IRequestProcessor<T> reqProc);

        string PostTwitterFile<T>(string url, IDictionary<string, string> postData, string filePath, IRequestProcessor<T> reqProc);

        string PostTwitterImage<T>(string url, IDictionary<string, string> postData, byte[] image, string fileName, string imageType, IRequestProcessor<T> reqProc);

        string PostMedia<T>(string url, IDictionary<string, string> postData, List<Media> mediaItems, IRequestProcessor<T> reqProc);

        string QueryTwitter<T>(Request req, IRequestProcessor<T> reqProc);

        string QueryTwitterStream(Request req);
    }
}
