namespace LinqToTwitter {
    using System;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.Net.Security;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>Accesses members of the LinqToTwitter.AuthAccessType type.</summary>
    [ShadowingAttribute("LinqToTwitter.AuthAccessType")]
    public class AuthAccessType_Accessor : BaseShadow {
        
        /// <summary>PrivateType is used to invoke the type's private members.</summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.AuthAccessType");

        /// <summary>Initializes static members of the AuthAccessType_Accessor class.</summary>
        static AuthAccessType_Accessor() {
        }
        
        /// <summary>Initializes a new instance of the AuthAccessType_Accessor class using the PrivateObject of shadow class.</summary>
        /// <param name="privateObject">The PrivateObject of shadow class to be stored in the accessor.</param>
        public AuthAccessType_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>Initializes a new instance of the AuthAccessType_Accessor class.</summary>
        public AuthAccessType_Accessor() : 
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
        /// <returns>An instance of the AuthAccessType_Accessor class.</returns>
        public static AuthAccessType_Accessor AttachShadow(object value) {
            // The PrivateObject holds its own box of the value, so writes through value__ change
            // that copy, not a variable the test passed in.
            return new AuthAccessType_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                // Reads the runtime's backing field of the enum; the int cast fails if the
                // underlying type is changed to anything else.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                // No range check is made: any int is stored, including numbers outside NoChange,
                // Read and Write.
                m_privateObject.SetField("value__", value);
            }
        }
        
        [ShadowingAttribute("NoChange")]
        public static AuthAccessType NoChange {
            get {
                // Enum members are static fields looked up here by name; a rename shows up as a
                // run-time failure in the test, not a build error.
                return ((AuthAccessType)(m_privateType.GetStaticField("NoChange")));
            }
        }
        
        [ShadowingAttribute("Read")]
        public static AuthAccessType Read {
            get {
                return ((AuthAccessType)(m_privateType.GetStaticField("Read")));
            }
        }
        
        [ShadowingAttribute("Write")]
        public static AuthAccessType Write {
            get {
                return ((AuthAccessType)(m_privateType.GetStaticField("Write")));
            }
        }
    }
}
