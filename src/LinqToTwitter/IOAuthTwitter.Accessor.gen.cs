/*
 * Gives tests a strongly typed way to call members of LinqToTwitter.IOAuthTwitter by reflection,
 * using the MSTest PrivateType and PrivateObject helpers. The static constructor resolves the
 * target type once, and AttachShadow pairs an object with that type to build a wrapper. Every
 * method and property accessor then follows one pattern. It fills a Type array with the target
 * signature and a value array with the arguments, and calls Invoke on the wrapped object by member
 * name. It then casts the result, or reads out-parameters back from the value array. The only
 * state is the shared PrivateType and the PrivateObject each wrapper is built with.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Net;
#pragma warning disable 1591

namespace LinqToTwitter {
    /// <summary>
    /// Each instance forwards to the single object it was built around; members are virtual, so a
    /// test can derive from this class and replace individual calls.
    /// </summary>
    public class IOAuthTwitter_Impl : BaseShadow, IOAuthTwitter_Accessor {
        
        #region " Private fields"

        /// <summary>
        /// Shared by all instances and assigned once in the static constructor, which the runtime
        /// runs before ShadowedType or AttachShadow can read it, so neither sees it unset.
        /// </summary>
        protected static PrivateType m_privateType; 

        static IOAuthTwitter_Impl()
        {
            // The target is found by assembly display name plus full type name, so the name,
            // version, culture and public key token written here must match the LinqToTwitter
            // assembly actually loaded, or this lookup fails the first time the class is touched.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, " +
                                            "PublicKeyToken=957107be965c25d9","" +
                                            "LinqToTwitter.IOAuthTwitter");
        }

        /// <summary>
        /// The PrivateObject goes to the base constructor; every member below invokes through
        /// m_privateObject rather than keeping a reference of its own.
        /// </summary>
        public IOAuthTwitter_Impl(PrivateObject privateObject) : base(privateObject) {}

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs the given object with the shared PrivateType so that member lookups by name are
        /// made against IOAuthTwitter's signatures.
        /// </summary>
        public static IOAuthTwitter_Impl AttachShadow(object target) {
            return new IOAuthTwitter_Impl(new PrivateObject(target, m_privateType));
        }

        #endregion
        
        #region " Methods" 

        /// <summary>
        /// The number after @ in each Shadowing name equals the member's parameter count, for every
        /// method and accessor in this class. Here slots 0–3 are inputs and slots 4–5 stand for the
        /// two out parameters.
        /// </summary>
        [Shadowing("AccessTokenGet@6")]
        public virtual void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID)
        {
            // The Type array selects the target overload by exact signature, so its order and
            // types must mirror the real parameter list position by position.
            Type[] m_paramsTypelist = new Type[6];
            object[] m_values = new object[6];
            m_paramsTypelist[0] = typeof(string);
            m_paramsTypelist[1] = typeof(string);
            m_paramsTypelist[2] = typeof(string);
            m_paramsTypelist[3] = typeof(string);
            // These two slots use MakeByRefType(typeof(string)) rather than typeof(string),
            // matching out string parameters; their value slots are left null going in.
            m_paramsTypelist[4] = MakeByRefType(typeof(string));
            m_paramsTypelist[5] = MakeByRefType(typeof(string));
            m_values[0] = authToken;
            m_values[1] = verifier;
            m_values[2] = accessTokenUrl;
            m_values[3] = callback;
            m_privateObject.Invoke("AccessTokenGet", m_paramsTypelist, m_values);
            // Read only after Invoke, because reflection writes by-reference results back into the
            // argument array; reading before the call would give null. A null result stays null
            // through the cast.
            screenName = ((string)(m_values[4]));
            userID = ((string)(m_values[5]));
        }

        /// <summary>
        /// Same out-parameter pattern as AccessTokenGet, with request and postData as inputs and
        /// the two outputs in slots 2 and 3.
        /// </summary>
        [Shadowing("PostAccessToken@4")]
        public virtual void PostAccessToken(global::LinqToTwitter.Request request, global::System.Collections.Generic.IDictionary<string, string> postData, out string screenName, out string userID)
        {
            Type[] m_paramsTypelist = new Type[4];
            object[] m_values = new object[4];
            m_paramsTypelist[0] = typeof(global::LinqToTwitter.Request);
            m_paramsTypelist[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            m_paramsTypelist[2] = MakeByRefType(typeof(string));
            m_paramsTypelist[3] = MakeByRefType(typeof(string));
            m_values[0] = request;
            m_values[1] = postData;
            m_privateObject.Invoke("PostAccessToken", m_paramsTypelist, m_values);
            // Slots 2 and 3 now hold what the target assigned to its out parameters during Invoke.
            screenName = ((string)(m_values[2]));
            userID = ((string)(m_values[3]));
        }

        /// <summary>
        /// Void call whose Invoke result is discarded; the callback delegate in slot 2 is handed to
        /// the target as is, so this wrapper itself never calls it.
        /// </summary>
        [Shadowing("PostAccessTokenAsync@3")]
        public virtual void PostAccessTokenAsync(global::LinqToTwitter.Request request, global::System.Collections.Generic.IDictionary<string, string> postData, global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<global::LinqToTwitter.UserIdentifier>> authorizationCompleteCallback)
        {
            Type[] m_paramsTypelist = new Type[3];
            object[] m_values = new object[3];
            m_paramsTypelist[0] = typeof(global::LinqToTwitter.Request);
            m_paramsTypelist[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            // The delegate type must be written out in full, including the generic argument
            // UserIdentifier, or the signature lookup finds no match.
            m_paramsTypelist[2] = typeof(global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<global::LinqToTwitter.UserIdentifier>>);
            m_values[0] = request;
            m_values[1] = postData;
            m_values[2] = authorizationCompleteCallback;
            m_privateObject.Invoke("PostAccessTokenAsync", m_paramsTypelist, m_values);
        }

        /// <summary>
        /// Mixed argument kinds: strings go in as references, while the bool and the AuthAccessType
        /// enum are boxed when stored in the object array.
        /// </summary>
        [Shadowing("AuthorizationLinkGet@5")]
        public virtual string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin, global::LinqToTwitter.AuthAccessType authAccessToken)
        {
            Type[] m_paramsTypelist = new Type[5];
            object[] m_values = new object[5];
            m_paramsTypelist[0] = typeof(string);
            m_paramsTypelist[1] = typeof(string);
            m_paramsTypelist[2] = typeof(string);
            m_paramsTypelist[3] = typeof(bool);
            m_paramsTypelist[4] = typeof(global::LinqToTwitter.AuthAccessType);
            m_values[0] = requestToken;
            m_values[1] = authorizeUrl;
            m_values[2] = callback;
            m_values[3] = forceLogin;
            m_values[4] = authAccessToken;
            // The object returned by Invoke is cast to string, so a null from the target comes
            // back as null and any non-string value would throw InvalidCastException here.
            return ((string)(m_privateObject.Invoke("AuthorizationLinkGet", m_paramsTypelist, m_values)));
        }

        /// <summary>
        /// Three inputs followed by two out slots, read back from m_values[3] and m_values[4] after
        /// the call.
        /// </summary>
        [Shadowing("GetOAuthQueryString@5")]
        public virtual void GetOAuthQueryString(global::LinqToTwitter.HttpMethod method, global::LinqToTwitter.Request request, string callback, out string outUrl, out string queryString)
        {
            Type[] m_paramsTypelist = new Type[5];
            object[] m_values = new object[5];
            m_paramsTypelist[0] = typeof(global::LinqToTwitter.HttpMethod);
            m_paramsTypelist[1] = typeof(global::LinqToTwitter.Request);
            m_paramsTypelist[2] = typeof(string);
            m_paramsTypelist[3] = MakeByRefType(typeof(string));
            m_paramsTypelist[4] = MakeByRefType(typeof(string));
            m_values[0] = method;
            m_values[1] = request;
            m_values[2] = callback;
            m_privateObject.Invoke("GetOAuthQueryString", m_paramsTypelist, m_values);
            outUrl = ((string)(m_values[3]));
            queryString = ((string)(m_values[4]));
        }

        /// <summary>
        /// Two plain inputs and a string result; no by-reference slots are involved.
        /// </summary>
        [Shadowing("GetOAuthQueryStringForPost@2")]
        public virtual string GetOAuthQueryStringForPost(global::LinqToTwitter.Request request, global::System.Collections.Generic.IDictionary<string, string> postData)
        {
            Type[] m_paramsTypelist = new Type[2];
            object[] m_values = new object[2];
            m_paramsTypelist[0] = typeof(global::LinqToTwitter.Request);
            m_paramsTypelist[1] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            m_values[0] = request;
            m_values[1] = postData;
            return ((string)(m_privateObject.Invoke("GetOAuthQueryStringForPost", m_paramsTypelist, m_values)));
        }
        
        #endregion

        #region " Properties" 

        /// <summary>
        /// Properties are shadowed accessor by accessor, invoking the get_ and set_ method names
        /// the compiler generates for a property rather than the property name itself; every
        /// property below repeats this shape.
        /// </summary>
        [Shadowing("OAuthConsumerKey")]
        public virtual string OAuthConsumerKey
        {
            [Shadowing("get_OAuthConsumerKey@0")]
            get
            {
                // Empty arrays select the parameterless getter.
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthConsumerKey", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_OAuthConsumerKey@1")]
            set
            {
                // One string slot matches the setter's implicit value parameter; the setter's
                // Invoke result is ignored.
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_OAuthConsumerKey", m_paramsTypelist, m_values);
            }
        }

        /// <summary>
        /// Same get_/set_ forwarding as OAuthConsumerKey, for the consumer secret.
        /// </summary>
        [Shadowing("OAuthConsumerSecret")]
        public virtual string OAuthConsumerSecret
        {
            [Shadowing("get_OAuthConsumerSecret@0")]
            get
            {
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthConsumerSecret", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_OAuthConsumerSecret@1")]
            set
            {
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_OAuthConsumerSecret", m_paramsTypelist, m_values);
            }
        }

        /// <summary>
        /// Same accessor forwarding, for the token value.
        /// </summary>
        [Shadowing("OAuthToken")]
        public virtual string OAuthToken
        {
            [Shadowing("get_OAuthToken@0")]
            get
            {
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthToken", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_OAuthToken@1")]
            set
            {
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_OAuthToken", m_paramsTypelist, m_values);
            }
        }

        /// <summary>
        /// Same accessor forwarding, for the token secret.
        /// </summary>
        [Shadowing("OAuthTokenSecret")]
        public virtual string OAuthTokenSecret
        {
            [Shadowing("get_OAuthTokenSecret@0")]
            get
            {
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthTokenSecret", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_OAuthTokenSecret@1")]
            set
            {
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_OAuthTokenSecret", m_paramsTypelist, m_values);
            }
        }

        /// <summary>
        /// Same accessor forwarding, for the user agent string.
        /// </summary>
        [Shadowing("OAuthUserAgent")]
        public virtual string OAuthUserAgent
        {
            [Shadowing("get_OAuthUserAgent@0")]
            get
            {
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthUserAgent", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_OAuthUserAgent@1")]
            set
            {
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_OAuthUserAgent", m_paramsTypelist, m_values);
            }
        }

        /// <summary>
        /// Same accessor forwarding, for the verifier value.
        /// </summary>
        [Shadowing("OAuthVerifier")]
        public virtual string OAuthVerifier
        {
            [Shadowing("get_OAuthVerifier@0")]
            get
            {
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthVerifier", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_OAuthVerifier@1")]
            set
            {
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_OAuthVerifier", m_paramsTypelist, m_values);
            }
        }

        /// <summary>
        /// Same accessor forwarding, for the proxy URL string.
        /// </summary>
        [Shadowing("ProxyUrl")]
        public virtual string ProxyUrl
        {
            [Shadowing("get_ProxyUrl@0")]
            get
            {
                Type[] m_paramsTypelist = new Type[0];
                object[] m_values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ProxyUrl", m_paramsTypelist, m_values)));
            }
            [Shadowing("set_ProxyUrl@1")]
            set
            {
                Type[] m_paramsTypelist = new Type[1];
                object[] m_values = new object[1];
                m_paramsTypelist[0] = typeof(string);
                m_values[0] = value;
                m_privateObject.Invoke("set_ProxyUrl", m_paramsTypelist, m_values);
            }
        }
        #endregion


        /// <summary>
        /// Four inputs in the order method, request, postData, callback, with the string result
        /// cast from Invoke's return.
        /// </summary>
        [Shadowing("OAuthWebRequest@4")]
        public virtual string OAuthWebRequest(global::LinqToTwitter.HttpMethod method, global::LinqToTwitter.Request request, global::System.Collections.Generic.IDictionary<string, string> postData, string callback)
        {
            // Reordering these slots against the target's parameter list would either match no
            // method or pass arguments to the wrong parameters.
            Type[] m_paramsTypelist = new Type[4];
            object[] m_values = new object[4];
            m_paramsTypelist[0] = typeof(global::LinqToTwitter.HttpMethod);
            m_paramsTypelist[1] = typeof(global::LinqToTwitter.Request);
            m_paramsTypelist[2] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            m_paramsTypelist[3] = typeof(string);
            m_values[0] = method;
            m_values[1] = request;
            m_values[2] = postData;
            m_values[3] = callback;
            return ((string)(m_privateObject.Invoke("OAuthWebRequest", m_paramsTypelist, m_values)));
        }

        /// <summary>
        /// Takes an explicit url and authHeader rather than a Request, and still passes postData as
        /// the IDictionary&lt;string, string&gt; interface type to match the target signature.
        /// </summary>
        [Shadowing("WebRequest@4")]
        public virtual string WebRequest(global::LinqToTwitter.HttpMethod method, string url, string authHeader, global::System.Collections.Generic.IDictionary<string, string> postData)
        {
            Type[] m_paramsTypelist = new Type[4];
            object[] m_values = new object[4];
            m_paramsTypelist[0] = typeof(global::LinqToTwitter.HttpMethod);
            m_paramsTypelist[1] = typeof(string);
            m_paramsTypelist[2] = typeof(string);
            m_paramsTypelist[3] = typeof(global::System.Collections.Generic.IDictionary<string, string>);
            m_values[0] = method;
            m_values[1] = url;
            m_values[2] = authHeader;
            m_values[3] = postData;
            return ((string)(m_privateObject.Invoke("WebRequest", m_paramsTypelist, m_values)));
        }

        /// <summary>
        /// The single slot is typed HttpWebRequest exactly; passing a subclass type in the Type
        /// array would not select this method.
        /// </summary>
        [Shadowing("WebResponseGet@1")]
        public virtual string WebResponseGet(global::System.Net.HttpWebRequest webRequest)
        {
            Type[] m_paramsTypelist = new Type[1];
            object[] m_values = new object[1];
            m_paramsTypelist[0] = typeof(global::System.Net.HttpWebRequest);
            m_values[0] = webRequest;
            return ((string)(m_privateObject.Invoke("WebResponseGet", m_paramsTypelist, m_values)));
        }

        /// <summary>
        /// Seven inputs and no outputs, including two delegates of different types. Any progress or
        /// completion is handed to those delegates by the target, not returned here.
        /// </summary>
        [Shadowing("GetRequestTokenAsync@7")]
        public virtual void GetRequestTokenAsync(global::System.Uri oauthRequestTokenUrl, global::System.Uri oauthAuthorizeUrl, string twitterCallbackUrl, global::LinqToTwitter.AuthAccessType authAccessType, bool forceLogin, global::System.Action<string> authorizationCallback, global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<object>> authenticationCompleteCallback)
        {
            Type[] m_paramsTypelist = new Type[7];
            object[] m_values = new object[7];
            m_paramsTypelist[0] = typeof(global::System.Uri);
            m_paramsTypelist[1] = typeof(global::System.Uri);
            m_paramsTypelist[2] = typeof(string);
            m_paramsTypelist[3] = typeof(global::LinqToTwitter.AuthAccessType);
            m_paramsTypelist[4] = typeof(bool);
            m_paramsTypelist[5] = typeof(global::System.Action<string>);
            // The completion delegate here is typed over TwitterAsyncResponse<object>, while
            // GetAccessTokenAsync uses TwitterAsyncResponse<UserIdentifier>; each Type entry must
            // name exactly the generic instantiation the target declares.
            m_paramsTypelist[6] = typeof(global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<object>>);
            m_values[0] = oauthRequestTokenUrl;
            m_values[1] = oauthAuthorizeUrl;
            m_values[2] = twitterCallbackUrl;
            m_values[3] = authAccessType;
            m_values[4] = forceLogin;
            m_values[5] = authorizationCallback;
            m_values[6] = authenticationCompleteCallback;
            m_privateObject.Invoke("GetRequestTokenAsync", m_paramsTypelist, m_values);
        }

        /// <summary>
        /// Five inputs, with the verifier first; the method returns nothing and hands the final
        /// delegate to the target unchanged.
        /// </summary>
        [Shadowing("GetAccessTokenAsync@5")]
        public virtual void GetAccessTokenAsync(string verifier, global::System.Uri oauthAccessTokenUrl, string twitterCallbackUrl, global::LinqToTwitter.AuthAccessType authAccessType, global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<global::LinqToTwitter.UserIdentifier>> authenticationCompleteCallback)
        {
            Type[] m_paramsTypelist = new Type[5];
            object[] m_values = new object[5];
            m_paramsTypelist[0] = typeof(string);
            m_paramsTypelist[1] = typeof(global::System.Uri);
            m_paramsTypelist[2] = typeof(string);
            m_paramsTypelist[3] = typeof(global::LinqToTwitter.AuthAccessType);
            m_paramsTypelist[4] = typeof(global::System.Action<global::LinqToTwitter.TwitterAsyncResponse<global::LinqToTwitter.UserIdentifier>>);
            m_values[0] = verifier;
            m_values[1] = oauthAccessTokenUrl;
            m_values[2] = twitterCallbackUrl;
            m_values[3] = authAccessType;
            m_values[4] = authenticationCompleteCallback;
            m_privateObject.Invoke("GetAccessTokenAsync", m_paramsTypelist, m_values);
        }

        /// <summary>
        /// Single Uri input and a string result.
        /// </summary>
        [Shadowing("FilterRequestParameters@1")]
        public virtual string FilterRequestParameters(global::System.Uri fullUrl)
        {
            Type[] m_paramsTypelist = new Type[1];
            object[] m_values = new object[1];
            m_paramsTypelist[0] = typeof(global::System.Uri);
            m_values[0] = fullUrl;
            return ((string)(m_privateObject.Invoke("FilterRequestParameters", m_paramsTypelist, m_values)));
        }

        /// <summary>
        /// Both arguments are strings, so only their order (queryString, then paramKey) tells them
        /// apart; swapping them still matches the signature but passes the values to the wrong
        /// parameters.
        /// </summary>
        [Shadowing("GetUrlParamValue@2")]
        public virtual string GetUrlParamValue(string queryString, string paramKey)
        {
            Type[] m_paramsTypelist = new Type[2];
            object[] m_values = new object[2];
            m_paramsTypelist[0] = typeof(string);
            m_paramsTypelist[1] = typeof(string);
            m_values[0] = queryString;
            m_values[1] = paramKey;
            return ((string)(m_privateObject.Invoke("GetUrlParamValue", m_paramsTypelist, m_values)));
        }
    }
}
#pragma warning restore 1591
