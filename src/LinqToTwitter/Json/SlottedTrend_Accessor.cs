namespace LinqToTwitter.Json {
    using System;
    using System.Collections.Generic;
    using System.Reflection.Emit;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.Json.SlottedTrend is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.SlottedTrend")]
    public class SlottedTrend_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the SlottedTrend_Accessor class.
        ///</summary>
        static SlottedTrend_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.SlottedTrend");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="SlottedTrend_Accessor"/> class.
        ///</summary>
        public SlottedTrend_Accessor(PrivateObject targetInstance) : 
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
        ///Attaches SlottedTrend_Accessor to the shadowed type instance.
        ///</summary>
        public static SlottedTrend_Accessor AttachShadow(object instance) {
            return new SlottedTrend_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the static method: Deserialize
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Deserialize@2")]
        public static SlottedTrend Deserialize(IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer) {
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(IDictionary<string, object>);
            parameterTypes[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            arguments[0] = dictionary;
            arguments[1] = serializer;
            // Takes dictionary and serializer as given; how missing keys or a null dictionary
            // behave is up to the shadowed Deserialize, and its exceptions come back wrapped by
            // reflection.
            return ((SlottedTrend)(SlottedTrend_Accessor.m_privateType.InvokeStatic("Deserialize", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the property: time_slot
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("time_slot")]
        public string time_slot {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_time_slot@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The lowercase names match the shadowed members exactly, because reflection looks
                // them up by name and case counts.
                return ((string)(m_privateObject.Invoke("get_time_slot", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_time_slot@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_time_slot", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: trends
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("trends")]
        public Trend[] trends {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_trends@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The array is returned by reference, so changing an element also changes the
                // shadowed instance's trends.
                return ((Trend[])(m_privateObject.Invoke("get_trends", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_trends@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The declared type Trend[] must match the setter's parameter exactly so that a
                // null value can still be matched to it.
                parameterTypes[0] = typeof(Trend[]);
                arguments[0] = value;
                m_privateObject.Invoke("set_trends", parameterTypes, arguments);
            }
        }
    }
}
