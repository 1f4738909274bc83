namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// This class is used to test the internal members of the type OAuthTwitter.
    /// </summary>
    [Shadowing("LinqToTwitter.OAuthTwitter")]
    public class OAuthTwitter_Accessor : OAuthBase_Accessor, IOAuthTwitter_Accessor
    {
        
        /// <summary>
        /// The (private) type of the accessor object.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before any accessor member is used. The name must match the library build
        /// under test exactly: if the version or public key token differs, the type can't be found
        /// and every member of this accessor fails.
        /// </summary>
        static OAuthTwitter_Accessor()
        {
            // Create the (private) PrivateType instance for the accessed type.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.OAuthTwitter");
        }
        
        /// <summary>
        /// Takes an existing PrivateObject, so calls reach the object that the target wraps rather
        /// than a new instance. The base class keeps it as m_privateObject.
        /// </summary>
        public OAuthTwitter_Accessor(PrivateObject target) : 
                base(target)
        {
        }

        /// <summary>
        /// Provides the PrivateType instance for this accessor class.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Gives tests access to static members and to the reflected type without needing
                // an instance.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches a shadow object to an instance of the shadow object type, i.e. this
        /// constructor gets a new accessor for an existing object instance (example can be an
        /// object returned from a call to an internal method).
        /// </summary>
        /// <param name="target">An accessed object of type LinqToTwitter.OAuthTwitter.</param>
        /// <returns>An accessor instance of type OAuthTwitter_Accessor</returns>
        public static OAuthTwitter_Accessor AttachShadow(object target)
        {
            // Wraps an object that already exists, such as one returned by a hidden method, so its
            // private members can be reached through this accessor.
            return new OAuthTwitter_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Provides access to the member GetHttpGetRequest that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        /// <param name="oauthUrl">String that is used for the parameter oauthUrl of the targeted member.</param>
        [Shadowing("GetHttpGetRequest@3")]
        public HttpWebRequest GetHttpGetRequest(Uri oauthUrl, string callbackUrl, AuthAccessType authAccessType)
        {
            // The types array picks the overload by exact signature, so it must match the hidden
            // method's parameter order. If a type is wrong, the call fails at run time, not at
            // compile time.
            Type[] types = new Type[3];
            object[] values = new object[3];
            types[0] = typeof(Uri);
            types[1] = typeof(string);
            types[2] = typeof(AuthAccessType);
            values[0] = oauthUrl;
            values[1] = callbackUrl;
            values[2] = authAccessType;
            // Invoke returns object, so this cast throws if the hidden method ever returns
            // something other than an HttpWebRequest. Exceptions thrown inside the target come
            // back wrapped by reflection.
            return ((HttpWebRequest)(m_privateObject.Invoke("GetHttpGetRequest", types, values)));
        }

        /// <summary>
        /// Provides access to the member GetHttpPostRequest that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GetHttpPostRequest@1")]
        public HttpWebRequest GetHttpPostRequest(Uri oauthUrl)
        {
            // One Uri parameter; the name and the "@1" arity must stay in step with the hidden
            // member.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(Uri);
            values[0] = oauthUrl;
            return ((HttpWebRequest)(m_privateObject.Invoke("GetHttpPostRequest", types, values)));
        }

        /// <summary>
        /// Provides access to the member get_OAuthUserAgent that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthUserAgent")]
        public string OAuthUserAgent
        {
            // Property getters are reached through their compiler-generated method names, so
            // renaming the property breaks this call even though the code still compiles.
            [Shadowing("get_OAuthUserAgent@0")]
            get
            {
                // An empty types array selects the overload that takes no parameters.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthUserAgent", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_OAuthUserAgent that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_OAuthUserAgent@1")]
            set
            {
                // Setters take one value parameter of the property's type, and that type must be
                // given exactly for the lookup to succeed.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_OAuthUserAgent", types, values);
            }
        }
        
        /// <summary>
        /// Provides access to the member get_OAuthConsumerKey that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthConsumerKey")]
        public string OAuthConsumerKey
        {
            [Shadowing("get_OAuthConsumerKey@0")]
            get
            {
                // Reads the consumer key the hidden instance holds at the moment of the call;
                // nothing is stored here.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthConsumerKey", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_OAuthConsumerKey that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_OAuthConsumerKey@1")]
            set
            {
                // Writes go straight through to the hidden instance, so later signing calls on the
                // same target see this value.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_OAuthConsumerKey", types, values);
            }
        }
        
        /// <summary>
        /// Provides access to the member get_OAuthConsumerSecret that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthConsumerSecret")]
        public string OAuthConsumerSecret
        {
            [Shadowing("get_OAuthConsumerSecret@0")]
            get
            {
                // Read-through to the hidden member; this accessor keeps no copy of it.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthConsumerSecret", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_OAuthConsumerSecret that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_OAuthConsumerSecret@1")]
            set
            {
                // Changes the signing secret that later OAuth calls on this target will use.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_OAuthConsumerSecret", types, values);
            }
        }
        
        /// <summary>
        /// Provides access to the member get_OAuthToken that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthToken")]
        public string OAuthToken
        {
            [Shadowing("get_OAuthToken@0")]
            get
            {
                // Returns whatever token the last exchange or setter left on the hidden instance.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthToken", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_OAuthToken that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_OAuthToken@1")]
            set
            {
                // Tests can seed a token here to run later steps without doing the earlier
                // exchange.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_OAuthToken", types, values);
            }
        }
        
        /// <summary>
        /// Provides access to the member get_OAuthVerifier that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthVerifier")]
        public string OAuthVerifier
        {
            [Shadowing("get_OAuthVerifier@0")]
            get
            {
                // Read-through to the hidden member.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthVerifier", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_OAuthVerifier that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_OAuthVerifier@1")]
            set
            {
                // Lets a test supply a verifier without going through the browser authorization
                // step.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_OAuthVerifier", types, values);
            }
        }
        
        /// <summary>
        /// Provides access to the member get_OAuthTokenSecret that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthTokenSecret")]
        public string OAuthTokenSecret
        {
            [Shadowing("get_OAuthTokenSecret@0")]
            get
            {
                // Read-through to the hidden member.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthTokenSecret", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_OAuthTokenSecret that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_OAuthTokenSecret@1")]
            set
            {
                // Sets the token secret used for later signing on the same target.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_OAuthTokenSecret", types, values);
            }
        }
        
        /// <summary>
        /// Provides access to the member get_ProxyUrl that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("ProxyUrl")]
        public string ProxyUrl
        {
            [Shadowing("get_ProxyUrl@0")]
            get
            {
                // Read-through to the hidden member.
                Type[] types = new Type[0];
                object[] values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ProxyUrl", types, values)));
            }
            /// <summary>
            /// Provides access to the member set_ProxyUrl that is declared private in
            /// the type OAuthTwitter for unit-testing purposes.
            /// </summary>
            /// <param name="value">Value that is used for parameter "value".</param>
            [Shadowing("set_ProxyUrl@1")]
            set
            {
                // Stored on the hidden instance; requests built after this call are the ones it
                // can affect.
                Type[] types = new Type[1];
                object[] values = new object[1];
                types[0] = typeof(string);
                values[0] = value;
                m_privateObject.Invoke("set_ProxyUrl", types, values);
            }
        }

        /// <summary>
        /// Provides access to the member PrepareAuthorizeUrl that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("PrepareAuthorizeUrl@3")]
        public string PrepareAuthorizeUrl(string authorizeUrl, bool forceLogin, string response)
        {
            // The bool forceLogin is boxed into values; the types entry must be typeof(bool) and
            // not object, or the overload lookup fails.
            Type[] types = new Type[3];
            object[] values = new object[3];
            types[0] = typeof(string);
            types[1] = typeof(bool);
            types[2] = typeof(string);
            values[0] = authorizeUrl;
            values[1] = forceLogin;
            values[2] = response;
            return ((string)(m_privateObject.Invoke("PrepareAuthorizeUrl", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member FilterRequestParameters that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("FilterRequestParameters@1")]
        public string FilterRequestParameters(Uri fullUrl)
        {
            // Passes the full Uri; the hidden method decides which query parameters to keep.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(Uri);
            values[0] = fullUrl;
            return ((string)(m_privateObject.Invoke("FilterRequestParameters", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member GetRequestTokenAsync that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GetRequestTokenAsync@7")]
        public void GetRequestTokenAsync(Uri oauthRequestTokenUrl, Uri oauthAuthorizeUrl, string twitterCallbackUrl, AuthAccessType authAccessType, bool forceLogin, Action<string> authorizationCallback, Action<TwitterAsyncResponse<object>> authenticationCompleteCallback)
        {
            // Seven parameters in a fixed order. Delegate parameters need their closed generic
            // types, because Action<TwitterAsyncResponse<object>> does not match any other
            // instantiation.
            Type[] types = new Type[7];
            object[] values = new object[7];
            types[0] = typeof(Uri);
            types[1] = typeof(Uri);
            types[2] = typeof(string);
            types[3] = typeof(AuthAccessType);
            types[4] = typeof(bool);
            types[5] = typeof(Action<string>);
            types[6] = typeof(Action<TwitterAsyncResponse<object>>);
            values[0] = oauthRequestTokenUrl;
            values[1] = oauthAuthorizeUrl;
            values[2] = twitterCallbackUrl;
            values[3] = authAccessType;
            values[4] = forceLogin;
            values[5] = authorizationCallback;
            values[6] = authenticationCompleteCallback;
            // Returns void; results, if any, come only through the two callbacks passed in.
            m_privateObject.Invoke("GetRequestTokenAsync", types, values);
        }
        
        /// <summary>
        /// Provides access to the member AuthorizationLinkGet that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("AuthorizationLinkGet@5")]
        public string AuthorizationLinkGet(string requestToken, string authorizeUrl, string callback, bool forceLogin, AuthAccessType authAccessToken)
        {
            // The last parameter is named authAccessToken here but carries an AuthAccessType
            // value; only its position and type matter to reflection.
            Type[] types = new Type[5];
            object[] values = new object[5];
            types[0] = typeof(string);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(bool);
            types[4] = typeof(AuthAccessType);
            values[0] = requestToken;
            values[1] = authorizeUrl;
            values[2] = callback;
            values[3] = forceLogin;
            values[4] = authAccessToken;
            return ((string)(m_privateObject.Invoke("AuthorizationLinkGet", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member GetAccessTokenAsync that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GetAccessTokenAsync@5")]
        public void GetAccessTokenAsync(string verifier, Uri oauthAccessTokenUrl, string twitterCallbackUrl, AuthAccessType authAccessType, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback)
        {
            // The callback's type argument is UserIdentifier, unlike GetRequestTokenAsync, which
            // uses object; mixing them up breaks the signature match.
            Type[] types = new Type[5];
            object[] values = new object[5];
            types[0] = typeof(string);
            types[1] = typeof(Uri);
            types[2] = typeof(string);
            types[3] = typeof(AuthAccessType);
            types[4] = typeof(Action<TwitterAsyncResponse<UserIdentifier>>);
            values[0] = verifier;
            values[1] = oauthAccessTokenUrl;
            values[2] = twitterCallbackUrl;
            values[3] = authAccessType;
            values[4] = authenticationCompleteCallback;
            m_privateObject.Invoke("GetAccessTokenAsync", types, values);
        }
        
        /// <summary>
        /// Provides access to the member PostAccessTokenAsync that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("PostAccessTokenAsync@3")]
        public void PostAccessTokenAsync(Request request, IDictionary<string, string> postData, Action<TwitterAsyncResponse<UserIdentifier>> authenticationCompleteCallback)
        {
            // postData is matched as IDictionary<string, string>. A concrete Dictionary instance
            // is fine as the value, but the declared type here must stay the interface.
            Type[] types = new Type[3];
            object[] values = new object[3];
            types[0] = typeof(Request);
            types[1] = typeof(IDictionary<string, string>);
            types[2] = typeof(Action<TwitterAsyncResponse<UserIdentifier>>);
            values[0] = request;
            values[1] = postData;
            values[2] = authenticationCompleteCallback;
            m_privateObject.Invoke("PostAccessTokenAsync", types, values);
        }
        
        /// <summary>
        /// Provides access to the member WebResponseGet that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("WebResponseGet@1")]
        public string WebResponseGet(HttpWebRequest webRequest)
        {
            // Invoking this runs the hidden method on the request the test passes in.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(HttpWebRequest);
            values[0] = webRequest;
            return ((string)(m_privateObject.Invoke("WebResponseGet", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member GetUrlParamValue that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GetUrlParamValue@2")]
        public string GetUrlParamValue(string queryString, string paramKey)
        {
            // Both parameters are strings, so swapping queryString and paramKey would still match
            // the signature and pass the values silently in the wrong order.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(string);
            values[0] = queryString;
            values[1] = paramKey;
            return ((string)(m_privateObject.Invoke("GetUrlParamValue", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member ProcessAccessTokenResponse that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("ProcessAccessTokenResponse@3")]
        public void ProcessAccessTokenResponse(ref string screenName, ref string userID, string response)
        {
            // ref parameters are matched by their by-ref type; plain typeof(string) would not find
            // this method.
            Type[] types = new Type[3];
            object[] values = new object[3];
            types[0] = MakeByRefType(typeof(string));
            types[1] = MakeByRefType(typeof(string));
            types[2] = typeof(string);
            // The ref values go in through the array. Reflection writes any changes back into the
            // same array slots, not into the caller's variables.
            values[0] = screenName;
            values[1] = userID;
            values[2] = response;
            m_privateObject.Invoke("ProcessAccessTokenResponse", types, values);
            // Copies the updated slots back so the caller's ref arguments show what the hidden
            // method assigned.
            screenName = ((string)(values[0]));
            userID = ((string)(values[1]));
        }
        
        /// <summary>
        /// Provides access to the member PostAccessToken that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("PostAccessToken@4")]
        public void PostAccessToken(Request request, IDictionary<string, string> postData, out string screenName, out string userID)
        {
            // out parameters also use by-ref types; reflection makes no distinction between out
            // and ref.
            Type[] types = new Type[4];
            object[] values = new object[4];
            types[0] = typeof(Request);
            types[1] = typeof(IDictionary<string, string>);
            types[2] = MakeByRefType(typeof(string));
            types[3] = MakeByRefType(typeof(string));
            values[0] = request;
            values[1] = postData;
            // out slots start as null; their content comes only from what the hidden method
            // writes.
            values[2] = default(string);
            values[3] = default(string);
            m_privateObject.Invoke("PostAccessToken", types, values);
            // Reads the written slots after the call. If the call throws, these lines never run
            // and the out arguments are left unassigned.
            screenName = ((string)(values[2]));
            userID = ((string)(values[3]));
        }
        
        /// <summary>
        /// Provides access to the member AccessTokenGet that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("AccessTokenGet@6")]
        public void AccessTokenGet(string authToken, string verifier, string accessTokenUrl, string callback, out string screenName, out string userID)
        {
            // Four string inputs followed by two by-ref outputs; the order has to match exactly.
            Type[] types = new Type[6];
            object[] values = new object[6];
            types[0] = typeof(string);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = MakeByRefType(typeof(string));
            types[5] = MakeByRefType(typeof(string));
            values[0] = authToken;
            values[1] = verifier;
            values[2] = accessTokenUrl;
            values[3] = callback;
            values[4] = default(string);
            values[5] = default(string);
            // The same values array is both input and output, so slots 4 and 5 are read back
            // afterwards.
            m_privateObject.Invoke("AccessTokenGet", types, values);
            screenName = ((string)(values[4]));
            userID = ((string)(values[5]));
        }
        
        /// <summary>
        /// Provides access to the member GetOAuthQueryString that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GetOAuthQueryString@5")]
        public void GetOAuthQueryString(HttpMethod method, Request request, string callback, out string outUrl, out string queryString)
        {
            // HttpMethod comes first; its enum type must match the one the hidden method declares.
            Type[] types = new Type[5];
            object[] values = new object[5];
            types[0] = typeof(HttpMethod);
            types[1] = typeof(Request);
            types[2] = typeof(string);
            types[3] = MakeByRefType(typeof(string));
            types[4] = MakeByRefType(typeof(string));
            values[0] = method;
            values[1] = request;
            values[2] = callback;
            values[3] = default(string);
            values[4] = default(string);
            // After this call, slot 3 holds the URL and slot 4 the query string.
            m_privateObject.Invoke("GetOAuthQueryString", types, values);
            outUrl = ((string)(values[3]));
            queryString = ((string)(values[4]));
        }
        
        /// <summary>
        /// Provides access to the member GetOAuthQueryStringForPost that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GetOAuthQueryStringForPost@2")]
        public string GetOAuthQueryStringForPost(Request request, IDictionary<string, string> postData)
        {
            // Returns the query string built for a POST from the request and the post data.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(Request);
            types[1] = typeof(IDictionary<string, string>);
            values[0] = request;
            values[1] = postData;
            return ((string)(m_privateObject.Invoke("GetOAuthQueryStringForPost", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member PrepareAuthHeader that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("PrepareAuthHeader@1")]
        public string PrepareAuthHeader(string authHeader)
        {
            // Matches the one-parameter overload. The "@1" arity and the types array keep it apart
            // from the two-parameter PrepareAuthHeader.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(string);
            values[0] = authHeader;
            return ((string)(m_privateObject.Invoke("PrepareAuthHeader", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member PrepareAuthHeader that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("PrepareAuthHeader@2")]
        public string PrepareAuthHeader(string authHeader, Request request)
        {
            // Same method name with two parameters; only this types array picks this overload.
            Type[] types = new Type[2];
            object[] values = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(Request);
            values[0] = authHeader;
            values[1] = request;
            return ((string)(m_privateObject.Invoke("PrepareAuthHeader", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member GatherPostData that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("GatherPostData@1")]
        public string GatherPostData(IDictionary<string, string> postData)
        {
            // Invoking this runs the hidden method on the given dictionary.
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(IDictionary<string, string>);
            values[0] = postData;
            return ((string)(m_privateObject.Invoke("GatherPostData", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member OAuthWebRequest that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("OAuthWebRequest@4")]
        public string OAuthWebRequest(HttpMethod method, Request request, IDictionary<string, string> postData, string callback)
        {
            // Invoking this runs the hidden request method with the given arguments.
            Type[] types = new Type[4];
            object[] values = new object[4];
            types[0] = typeof(HttpMethod);
            types[1] = typeof(Request);
            types[2] = typeof(IDictionary<string, string>);
            types[3] = typeof(string);
            values[0] = method;
            values[1] = request;
            values[2] = postData;
            values[3] = callback;
            return ((string)(m_privateObject.Invoke("OAuthWebRequest", types, values)));
        }
        
        /// <summary>
        /// Provides access to the member WebRequest that is declared private in
        /// the type OAuthTwitter for unit-testing purposes.
        /// </summary>
        [Shadowing("WebRequest@4")]
        public string WebRequest(HttpMethod method, string url, string authHeader, IDictionary<string, string> postData)
        {
            // The name matches the hidden member and not System.Net.WebRequest; the string passed
            // to Invoke is what picks the target.
            Type[] types = new Type[4];
            object[] values = new object[4];
            types[0] = typeof(HttpMethod);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(IDictionary<string, string>);
            values[0] = method;
            values[1] = url;
            values[2] = authHeader;
            values[3] = postData;
            // The type order (HttpMethod, string, string, dictionary) decides which hidden
            // overload is called.
            return ((string)(m_privateObject.Invoke("WebRequest", types, values)));
        }
    }
}
