namespace LinqToTwitter {
    using System;
    using System.Reflection;
    using System.Reflection.Emit;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.UserStreamType is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.UserStreamType")]
    public class UserStreamType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the UserStreamType_Accessor class.
        ///</summary>
        static UserStreamType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.UserStreamType");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="UserStreamType_Accessor"/> class.
        ///</summary>
        public UserStreamType_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="UserStreamType_Accessor"/> class.
        ///</summary>
        public UserStreamType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        /// <summary>
        ///Gets the type of the shadowed class that this accessor provides access to.
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attaches UserStreamType_Accessor to the shadowed type instance.
        ///</summary>
        public static UserStreamType_Accessor AttachShadow(object instance) {
            return new UserStreamType_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the field: value__
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                // Reads the int stored inside the boxed enum; the unboxing cast assumes the
                // underlying type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                // This only changes the box owned by this accessor, so other copies of the enum
                // value stay as they were.
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        ///Shadows the static field: User
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("User")]
        public static UserStreamType User {
            get {
                // Fetched by member name on each access, so renaming the enum member breaks this
                // only when the test runs.
                return ((UserStreamType)(UserStreamType_Accessor.m_privateType.GetStaticField("User")));
            }
        }
        
        /// <summary>
        ///Shadows the static field: Site
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Site")]
        public static UserStreamType Site {
            get {
                return ((UserStreamType)(UserStreamType_Accessor.m_privateType.GetStaticField("Site")));
            }
        }
    }
}
