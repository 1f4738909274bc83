/*
 * Exercises the OAuth layer end to end. The signing helpers are checked against fixed inputs. Each
 * authorizer kind is pointed at an ApiServer started for that test, driven through its flow, and
 * then used for a request. Point rewires an authorizer's credentials and its three OAuth endpoints
 * onto that server, Browse plays the user's browser against the authorize link, and Read drains
 * and disposes a response. Flows that span two page requests share state only through the
 * credentials object, so the second authorizer has to be built over the same credentials or
 * session as the first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using LinqToTwitter;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area A: sign a request, the PIN, xAuth, web and MVC flows, single-user and anonymous requests, credential stores.</summary>
    public class OAuthTests
    {
        /// <summary>
        /// Tests call this before any authorize step so every exchange reaches the test server. The
        /// three paths are appended straight to server.Url, which therefore has to end in a slash,
        /// as the other URLs built from it (server.Url + "1/...") also require.
        /// </summary>
        static T Point<T>(T auth, ApiServer.ApiServer server, IOAuthCredentials credentials) where T : OAuthAuthorizer
        {
            auth.Credentials = credentials;
            auth.OAuthRequestTokenUrl = server.Url + "oauth/request_token";
            auth.OAuthAuthorizeUrl = server.Url + "oauth/authorize";
            auth.OAuthAccessTokenUrl = server.Url + "oauth/access_token";
            return auth;
        }

        /// <summary>
        /// Key and secret match the ApiServer("key", "secret") each test starts. No user token is
        /// set, so a flow using these credentials has to obtain one.
        /// </summary>
        static InMemoryCredentials Consumer()
        {
            return new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret" };
        }

        /// <summary>A web request's context with a session.</summary>
        static HttpContext Session()
        {
            // A fixed app URL with empty file name and query is enough, because the only thing
            // used from this context is its session.
            var http = new HttpContext(new HttpRequest("", "http://app.example/", ""), new HttpResponse(TextWriter.Null));
            // Attaches an in-process, cookie-based, writable session with timeout 20 and marked
            // new. SessionStateCredentials built while this context is current then has a session
            // to store into.
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("s", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            return http;
        }

        /// <summary>The user's browser: follows no redirect.</summary>
        static HttpWebResponse Browse(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            // With auto-redirect off, the authorize endpoint's redirect response stays in hand.
            // The web and MVC tests read its Location header instead of following it.
            request.AllowAutoRedirect = false;
            return (HttpWebResponse)request.GetResponse();
        }

        static string Read(WebResponse response)
        {
            // The response is disposed here, so each response passed in is consumed exactly once
            // and can't be read again by the caller.
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void SignsTheSpecificationsPhotosExample()
        {
            // The accessor wrapper exposes GenerateSignature, which is called directly with every
            // input fixed, including timestamp and nonce.
            var oauth = OAuthTwitter_Accessor.AttachShadow(new OAuthTwitter());
            string url, parameters;
            // Because the timestamp and nonce are passed in rather than generated, the HMAC-SHA1
            // signature is deterministic and can be compared to a literal. With the fifth argument
            // null, no oauth_callback appears among the parameters.
            string signature = oauth.GenerateSignature(new Uri("http://photos.example.net/photos?file=vacation.jpg&size=original"),
                "dpf43f3p2l4k3l03", "kd94hf93k423kf44", "nnpp935s01sl7vtp", "pfkkdhi9sl3r4s00", null, null, "GET",
                "1191242096", "kllo9940pd9333jh", OAuthSignatureTypes.HMACSHA1, out url, out parameters);

            Assert.Equal("tR3+Ty81lMeYAr/Fid0kMTYa/WM=", signature);
            // The normalized URL drops the query string; its parameters move into the sorted
            // parameter string instead.
            Assert.Equal("http://photos.example.net/photos", url);
            // Query and OAuth parameters are merged and sorted by name, so file comes first and
            // size last, and oauth_signature itself is not part of the string.
            Assert.Equal("file=vacation.jpg&oauth_consumer_key=dpf43f3p2l4k3l03&oauth_nonce=kllo9940pd9333jh&oauth_signature_method=HMAC-SHA1" +
                         "&oauth_timestamp=1191242096&oauth_token=nnpp935s01sl7vtp&oauth_version=1.0&size=original", parameters);
        }

        [Fact]
        public void SigningRulesEncodeOrderAndPlaceTheParameters()
        {
            // Worked case: space becomes %20 (not +), and & = / are escaped. é goes out as its two
            // UTF-8 bytes %C3%A9, the unreserved - . _ ~ stay as they are, and * is escaped to
            // %2A.
            Assert.Equal("a%20b%26c%3Dd%2F%C3%A9-._~%2A", OAuthBase_Accessor.UrlEncode("a b&c=d/\u00e9-._~*"));
            // Ordering compares names first, then values as strings. a/2 sorts before b/1 on the
            // name, while a/2 sorts after a/10 because the character 2 is greater than 1.
            var comparer = QueryParameterComparer_Accessor.AttachShadow(new QueryParameterComparer());
            Assert.True(comparer.Compare(new QueryParameter("a", "2"), new QueryParameter("b", "1")) < 0);
            Assert.True(comparer.Compare(new QueryParameter("a", "2"), new QueryParameter("a", "10")) > 0);

            // This instance is reused below for the query-string and header helpers. Those get no
            // keys as arguments, so the ck in the header can only come from these properties.
            var oauth = OAuthTwitter_Accessor.AttachShadow(new OAuthTwitter { OAuthConsumerKey = "ck", OAuthConsumerSecret = "cs", OAuthToken = "tk", OAuthTokenSecret = "ts" });
            string url, parameters;
            // PLAINTEXT makes the signature just the consumer secret and token secret joined by &.
            // The URL is lower-cased in its host, loses the default https port 443 and loses its
            // query. The + in the query value is read as a space and re-encoded as %20, and x
            // sorts after every oauth_ name, so it ends the string.
            Assert.Equal("cs&ts", oauth.GenerateSignature(new Uri("https://Api.Example.com:443/a?x=Kai+Lee"), "ck", "cs", "tk", "ts", "oob", null, "POST", "1", "n",
                OAuthSignatureTypes.PLAINTEXT, out url, out parameters));
            Assert.Equal("https://api.example.com/a", url);
            Assert.Contains("oauth_callback=oob&", parameters);
            Assert.EndsWith("&x=Kai%20Lee", parameters);

            var request = new Request("http://127.0.0.1:8/1/statuses/show.xml");
            request.RequestParameters.Add(new QueryParameter("id", "1 2"));
            // For a GET with a query parameter, the returned url keeps no query. The parameter
            // string starts with the request's own query string, with id's space encoded, and is
            // followed by the oauth_ fields.
            oauth.GetOAuthQueryString(HttpMethod.GET, request, null, out url, out parameters);
            Assert.Equal("http://127.0.0.1:8/1/statuses/show.xml", url);
            Assert.StartsWith(Request_Accessor.AttachShadow(request).QueryString + "&oauth_consumer_key=ck&", parameters);
            // The header carries only oauth_ fields, starting with the consumer key and nonce and
            // including the signature. The non-OAuth id parameter stays in the query and must not
            // appear here.
            string header = oauth.PrepareAuthHeader(parameters, request);
            Assert.StartsWith("OAuth oauth_consumer_key=\"ck\",oauth_nonce=\"", header);
            Assert.DoesNotContain("id=", header);
            Assert.Contains(",oauth_signature=\"", header);

            var contract = IOAuthTwitter_Impl.AttachShadow(new OAuthTwitter());
            // Callback URLs come back with oauth_token and oauth_verifier added. Filtering strips
            // exactly those two and keeps the app's own page=2.
            Assert.Equal("http://app.example/done?page=2", contract.FilterRequestParameters(new Uri("http://app.example/done?oauth_token=t&page=2&oauth_verifier=v")));
            // Values are URL-decoded (%20 to a space), and a name absent from the string gives
            // null rather than an empty string.
            Assert.Equal("a b", contract.GetUrlParamValue("oauth_token=x&screen_name=a%20b", "screen_name"));
            Assert.Null(contract.GetUrlParamValue("oauth_token=x", "user_id"));
        }

        [Fact]
        public void PinFlowAuthorizesAndSignsForTheUser()
        {
            // Start returns the server itself, so the using block disposes the same instance the
            // test talks to.
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var auth = Point(new PinAuthorizer(), server, Consumer());
                var pin = PinAuthorizer_Accessor.AttachShadow(auth);
                string page = null, link = null;
                // Plays the user: records the authorize link, opens it with a screen name appended
                // and keeps the response body. GetPin then returns that body as the PIN, so the
                // server's authorize page is expected to answer with the verifier itself.
                pin.GoToTwitterAuthorization = l => page = Read(Browse((link = l) + "&screen_name=alice"));
                pin.GetPin = () => page;
                // The test relies on GoToTwitterAuthorization running before GetPin, since the PIN
                // is the page the first delegate fetched; both must be set before Authorize runs.
                pin.Authorize();

                Assert.StartsWith(server.Url + "oauth/authorize?oauth_token=", link);
                Assert.True(pin.IsAuthorized);
                Assert.Equal("alice", pin.ScreenName);
                // The token held by the OAuth helper and the one saved into the credentials must
                // match, so a later authorizer over the same credentials signs as the same user.
                Assert.Equal(auth.OAuthTwitter.OAuthToken, auth.Credentials.OAuthToken);
                // A signed GET to the home timeline that returns 200 shows the exchanged token is
                // accepted by the server, not merely stored.
                Assert.Equal(HttpStatusCode.OK, ((HttpWebResponse)pin.Get(new Request(server.Url + "1/statuses/home_timeline.json")).GetResponse()).StatusCode);
            }
        }

        [Fact]
        public void PinFlowAuthorizesAsynchronously()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var pin = PinAuthorizer_Accessor.AttachShadow(Point(new PinAuthorizer(), server, Consumer()));
                string verifier = null;
                TwitterAsyncResponse<object> begun = null;
                TwitterAsyncResponse<UserIdentifier> completed = null;
                // One AutoResetEvent serves all three waits, because each WaitOne consumes the
                // signal and the next callback's Set is needed before the next wait returns. The
                // ten-second bound makes a callback that never fires fail the test instead of
                // hanging it.
                var done = new AutoResetEvent(false);
                // The test relies on this delegate running before the Begin callback signals, so
                // the verifier is already set when CompleteAuthorize uses it.
                pin.GoToTwitterAuthorization = link => verifier = Read(Browse(link + "&screen_name=dana"));
                pin.BeginAuthorize(r => { begun = r; done.Set(); });
                Assert.True(done.WaitOne(10000));
                pin.CompleteAuthorize(verifier, r => { completed = r; done.Set(); });
                Assert.True(done.WaitOne(10000));

                Assert.Equal(TwitterErrorStatus.Success, TwitterAsyncResponse_Accessor<object>.AttachShadow(begun).Status);
                Assert.Equal("dana", UserIdentifier_Accessor.AttachShadow(completed.State).ScreenName);
                Assert.True(pin.IsAuthorized);

                // Completing again with the same verifier must end in TwitterApiError, because its
                // request token was already exchanged once.
                pin.CompleteAuthorize(verifier, r => { completed = r; done.Set(); });
                Assert.True(done.WaitOne(10000));
                Assert.Equal(TwitterErrorStatus.TwitterApiError, completed.Status);
            }
        }

        [Fact]
        public void XAuthExchangesNameAndPassword()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var credentials = new XAuthCredentials { ConsumerKey = "key", ConsumerSecret = "secret", UserName = "bob", Password = "pw" };
                var xauth = XAuthAuthorizer_Accessor.AttachShadow(Point(new XAuthAuthorizer(), server, credentials));
                // There is no browser step: the user name and password in the credentials are
                // exchanged for an access token, which is written back into that same credentials
                // object.
                xauth.Authorize();
                Assert.Equal("bob", xauth.ScreenName);
                Assert.False(string.IsNullOrEmpty(credentials.AccessToken));

                var wrong = new XAuthCredentials { ConsumerKey = "key", ConsumerSecret = "secret", UserName = "bob", Password = "guess" };
                var other = XAuthAuthorizer_Accessor.AttachShadow(Point(new XAuthAuthorizer(), server, wrong));
                // A wrong password makes the server answer 401, and the status may surface on the
                // thrown exception or on its inner one, so both are checked. The authorizer must
                // stay unauthorized afterwards.
                var error = Assert.ThrowsAny<Exception>(() => other.Authorize());
                Assert.Contains("401", (error.InnerException ?? error).Message);
                Assert.False(other.IsAuthorized);
            }
        }

        [Fact]
        public void XAuthExchangesAsynchronously()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var credentials = new XAuthCredentials { ConsumerKey = "key", ConsumerSecret = "secret", UserName = "eve", Password = "pw" };
                var xauth = XAuthAuthorizer_Accessor.AttachShadow(Point(new XAuthAuthorizer(), server, credentials));
                TwitterAsyncResponse<UserIdentifier> response = null;
                var done = new AutoResetEvent(false);
                // The response's State carries the user identifier, whose UserID must match the
                // one the authorizer keeps.
                xauth.BeginAuthorize(r => { response = r; done.Set(); });
                Assert.True(done.WaitOne(10000));

                Assert.Equal(TwitterErrorStatus.Success, response.Status);
                Assert.Equal("eve", response.State.ScreenName);
                Assert.Equal(response.State.UserID, xauth.UserId);
                Assert.True(xauth.IsAuthorized);
            }
        }

        [Fact]
        public void WebAuthorizerRedirectsAndCompletesOnTheCallback()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // each page request builds its own authorizer over the session's credentials
                HttpContext.Current = Session();
                // SessionStateCredentials takes the session from HttpContext.Current when
                // constructed, so both authorizers are created while the context is current and
                // share one session. The second is built with no consumer key, so everything it
                // needs comes from the session the first one fills. The rest of the test runs with
                // no current context.
                var web = WebAuthorizer_Accessor.AttachShadow(Point(new WebAuthorizer(), server, new SessionStateCredentials { ConsumerKey = "key", ConsumerSecret = "secret" }));
                var callback = WebAuthorizer_Accessor.AttachShadow(Point(new WebAuthorizer(), server, new SessionStateCredentials()));
                HttpContext.Current = null;
                string link = null;
                // The redirect is captured instead of performed, which gives the test the
                // authorize link.
                web.PerformRedirect = l => link = l;
                // The page URL becomes the callback. true asks for a forced login, which shows up
                // as force_login=true at the end of the link.
                web.BeginAuthorization(new Uri("http://app.example/done?page=2"), true);
                Assert.EndsWith("&force_login=true", link);

                // The authorize endpoint redirects back to the callback with the token appended
                // after the app's own page=2 parameter.
                string back = Browse(link + "&screen_name=erin").Headers["Location"];
                Assert.StartsWith("http://app.example/done?page=2&oauth_token=", back);
                // A callback URL without oauth_token returns false. The real callback URL then
                // completes the flow for the second authorizer.
                Assert.False(callback.CompleteAuthorization(new Uri("http://app.example/done?page=2")));
                Assert.True(callback.CompleteAuthorization(new Uri(back)));
                Assert.Equal("erin", callback.ScreenName);
                Assert.True(callback.IsAuthorized);
            }
        }

        /// <summary>
        /// Redirect only records the URL, so executing the action result reveals where it would
        /// send the browser.
        /// </summary>
        class Response : HttpResponseBase
        {
            public string Location;
            public override void Redirect(string url) { Location = url; }
        }

        /// <summary>
        /// A minimal context with a recording response and a request for the app's home page. The
        /// authorizer takes that page as the place to return to, which is why the callback starts
        /// with /home.
        /// </summary>
        class Context : HttpContextBase
        {
            readonly Response response = new Response();
            readonly HttpRequestBase request = new HttpRequestWrapper(new HttpRequest("", "http://app.example/home", ""));
            public override HttpResponseBase Response { get { return response; } }
            public override HttpRequestBase Request { get { return request; } }
        }

        [Fact]
        public void MvcAuthorizerRedirectsToTheLinkAndBackToThePage()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                var auth = Point(new MvcAuthorizer(), server, Consumer());
                var mvc = MvcAuthorizer_Accessor.AttachShadow(auth);
                // BeginAuthorization returns an action result holding the same authorizer rather
                // than redirecting. The redirect is only captured once ExecuteResult runs against
                // a controller context.
                var result = MvcOAuthActionResult_Accessor.AttachShadow(mvc.BeginAuthorization());
                Assert.Same(auth, result.m_webAuth);
                var context = new Context();
                result.ExecuteResult(new ControllerContext { HttpContext = context });

                string link = ((Response)context.Response).Location;
                Assert.StartsWith(server.Url + "oauth/authorize?oauth_token=", link);
                string back = Browse(link + "&screen_name=finn").Headers["Location"];
                Assert.StartsWith("http://app.example/home?oauth_token=", back);
                // A fresh authorizer over the same credentials completes the flow, as a later page
                // request would. The request token stored by the first authorizer is what lets it
                // finish.
                var next = MvcAuthorizer_Accessor.AttachShadow(Point(new MvcAuthorizer(), server, auth.Credentials));
                Assert.True(next.CompleteAuthorization(new Uri(back)));
                Assert.Equal("finn", next.ScreenName);
            }
        }

        [Fact]
        public void SingleUserAuthorizerSignsWithTheStoredToken()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // IssueToken gives a token and secret that the server accepts for the given user
                // id and screen name, so no authorize flow is needed.
                var token = server.IssueToken(true, "42", "carol");
                var credentials = new SingleUserInMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", TwitterAccessToken = token.Token, TwitterAccessTokenSecret = token.Secret };
                var single = SingleUserAuthorizer_Accessor.AttachShadow(Point(new SingleUserAuthorizer(), server, credentials));
                single.Authorize();
                Assert.True(single.IsAuthorized);

                // The status mixes &, a comma and %, so the form body must be encoded and signed
                // consistently for the server to accept it and echo the text unchanged.
                string posted = Read(single.Post(new Request(server.Url + "1/statuses/update.json"), new Dictionary<string, string> { { "status", "Hi & bye, 100%!" } }));
                var status = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<Dictionary<string, object>>(posted);
                Assert.Equal("Hi & bye, 100%!", status["text"]);
                Assert.Equal("carol", ((Dictionary<string, object>)status["user"])["screen_name"]);
                // Calling Get through the ITwitterAuthorizer interface accessor checks that the
                // interface path signs with the same stored token.
                Assert.Contains("carol", Read(ITwitterAuthorizer_Impl.AttachShadow(single.Target).Get(new Request(server.Url + "1/statuses/home_timeline.json")).GetResponse()));
            }
        }

        [Fact]
        public void AnonymousAuthorizerSendsUnsignedRequests()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                // Needs no credentials or OAuth endpoints; Authorize alone has to mark it
                // authorized.
                var anonymous = AnonymousAuthorizer_Accessor.AttachShadow(new AnonymousAuthorizer());
                anonymous.Authorize();
                Assert.True(anonymous.IsAuthorized);
                var request = anonymous.Get(new Request(server.Url + "1/help/test.xml"));
                // Get hands back the prepared request before it is sent, so its headers can be
                // checked first. No Authorization header means the request goes out unsigned.
                Assert.Null(request.Headers["Authorization"]);
                Assert.Equal("<ok>true</ok>", Read(request.GetResponse()));
                // An endpoint that needs a user answers 401, which HttpWebRequest raises as a
                // WebException carrying the response.
                var refused = Assert.Throws<WebException>(() => anonymous.Get(new Request(server.Url + "1/statuses/home_timeline.json")).GetResponse());
                Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)refused.Response).StatusCode);
            }
        }

        [Fact]
        public void CredentialStoresRoundTrip()
        {
            var memory = InMemoryCredentials_Accessor.AttachShadow(new InMemoryCredentials());
            // The stored form is four comma-separated fields: consumer key, consumer secret, OAuth
            // token, then the token secret, which lands in AccessToken. ToString writes them back
            // in the same order.
            memory.Load("ck,cs,tk,ts");
            Assert.Equal("cs", memory.ConsumerSecret);
            Assert.Equal("ts", memory.AccessToken);
            Assert.Equal("ck,cs,tk,ts", memory.ToString());

            var xauth = XAuthCredentials_Accessor.AttachShadow(new XAuthCredentials());
            // xAuth credentials add user name and password as fifth and sixth fields after the
            // same four.
            xauth.Load("ck,cs,tk,ts,bob,pw");
            Assert.Equal("bob", xauth.UserName);
            Assert.Equal("tk", xauth.OAuthToken);
            Assert.Equal("ck,cs,tk,ts,bob,pw", xauth.ToString());

            var single = SingleUserInMemoryCredentials_Accessor.AttachShadow(new SingleUserInMemoryCredentials());
            // Single-user credentials map the third and fourth fields onto TwitterAccessToken and
            // TwitterAccessTokenSecret. ToString is reached through the IOAuthCredentials
            // interface accessor.
            single.Load("ck,cs,tk,ts");
            Assert.Equal("tk", single.TwitterAccessToken);
            Assert.Equal("ts", single.TwitterAccessTokenSecret);
            Assert.Equal("ck,cs,tk,ts", IOAuthCredentials_Impl.AttachShadow(single.Target).ToString());

            var http = Session();
            // The session store captures the current context's session when constructed, so the
            // context only needs to be current around the constructor.
            HttpContext.Current = http;
            var session = SessionStateCredentials_Accessor.AttachShadow(new SessionStateCredentials());
            HttpContext.Current = null;
            Assert.Same(http.Session, session.m_session);
            // Loading writes into that session itself, the third field under the OAuthToken key.
            session.Load("ck,cs,tk,ts");
            Assert.Equal("tk", http.Session["OAuthToken"]);
            Assert.Equal("ck,cs,tk,ts", session.ToString());
        }
    }
}
