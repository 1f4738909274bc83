using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace LinqToTwitter
{
    /// <summary>
    /// The signing rules of OAuth 1.0a: nonce, timestamp, percent-encoding, the signature base string
    /// and the HMAC-SHA1 or PLAINTEXT signature.
    /// </summary>
    public class OAuthBase
    {
        protected const string OAuthVersion = "1.0";

        static readonly Random random = new Random();

        /// <summary>
        /// A random string that, with the timestamp, makes each request unique.
        /// </summary>
        protected string GenerateNonce()
        {
            lock (random)
            {
                return random.Next(123400, 9999999).ToString();
            }
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        protected string GenerateTimeStamp()
        {
            TimeSpan sinceEpoch = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return Convert.ToInt64(sinceEpoch.TotalSeconds).ToString();
        }

        /// <summary>
        /// Percent-encodes the UTF-8 bytes of a value, leaving only the unreserved characters of RFC 3986.
        /// </summary>
        public static string UrlEncode(string value)
        {
            var result = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? ""))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') ||
                    c == '-' || c == '.' || c == '_' || c == '~')
                    result.Append(c);
                else
                    result.Append('%').Append(b.ToString("X2"));
            }
            return result.ToString();
        }

        /// <summary>
        /// The decoded name/value pairs of a query string (a leading '?' is skipped); the query is
        /// form-encoded, so '+' stands for a space.
        /// </summary>
        internal static List<QueryParameter> GetQueryParameters(string query)
        {
            var parameters = new List<QueryParameter>();
            foreach (string pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int split = pair.IndexOf('=');
                string name = split < 0 ? pair : pair.Substring(0, split);
                string value = split < 0 ? "" : pair.Substring(split + 1);
                parameters.Add(new QueryParameter(Uri.UnescapeDataString(name.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' '))));
            }
            return parameters;
        }

        /// <summary>
        /// Signs a request: url holds the request's own parameters in its query. normalizedUrl gets the
        /// base string URI (scheme and host in lower case, no default port, no query) and
        /// normalizedRequestParameters the sorted, encoded parameters the signature covers.
        /// </summary>
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret,
            string callback, string verifier, string httpMethod, string timeStamp, string nonce,
            OAuthSignatureTypes signatureType, out string normalizedUrl, out string normalizedRequestParameters)
        {
            var parameters = GetQueryParameters(url.Query);
            parameters.Add(new QueryParameter("oauth_version", OAuthVersion));
            parameters.Add(new QueryParameter("oauth_nonce", nonce));
            parameters.Add(new QueryParameter("oauth_timestamp", timeStamp));
            parameters.Add(new QueryParameter("oauth_signature_method", signatureType == OAuthSignatureTypes.PLAINTEXT ? "PLAINTEXT" : "HMAC-SHA1"));
            parameters.Add(new QueryParameter("oauth_consumer_key", consumerKey));
            if (!string.IsNullOrEmpty(token))
                parameters.Add(new QueryParameter("oauth_token", token));
            if (!string.IsNullOrEmpty(callback))
                parameters.Add(new QueryParameter("oauth_callback", callback));
            if (!string.IsNullOrEmpty(verifier))
                parameters.Add(new QueryParameter("oauth_verifier", verifier));

            normalizedUrl = url.Scheme.ToLowerInvariant() + "://" + url.Host.ToLowerInvariant() +
                            (url.IsDefaultPort ? "" : ":" + url.Port) + url.AbsolutePath;
            normalizedRequestParameters = string.Join("&", parameters
                .Select(p => new QueryParameter(UrlEncode(p.Name), UrlEncode(p.Value)))
                .OrderBy(p => p, QueryParameter.DefaultComparer)
                .Select(p => p.Name + "=" + p.Value));

            string key = UrlEncode(consumerSecret) + "&" + UrlEncode(tokenSecret);
            switch (signatureType)
            {
                case OAuthSignatureTypes.PLAINTEXT:
                    return key;
                case OAuthSignatureTypes.HMACSHA1:
                    string signatureBase = httpMethod.ToUpperInvariant() + "&" + UrlEncode(normalizedUrl) + "&" + UrlEncode(normalizedRequestParameters);
                    using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
                        return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(signatureBase)));
                default:
                    throw new ArgumentException("RSA-SHA1 needs a private key, which the credentials don't hold: sign with HMAC-SHA1 or PLAINTEXT.", "signatureType");
            }
        }
    }
}
