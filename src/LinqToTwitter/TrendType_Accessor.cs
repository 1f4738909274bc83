namespace LinqToTwitter {
    using System;
    using System.Reflection;
    using System.Reflection.Emit;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.TrendType is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TrendType")]
    public class TrendType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the TrendType_Accessor class.
        ///</summary>
        static TrendType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.TrendType");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="TrendType_Accessor"/> class.
        ///</summary>
        public TrendType_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="TrendType_Accessor"/> class.
        ///</summary>
        public TrendType_Accessor() : 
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
        ///Attaches TrendType_Accessor to the shadowed type instance.
        ///</summary>
        public static TrendType_Accessor AttachShadow(object instance) {
            return new TrendType_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the field: value__
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                // value__ is the compiler-generated backing field that holds the enum's underlying
                // int value.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                // Because the enum is a value type, this sets the field on the boxed copy held by
                // the PrivateObject, not on any variable the test owns.
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        ///Shadows the static field: Trend
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Trend")]
        public static TrendType Trend {
            get {
                // An enum member is a static literal field, so its value is read through
                // GetStaticField and not through a property getter.
                return ((TrendType)(TrendType_Accessor.m_privateType.GetStaticField("Trend")));
            }
        }
        
        /// <summary>
        ///Shadows the static field: Daily
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Daily")]
        public static TrendType Daily {
            get {
                return ((TrendType)(TrendType_Accessor.m_privateType.GetStaticField("Daily")));
            }
        }
        
        /// <summary>
        ///Shadows the static field: Weekly
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Weekly")]
        public static TrendType Weekly {
            get {
                return ((TrendType)(TrendType_Accessor.m_privateType.GetStaticField("Weekly")));
            }
        }
        
        /// <summary>
        ///Shadows the static field: Available
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Available")]
        public static TrendType Available {
            get {
                return ((TrendType)(TrendType_Accessor.m_privateType.GetStaticField("Available")));
            }
        }
        
        /// <summary>
        ///Shadows the static field: Location
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Location")]
        public static TrendType Location {
            get {
                return ((TrendType)(TrendType_Accessor.m_privateType.GetStaticField("Location")));
            }
        }
    }
}
