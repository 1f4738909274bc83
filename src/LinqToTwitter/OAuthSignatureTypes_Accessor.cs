namespace LinqToTwitter {
    using System;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.Net.Security;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>Accesses members of the LinqToTwitter.OAuthSignatureTypes type.</summary>
    [ShadowingAttribute("LinqToTwitter.OAuthSignatureTypes")]
    public class OAuthSignatureTypes_Accessor : BaseShadow {
        
        /// <summary>PrivateType is used to invoke the type's private members.</summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.OAuthSignatureTypes");

        /// <summary>Initializes static members of the OAuthSignatureTypes_Accessor class.</summary>
        static OAuthSignatureTypes_Accessor() {
        }

        /// <summary>Initializes a new instance of the OAuthSignatureTypes_Accessor class using the PrivateObject of shadow class.</summary>
        /// <param name="privateObject">The PrivateObject of shadow class to be stored in the accessor.</param>
        public OAuthSignatureTypes_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>Initializes a new instance of the OAuthSignatureTypes_Accessor class.</summary>
        public OAuthSignatureTypes_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        /// <summary>Gets the PrivateType object used to invoke the type's private members.</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>Attaches shadow to existing object to access non-public members.</summary>
        /// <param name="value">The object whose non-public members need to be accessed.</param>
        /// <returns>An instance of the OAuthSignatureTypes_Accessor class.</returns>
        public static OAuthSignatureTypes_Accessor AttachShadow(object value) {
            // Wraps the boxed value, so reads and writes of value__ act on that box; a variable
            // the test passed in never sees a later write.
            return new OAuthSignatureTypes_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                // value__ is the instance field the runtime gives every enum to hold its number;
                // the cast fails unless the underlying type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                // Any int is stored, even one that matches no named member, since an enum may hold
                // any value of its underlying type.
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("HMACSHA1")]
        public static OAuthSignatureTypes HMACSHA1 {
            get {
                // Each member is read by its exact name at run time, so renaming it breaks this
                // getter only when a test runs, not at build time.
                return ((OAuthSignatureTypes)(m_privateType.GetStaticField("HMACSHA1")));
            }
        }
        
        [ShadowingAttribute("PLAINTEXT")]
        public static OAuthSignatureTypes PLAINTEXT {
            get {
                return ((OAuthSignatureTypes)(m_privateType.GetStaticField("PLAINTEXT")));
            }
        }
        
        [ShadowingAttribute("RSASHA1")]
        public static OAuthSignatureTypes RSASHA1 {
            get {
                return ((OAuthSignatureTypes)(m_privateType.GetStaticField("RSASHA1")));
            }
        }
    }
}
