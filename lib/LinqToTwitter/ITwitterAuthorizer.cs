/*
 * Declares the authorizer: Authorize sets up the user, and Get and the Post methods build or send
 * requests for a Request and its post data under the timeout, agent and compression settings.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// Authorizes the user and signs the requests made for them.
    /// </summary>
    public interface ITwitterAuthorizer
    {
        string UserId { get; }
        string ScreenName { get; }
        bool IsAuthorized { get; }
        /// <summary>
        /// Both timeouts are TimeSpans here, while ITwitterExecute holds its own as int.
        /// </summary>
        TimeSpan ReadWriteTimeout { get; set; }
        TimeSpan Timeout { get; set; }
        string UserAgent { get; set; }
        bool UseCompression { get; set; }

        void Authorize();

        WebRequest Get(Request request);

        HttpWebRequest PostRequest(Request request, IDictionary<string, string> postData);

        HttpWebResponse Post(Request request, IDictionary<string, string> postData);

        HttpWebRequest PostAsync(Request request, IDictionary<string, string> postData);
    }
}
