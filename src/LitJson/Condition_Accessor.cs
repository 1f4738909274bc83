/*
 * Lets tests reach LitJson.Condition, a type inside the LinqToTwitter assembly, through
 * reflection. The static constructor binds m_privateType to that type, and AttachShadow wraps an
 * instance in a PrivateObject. The two static properties read the static fields named Property and
 * Value, and wrap each one in a new accessor.
 */
namespace LitJson {
    
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LitJson.Condition")]
    public class Condition_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Condition_Accessor() {
            // Both the assembly and the type are given as strings, so they are first resolved when
            // this static constructor runs, on the first use of the class.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.Condition");
        }
        
        /// <summary>
        ///Creates a new Condition_Accessor accessor class instance.
        ///</summary>
        public Condition_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///Explicitly creates a new accessor from the LitJson.Condition object.
        ///</summary>
        public static Condition_Accessor AttachShadow(object target) {
            return new Condition_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Property")]
        public static Condition_Accessor Property {
            get {
                object fieldValue = m_privateType.GetStaticField("Property");
                // A null field gives a null accessor, through the cast of null. Any other value
                // gets a new wrapper on each read, so two reads return distinct accessor objects
                // over the same field value.
                return ((fieldValue == null) ? ((global::LitJson.Condition_Accessor)(fieldValue)) : Condition_Accessor.AttachShadow(fieldValue));
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Value")]
        public static Condition_Accessor Value {
            get {
                object fieldValue = m_privateType.GetStaticField("Value");
                // Same pattern as Property, reading the static field named Value.
                return ((fieldValue == null) ? ((global::LitJson.Condition_Accessor)(fieldValue)) : Condition_Accessor.AttachShadow(fieldValue));
            }
        }
    }
}
