/*
 * Tests TwitterExecute against an ApiServer started by each test-class instance. xUnit constructs
 * the class once per fact, so each test gets its own server, a token issued for user 4004, a
 * signed executor and an accessor over it; Dispose stops the server. The tests cover queries with
 * the recorded URL and headers, form posts, profile image uploads with progress events, error
 * bodies and failed connections turned into TwitterQueryException, async callbacks for queries and
 * posts, the static log, and multipart media posts. Several tests first create saved searches so
 * the later queries have data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs: the executor's queries, posts, uploads, errors, async calls and log against the stand-in.</summary>
    public class TwitterExecuteTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the server is already started
        /// when the token is issued.
        /// </summary>
        readonly ApiServer.ApiServer server = new ApiServer.ApiServer("key", "secret").Start();
        readonly TwitterExecute exec;
        readonly TwitterExecute_Accessor shadow;

        public TwitterExecuteTests()
        {
            var token = server.IssueToken(true, "4004", "DoraDay");
            var authorizer = new SingleUserAuthorizer
            {
                Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = token.Token, AccessToken = token.Secret }
            };
            authorizer.Authorize();
            exec = new TwitterExecute(authorizer);
            shadow = TwitterExecute_Accessor.AttachShadow(exec);
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Posts a query form field to create a saved search. It returns the response body, or an
        /// empty string once AsyncCallback is set.
        /// </summary>
        string CreateSavedSearch(string query)
        {
            return shadow.ExecuteTwitter(server.Url + "1/saved_searches/create.xml", new Dictionary<string, string> { { "query", query } }, new SavedSearchRequestProcessor<SavedSearch>());
        }

        [Fact]
        public void QueryReturnsBodyAndRecordsUrlAndHeaders()
        {
            CreateSavedSearch("linq");
            var request = new Request(server.Url + "1/saved_searches.xml");

            // QueryTwitter returns the raw XML body, which is parsed here only to check its
            // contents.
            string body = shadow.QueryTwitter(request, new SavedSearchRequestProcessor<SavedSearch>());

            Assert.Equal(new[] { "linq" }, XElement.Parse(body).Descendants("query").Select(q => q.Value));
            Assert.Equal(server.Url + "1/saved_searches.xml", shadow.LastUrl);
            // Response headers from the last call are kept on the executor; the server reports 349
            // requests remaining.
            Assert.Equal("349", shadow.ResponseHeaders["X-RateLimit-Remaining"]);
        }

        [Fact]
        public void FormPostSendsSignedFormData()
        {
            // Called through the ITwitterExecute contract, to show it reaches the same post path
            // and LastUrl.
            var executor = ITwitterExecute_Impl.AttachShadow(exec);

            // The value mixes #, &, parentheses and a non-ASCII letter. Getting it back unchanged
            // shows the form encoding and signing keep it intact.
            string body = executor.ExecuteTwitter(server.Url + "1/saved_searches/create.xml",
                new Dictionary<string, string> { { "query", "#c# & (linq) é" } }, new SavedSearchRequestProcessor<SavedSearch>());

            Assert.Equal("#c# & (linq) é", XElement.Parse(body).Element("query").Value);
            Assert.Equal(server.Url + "1/saved_searches/create.xml", executor.LastUrl);
        }

        [Fact]
        public void ImageUploadRaisesProgressAndSendsTheFile()
        {
            // Twenty thousand bytes are enough for the upload to raise more than one progress
            // event. The values i*7 wrap into bytes through the cast.
            byte[] image = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
            // A unique file name, which the server stores and the test later checks against the
            // profile image URL.
            string path = Path.Combine(Path.GetTempPath(), "me" + Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(path, image);
            var progress = new List<int>();
            // The handler is attached before posting so every progress event is recorded.
            exec.UploadProgressChanged += (sender, e) => progress.Add(e.PercentComplete);
            try
            {
                string body = shadow.PostTwitterFile(server.Url + "1/account/update_profile_image.xml", new Dictionary<string, string>(), path, new SavedSearchRequestProcessor<SavedSearch>());

                Assert.EndsWith("/" + Path.GetFileName(path), XElement.Parse(body).Element("profile_image_url").Value);
            }
            finally
            {
                // The temporary file is deleted even when an assertion in the try block fails.
                File.Delete(path);
            }
            // The server keeps the uploaded name and bytes keyed by the user ID 4004.
            Assert.Equal(Path.GetFileName(path), server.ProfileImages["4004"].Item1);
            Assert.Equal(image, server.ProfileImages["4004"].Item2);
            Assert.True(progress.Count > 1);
            // Progress never goes down and ends at 100.
            Assert.Equal(progress.OrderBy(p => p), progress);
            Assert.Equal(100, progress.Last());
        }

        [Fact]
        public void ApiErrorBecomesTwitterQueryException()
        {
            // A path the server does not serve, so it answers 404 with an error hash.
            var request = new Request(server.Url + "1/saved_searches/none.xml");

            var ex = Assert.Throws<TwitterQueryException>(() => shadow.QueryTwitter(request, new SavedSearchRequestProcessor<SavedSearch>()));

            // The error hash is parsed into the exception's Response, holding the request path and
            // the error text, which also becomes the exception message.
            var response = TwitterHashResponse_Accessor.AttachShadow(ex.Response);
            Assert.Equal("/1/saved_searches/none.xml", response.Request);
            Assert.Equal("Sorry, that page does not exist", response.Error);
            Assert.Equal("Sorry, that page does not exist", ex.Message);
            Assert.StartsWith("404", ex.HttpError);
        }

        [Fact]
        public void AsyncCallbackDeliversTheProcessedResults()
        {
            CreateSavedSearch("linq");
            CreateSavedSearch("twitter");
            IEnumerable<SavedSearch> results = null;
            var done = new ManualResetEvent(false);
            // With AsyncCallback set, QueryTwitter returns an empty string and later passes the
            // processed results to the callback. The delegate's type must match what
            // SavedSearchRequestProcessor produces.
            shadow.AsyncCallback = new Action<IEnumerable<SavedSearch>>(r => { results = r; done.Set(); });

            string returned = shadow.QueryTwitter(new Request(server.Url + "1/saved_searches.xml"), new SavedSearchRequestProcessor<SavedSearch>());

            Assert.True(done.WaitOne(10000));
            Assert.Equal(string.Empty, returned);
            // Results keep the order in which the searches were created.
            Assert.Equal(new[] { "linq", "twitter" }, results.Select(search => search.Query));
        }

        [Fact]
        public void LogReceivesTheRequest()
        {
            var log = new StringWriter();
            // Log is static and shared by every executor, so it is reset in finally to keep other
            // tests from writing into this writer.
            TwitterExecute_Accessor.Log = log;
            try
            {
                shadow.QueryTwitter(new Request(server.Url + "1/saved_searches.xml"), new SavedSearchRequestProcessor<SavedSearch>());
            }
            finally
            {
                TwitterExecute_Accessor.Log = null;
            }
            Assert.Contains("Method: QueryTwitter", log.ToString());
            Assert.Contains("Request: " + server.Url + "1/saved_searches.xml", log.ToString());
        }

        [Fact]
        public void ErrorBodiesAndFailedConnectionsBecomeTwitterQueryExceptions()
        {
            // A normal XML array and JSON with a null error both pass. An XML hash containing an
            // error throws even with a 200 status, and the status text is kept as HttpError.
            shadow.CheckResultsForTwitterError("<saved_searches type=\"array\"></saved_searches>", "200 OK");
            shadow.CheckResultsForTwitterError("{\"error\":null}", "200 OK");
            var ex = Assert.Throws<TwitterQueryException>(() => shadow.CheckResultsForTwitterError(
                "<hash><request>/1/saved_searches.xml</request><error>Over capacity</error></hash>", "200 OK"));
            Assert.Equal("Over capacity", ex.Response.Error);
            Assert.Equal("/1/saved_searches.xml", ex.Response.Request);
            Assert.Equal("200 OK", ex.HttpError);

            // A WebException with no response gives an HttpError equal to the exception status
            // name and a null Response.
            var failed = shadow.CreateTwitterQueryException(new System.Net.WebException("Unable to connect", System.Net.WebExceptionStatus.ConnectFailure));
            Assert.Equal("ConnectFailure", failed.HttpError);
            Assert.Null(failed.Response);
        }

        [Fact]
        public void AsyncPostHandsTheEntityOrTheErrorToTheCallback()
        {
            var responses = new List<TwitterAsyncResponse<SavedSearch>>();
            var done = new AutoResetEvent(false);
            // For posts, the callback receives a TwitterAsyncResponse. The AutoResetEvent is set
            // once per post, so each wait matches one post.
            shadow.AsyncCallback = new Action<TwitterAsyncResponse<SavedSearch>>(r => { responses.Add(r); done.Set(); });

            Assert.Equal(string.Empty, CreateSavedSearch("linq"));
            Assert.True(done.WaitOne(10000));
            // An empty query is rejected by the server. The error reaches the callback as
            // TwitterApiError with the server's message and a 403 status, instead of being thrown.
            CreateSavedSearch("");
            Assert.True(done.WaitOne(10000));

            Assert.Equal(TwitterErrorStatus.Success, responses[0].Status);
            Assert.Equal("linq", responses[0].State.Query);
            Assert.Equal(TwitterErrorStatus.TwitterApiError, responses[1].Status);
            Assert.Equal("Missing query parameter.", responses[1].Message);
            Assert.StartsWith("403", ((TwitterQueryException)responses[1].Error).HttpError);
        }

        [Fact]
        public void MediaUploadSendsThePicturesWithTheStatus()
        {
            // Five thousand bytes with values cycling through 0–250.
            byte[] picture = Enumerable.Range(0, 5000).Select(i => (byte)(i % 251)).ToArray();
            // Two media items. The assertions read the second one at index 1 of the returned media
            // array.
            var media = new List<Media> { new Media { Data = new byte[] { 1, 2 }, FileName = "first.png", ContentType = MediaContentType.PNG }, new Media { Data = picture, FileName = "pic.jpg", ContentType = MediaContentType.JPEG } };

            string body = shadow.PostMedia(server.Url + "1/statuses/update_with_media.json",
                new Dictionary<string, string> { { "status", "Look #linq" } }, media, new StatusRequestProcessor<Status>());

            // JavaScriptSerializer turns the JSON into nested dictionaries and object arrays,
            // hence the casts.
            var status = (Dictionary<string, object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(body);
            var mediaUrl = (string)((Dictionary<string, object>)((object[])((Dictionary<string, object>)status["entities"])["media"])[1])["media_url"];
            Assert.Equal("Look #linq", status["text"]);
            Assert.EndsWith("/pic.jpg", mediaUrl);
            // The server stores the uploaded bytes keyed by the returned media URL, and they must
            // equal the picture that was sent.
            Assert.Equal(picture, server.MediaFiles[mediaUrl]);
        }
    }
}
