namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// This class is used to test the internal members of the type OAuthBase.
    /// </summary>
    [Shadowing("LinqToTwitter.OAuthBase")]
    public class OAuthBase_Accessor : BaseShadow
    {
        
        /// <summary>
        /// The (private) type of the accessor object.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static OAuthBase_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.OAuthBase");
        }
        
        public OAuthBase_Accessor(PrivateObject target) : 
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
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches a shadow object to an instance of the shadow object type.
        /// </summary>
        /// <param name="target">An accessed object of type LinqToTwitter.OAuthBase.</param>
        /// <returns>An accessor instance of type OAuthBase_Accessor</returns>
        public static OAuthBase_Accessor AttachShadow(object target)
        {
            return new OAuthBase_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Provides access to the member UrlEncode that is declared private in
        /// the type OAuthBase for unit-testing purposes.
        /// </summary>
        [Shadowing("UrlEncode@1")]
        public static string UrlEncode(string value)
        {
            Type[] types = new Type[1];
            object[] values = new object[1];
            types[0] = typeof(string);
            values[0] = value;
            return ((string)(m_privateType.InvokeStatic("UrlEncode", types, values)));
        }

        /// <summary>
        /// Provides access to the member GenerateSignature that is declared private in
        /// the type OAuthBase for unit-testing purposes.
        /// </summary>
        [Shadowing("GenerateSignature@13")]
        public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string callback, string verifier, string httpMethod, string timeStamp, string nonce, OAuthSignatureTypes signatureType, out string normalizedUrl, out string normalizedRequestParameters)
        {
            Type[] types = new Type[13];
            object[] values = new object[13];
            types[0] = typeof(Uri);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = typeof(string);
            types[5] = typeof(string);
            types[6] = typeof(string);
            types[7] = typeof(string);
            types[8] = typeof(string);
            types[9] = typeof(string);
            types[10] = typeof(OAuthSignatureTypes);
            types[11] = MakeByRefType(typeof(string));
            types[12] = MakeByRefType(typeof(string));
            values[0] = url;
            values[1] = consumerKey;
            values[2] = consumerSecret;
            values[3] = token;
            values[4] = tokenSecret;
            values[5] = callback;
            values[6] = verifier;
            values[7] = httpMethod;
            values[8] = timeStamp;
            values[9] = nonce;
            values[10] = signatureType;
            values[11] = default(string);
            values[12] = default(string);
            string signature = ((string)(m_privateObject.Invoke("GenerateSignature", types, values)));
            normalizedUrl = ((string)(values[11]));
            normalizedRequestParameters = ((string)(values[12]));
            return signature;
        }
    }
}
