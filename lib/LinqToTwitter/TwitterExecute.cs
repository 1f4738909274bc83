using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends the library's requests to the web API through the authorizer, reads the answers and turns the
    /// API's errors into TwitterQueryException; uploads files, reads streams and runs calls in the background
    /// when an AsyncCallback is set.
    /// </summary>
    public class TwitterExecute : ITwitterExecute, IDisposable
    {
        internal const int DefaultReadWriteTimeout = 300000;
        internal const int DefaultTimeout = 100000;
        internal const string LinqToTwitterVersion = "LinqToTwitter v2.0.24";

        /// <summary>
        /// Where every executor writes the requests it sends; null writes nothing.
        /// </summary>
        public static TextWriter Log { get; set; }

        readonly object asyncCallbackLock = new object();
        readonly object closeStreamLock = new object();
        readonly object streamingCallbackLock = new object();
        Delegate asyncCallback;
        bool closeStream;
        readonly HashSet<WebRequest> openStreams = new HashSet<WebRequest>();
        Action<StreamContent> streamingCallback;

        public TwitterExecute(ITwitterAuthorizer authorizedClient)
        {
            AuthorizedClient = authorizedClient;
            UserAgent = LinqToTwitterVersion;
            Timeout = DefaultTimeout;
            ReadWriteTimeout = DefaultReadWriteTimeout;
        }

        public ITwitterAuthorizer AuthorizedClient { get; set; }

        /// <summary>
        /// The URL of the last request sent.
        /// </summary>
        public string LastUrl { get; set; }

        /// <summary>
        /// The headers of the last response read.
        /// </summary>
        public Dictionary<string, string> ResponseHeaders { get; set; }

        public string UserAgent { get; set; }

        /// <summary>
        /// Milliseconds a read or write of a response may take.
        /// </summary>
        public int ReadWriteTimeout { get; set; }

        /// <summary>
        /// Milliseconds a request may take to get its response.
        /// </summary>
        public int Timeout { get; set; }

        public string StreamingUserName { get; set; }

        public string StreamingPassword { get; set; }

        /// <summary>
        /// When set, calls run in the background and hand their results to this delegate.
        /// </summary>
        public Delegate AsyncCallback
        {
            get { lock (asyncCallbackLock) return asyncCallback; }
            set { lock (asyncCallbackLock) asyncCallback = value; }
        }

        /// <summary>
        /// Set to stop reading the streams open now; a stream opened later reads on.
        /// </summary>
        public bool CloseStream
        {
            get { lock (closeStreamLock) return closeStream; }
            set
            {
                lock (closeStreamLock)
                {
                    closeStream = value;
                    if (value)
                        openStreams.Clear();
                }
            }
        }

        /// <summary>
        /// Receives each message of a stream.
        /// </summary>
        public Action<StreamContent> StreamingCallback
        {
            get { lock (streamingCallbackLock) return streamingCallback; }
            set { lock (streamingCallbackLock) streamingCallback = value; }
        }

        public event EventHandler<TwitterProgressEventArgs> UploadProgressChanged;

        internal void OnUploadProgressChanged(int percent)
        {
            EventHandler<TwitterProgressEventArgs> handler = UploadProgressChanged;
            if (handler != null)
                handler(this, new TwitterProgressEventArgs { PercentComplete = percent });
        }

        internal void WriteLog(string content, string currentMethod)
        {
            TextWriter log = Log;
            if (log == null)
                return;

            log.WriteLine("--Log Starts Here--");
            log.WriteLine("Method: " + currentMethod);
            log.WriteLine("Time: " + DateTime.Now);
            log.WriteLine("Request: " + content);
            log.WriteLine("--Log Ends Here--");
            log.Flush();
        }

        /// <summary>
        /// Hands the executor's settings to the authorizer that makes the requests.
        /// </summary>
        void SetAuthorizerSettings()
        {
            AuthorizedClient.UserAgent = UserAgent;
            AuthorizedClient.Timeout = TimeSpan.FromMilliseconds(Timeout);
            AuthorizedClient.ReadWriteTimeout = TimeSpan.FromMilliseconds(ReadWriteTimeout);
        }

        /// <summary>
        /// Reads the body of a response and records its headers.
        /// </summary>
        internal string GetTwitterResponse(WebResponse resp)
        {
            ResponseHeaders = resp.Headers.AllKeys.ToDictionary(key => key, key => resp.Headers[key]);
            using (var reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// The API's error body (a hash with request and error), or null when the text is none.
        /// </summary>
        static TwitterHashResponse ParseTwitterHashResponse(string responseStr)
        {
            if (responseStr == null || !responseStr.TrimStart().StartsWith("<"))
                return null;

            XElement hash;
            try
            {
                hash = XElement.Parse(responseStr);
            }
            catch (XmlException)
            {
                return null;
            }

            if (hash.Name != "hash" || hash.Element("error") == null)
                return null;

            return new TwitterHashResponse
            {
                Request = (string)hash.Element("request"),
                Error = (string)hash.Element("error")
            };
        }

        /// <summary>
        /// Throws a TwitterQueryException when a response that came back as a success holds the API's error body.
        /// </summary>
        internal void CheckResultsForTwitterError(string responseStr, string status)
        {
            TwitterHashResponse hash = ParseTwitterHashResponse(responseStr);
            if (hash != null)
                throw new TwitterQueryException(hash.Error) { HttpError = status, Response = hash };
        }

        /// <summary>
        /// The TwitterQueryException for a failed request: its HTTP status and the API's error body.
        /// </summary>
        internal TwitterQueryException CreateTwitterQueryException(WebException wex)
        {
            var resp = wex.Response as HttpWebResponse;
            if (resp == null)
                return new TwitterQueryException(wex.Message) { HttpError = wex.Status.ToString() };

            TwitterHashResponse hash = ParseTwitterHashResponse(GetTwitterResponse(resp));
            return new TwitterQueryException(hash == null ? wex.Message : hash.Error)
            {
                HttpError = ((int)resp.StatusCode).ToString() + " " + resp.StatusDescription,
                Response = hash
            };
        }

        /// <summary>
        /// Reads a response, closes it, and checks it for the API's error body.
        /// </summary>
        string ReadResponse(WebResponse resp)
        {
            using (resp)
            {
                string responseStr = GetTwitterResponse(resp);
                var http = resp as HttpWebResponse;
                CheckResultsForTwitterError(responseStr, http == null ? null : ((int)http.StatusCode).ToString() + " " + http.StatusDescription);
                return responseStr;
            }
        }

        /// <summary>
        /// Sends a signed GET and returns the body of the answer; with an AsyncCallback the query runs in the
        /// background, the callback receives the processed results, and the return is empty.
        /// </summary>
        public string QueryTwitter<T>(Request request, IRequestProcessor<T> reqProc)
        {
            LastUrl = request.FullUrl;
            WriteLog(LastUrl, "QueryTwitter");

            Func<string> query = () =>
            {
                SetAuthorizerSettings();
                try
                {
                    return ReadResponse(AuthorizedClient.Get(request).GetResponse());
                }
                catch (WebException wex)
                {
                    throw CreateTwitterQueryException(wex);
                }
            };

            Delegate callback = AsyncCallback;
            if (callback == null)
                return query();

            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    callback.DynamicInvoke(reqProc.ProcessResults(query()));
                }
                catch (Exception ex)
                {
                    WriteLog(LastUrl + " failed: " + ex, "QueryTwitter");
                }
            });
            return string.Empty;
        }

        /// <summary>
        /// Sends a signed POST of form data and returns the body of the answer.
        /// </summary>
        public string ExecuteTwitter<T>(string url, IDictionary<string, string> postData, IRequestProcessor<T> reqProc)
        {
            LastUrl = url;
            WriteLog(url + "?" + string.Join("&", postData.Select(pair => pair.Key + "=" + pair.Value)), "ExecuteTwitter");

            return RunPost(() =>
            {
                SetAuthorizerSettings();
                try
                {
                    return ReadResponse(AuthorizedClient.Post(new Request(url), postData));
                }
                catch (WebException wex)
                {
                    throw CreateTwitterQueryException(wex);
                }
            }, reqProc);
        }

        /// <summary>
        /// Runs a post and returns its answer; with an AsyncCallback the post runs in the background, the callback
        /// receives a TwitterAsyncResponse holding the entity processed from the answer or the error, and the
        /// return is empty.
        /// </summary>
        string RunPost<T>(Func<string> post, IRequestProcessor<T> reqProc)
        {
            Delegate callback = AsyncCallback;
            if (callback == null)
                return post();

            ThreadPool.QueueUserWorkItem(_ => callback.DynamicInvoke(Respond(() => reqProc.ProcessResults(post()).FirstOrDefault())));
            return string.Empty;
        }

        /// <summary>
        /// Runs a call and tells how it ended: the entity it read, the API's error, or another failure.
        /// </summary>
        internal static TwitterAsyncResponse<T> Respond<T>(Func<T> call)
        {
            var response = new TwitterAsyncResponse<T>();
            try
            {
                response.State = call();
                response.Status = TwitterErrorStatus.Success;
            }
            catch (TwitterQueryException tqe)
            {
                response.Status = TwitterErrorStatus.TwitterApiError;
                response.Message = tqe.Message;
                response.Error = tqe;
            }
            catch (Exception ex)
            {
                response.Status = TwitterErrorStatus.RequestProcessingException;
                response.Message = ex.Message;
                response.Error = ex;
            }
            return response;
        }

        /// <summary>
        /// Uploads the image file at filePath; its extension names the image type.
        /// </summary>
        public string PostTwitterFile<T>(string url, IDictionary<string, string> postData, string filePath, IRequestProcessor<T> reqProc)
        {
            string fileName = Path.GetFileName(filePath);
            string imageType = Path.GetExtension(filePath).TrimStart('.').ToLowerInvariant();
            return PostTwitterImage(url, postData, File.ReadAllBytes(filePath), fileName, imageType, reqProc);
        }

        /// <summary>
        /// Uploads one image, as the form's "image" field, with the post data.
        /// </summary>
        public string PostTwitterImage<T>(string url, IDictionary<string, string> postData, byte[] image, string fileName, string imageType, IRequestProcessor<T> reqProc)
        {
            var files = new List<Tuple<string, string, string, byte[]>>
            {
                Tuple.Create("image", fileName, "image/" + imageType, image)
            };
            return PostMultipart(url, postData, files, reqProc, "PostTwitterImage");
        }

        /// <summary>
        /// Uploads the media items, each as a "media[]" field, with the post data.
        /// </summary>
        public string PostMedia<T>(string url, IDictionary<string, string> postData, List<Media> mediaItems, IRequestProcessor<T> reqProc)
        {
            List<Tuple<string, string, string, byte[]>> files = mediaItems
                .Select(media => Tuple.Create("media[]", media.FileName, "image/" + media.ContentType.ToString().ToLowerInvariant(), media.Data))
                .ToList();
            return PostMultipart(url, postData, files, reqProc, "PostMedia");
        }

        /// <summary>
        /// Sends a signed multipart/form-data POST of the post data and the files (field name, file name,
        /// content type, bytes), raising UploadProgressChanged as the body is written. The signature leaves
        /// the form fields out: OAuth signs only a form-urlencoded body.
        /// </summary>
        string PostMultipart<T>(string url, IDictionary<string, string> postData, List<Tuple<string, string, string, byte[]>> files, IRequestProcessor<T> reqProc, string currentMethod)
        {
            LastUrl = url;
            WriteLog(url + " (" + string.Join(", ", files.Select(file => file.Item1 + "=" + file.Item2)) + ")", currentMethod);

            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            byte[] body;
            using (var memory = new MemoryStream())
            {
                Encoding utf8 = new UTF8Encoding(false);
                foreach (var pair in postData)
                {
                    byte[] part = utf8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pair.Key + "\"\r\n\r\n" + pair.Value + "\r\n");
                    memory.Write(part, 0, part.Length);
                }
                foreach (var file in files)
                {
                    byte[] head = utf8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + file.Item1 +
                                                "\"; filename=\"" + file.Item2 + "\"\r\nContent-Type: " + file.Item3 + "\r\n\r\n");
                    memory.Write(head, 0, head.Length);
                    memory.Write(file.Item4, 0, file.Item4.Length);
                    memory.Write(utf8.GetBytes("\r\n"), 0, 2);
                }
                byte[] end = utf8.GetBytes("--" + boundary + "--\r\n");
                memory.Write(end, 0, end.Length);
                body = memory.ToArray();
            }

            return RunPost(() =>
            {
                SetAuthorizerSettings();
                try
                {
                    HttpWebRequest req = AuthorizedClient.PostAsync(new Request(url), new Dictionary<string, string>());
                    req.ContentType = "multipart/form-data; boundary=" + boundary;
                    req.ContentLength = body.Length;
                    req.AllowWriteStreamBuffering = false;
                    using (Stream stream = req.GetRequestStream())
                    {
                        const int chunk = 4096;
                        for (int offset = 0; offset < body.Length; offset += chunk)
                        {
                            int count = Math.Min(chunk, body.Length - offset);
                            stream.Write(body, offset, count);
                            OnUploadProgressChanged((int)((offset + count) * 100L / body.Length));
                        }
                    }
                    return ReadResponse(req.GetResponse());
                }
                catch (WebException wex)
                {
                    throw CreateTwitterQueryException(wex);
                }
            }, reqProc);
        }

        /// <summary>
        /// Starts reading a stream in the background, its messages going to StreamingCallback; returns the
        /// stream's URL. A stream with a StreamingUserName signs in with it, else the authorizer signs it.
        /// </summary>
        public string QueryTwitterStream(Request request)
        {
            LastUrl = request.FullUrl;
            WriteLog(LastUrl, "QueryTwitterStream");

            HttpWebRequest req = StreamingUserName != null ? GetBasicStreamRequest(request) : GetUserStreamRequest(request);
            lock (closeStreamLock)
            {
                closeStream = false;
                openStreams.Add(req);
            }
            new Thread(ExecuteTwitterStream) { IsBackground = true }.Start(req);
            return LastUrl;
        }

        /// <summary>
        /// A stream request signed in with StreamingUserName and StreamingPassword.
        /// </summary>
        internal HttpWebRequest GetBasicStreamRequest(Request request)
        {
            var req = (HttpWebRequest)WebRequest.Create(request.FullUrl);
            req.Credentials = new NetworkCredential(StreamingUserName, StreamingPassword);
            req.UserAgent = UserAgent;
            req.Timeout = Timeout;
            req.ReadWriteTimeout = ReadWriteTimeout;
            return req;
        }

        /// <summary>
        /// A stream request signed by the authorizer.
        /// </summary>
        internal HttpWebRequest GetUserStreamRequest(Request request)
        {
            SetAuthorizerSettings();
            return (HttpWebRequest)AuthorizedClient.Get(request);
        }

        /// <summary>
        /// Reads the stream of the request (the state) line by line, handing each message to the callback,
        /// until the stream ends or CloseStream is set while it is open.
        /// </summary>
        internal void ExecuteTwitterStream(object state)
        {
            var req = (HttpWebRequest)state;
            lock (closeStreamLock)
                if (!closeStream)
                    openStreams.Add(req);
            try
            {
                WebResponse resp = req.GetResponse();
                ResponseHeaders = resp.Headers.AllKeys.ToDictionary(key => key, key => resp.Headers[key]);
                var reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8);
                while (IsOpen(req))
                {
                    string line = reader.ReadLine();
                    if (line == null)
                        break;
                    // checked under the callback's lock: a callback set after a close never gets this stream's message
                    lock (streamingCallbackLock)
                        if (line.Length > 0 && IsOpen(req))
                            InvokeStreamCallback(new StreamContent(this, line));
                }
            }
            catch (WebException wex)
            {
                if (IsOpen(req))
                    WriteLog(req.RequestUri + " failed: " + CreateTwitterQueryException(wex).Message, "ExecuteTwitterStream");
            }
            catch (IOException ex)
            {
                if (IsOpen(req))
                    WriteLog(req.RequestUri + " failed: " + ex.Message, "ExecuteTwitterStream");
            }
            finally
            {
                lock (closeStreamLock)
                    openStreams.Remove(req);
                req.Abort();
            }
        }

        /// <summary>
        /// Whether the stream of the request is open: opened and not closed since.
        /// </summary>
        bool IsOpen(WebRequest req)
        {
            lock (closeStreamLock)
                return openStreams.Contains(req);
        }

        /// <summary>
        /// Hands one message (a StreamContent) to StreamingCallback.
        /// </summary>
        internal void InvokeStreamCallback(object content)
        {
            lock (streamingCallbackLock)
            {
                if (streamingCallback != null)
                    streamingCallback((StreamContent)content);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stops a stream the executor is reading.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                CloseStream = true;
        }
    }
}
