using System.Collections.Generic;
using System.Net;

namespace LinqToTwitter
{
    /// <summary>
    /// For endpoints that answer anyone: its requests go out unsigned.
    /// </summary>
    public class AnonymousAuthorizer : OAuthAuthorizer
    {
        /// <summary>
        /// An anonymous client needs no token: it is ready as soon as it is asked to authorize.
        /// </summary>
        public override void Authorize()
        {
            IsAuthorized = true;
        }

        public override WebRequest Get(Request request)
        {
            return Configure(OAuthTwitter.CreateWebRequest(HttpMethod.GET, request.FullUrl, null));
        }

        public override HttpWebRequest PostAsync(Request request, IDictionary<string, string> postData)
        {
            return Configure(OAuthTwitter.CreateWebRequest(HttpMethod.POST, request.FullUrl, null));
        }
    }
}
