namespace LinqToTwitter.Json {
    using System;
    using System.Collections.Generic;
    using System.Reflection.Emit;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.Json.TrendConverter is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.TrendConverter")]
    public class TrendConverter_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the TrendConverter_Accessor class.
        ///</summary>
        static TrendConverter_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.TrendConverter");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="TrendConverter_Accessor"/> class.
        ///</summary>
        public TrendConverter_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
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
        ///Attaches TrendConverter_Accessor to the shadowed type instance.
        ///</summary>
        public static TrendConverter_Accessor AttachShadow(object instance) {
            return new TrendConverter_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the static method: GetSerializer
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetSerializer@0")]
        public static System.Web.Script.Serialization.JavaScriptSerializer GetSerializer() {
            Type[] parameterTypes = new Type[0];
            object[] arguments = new object[0];
            // Static, so no shadowed instance is needed; the serializer returned is whatever
            // GetSerializer builds and is not cached here.
            return ((System.Web.Script.Serialization.JavaScriptSerializer)(TrendConverter_Accessor.m_privateType.InvokeStatic("GetSerializer", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the method: Serialize
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Serialize@2")]
        public new IDictionary<string, object> Serialize(object obj, System.Web.Script.Serialization.JavaScriptSerializer serializer) {
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(object);
            parameterTypes[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            // When an accessor wrapper is passed in, the object it wraps is sent instead, because
            // the shadowed Serialize expects the real object and not the test-side shadow.
            arguments[0] = ((obj is BaseShadow) 
                        ? ((BaseShadow)(obj)).Target
                        : obj);
            // The serializer is passed on unchanged, and null is not checked here.
            arguments[1] = serializer;
            return ((IDictionary<string, object>)(m_privateObject.Invoke("Serialize", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the property: SupportedTypes
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SupportedTypes")]
        public new IEnumerable<Type> SupportedTypes {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SupportedTypes@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Getter only: SupportedTypes has no setter, so no set accessor is shadowed, and
                // the new keyword hides the member inherited from BaseShadow.
                return ((IEnumerable<Type>)(m_privateObject.Invoke("get_SupportedTypes", parameterTypes, arguments)));
            }
        }
    }
}
