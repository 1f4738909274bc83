/*
 * Exposes the Microsoft.Security.Application.EncodingType type to test code through reflection;
 * its value__ field marks it as an enum. The static PrivateType finds the type once, and each
 * instance wraps one value. The QueryString and HtmlForm properties read the static fields of
 * those names and wrap each result with AttachShadow. The wrapped result can then be passed to
 * HtmlParameterEncoder_Accessor.FormQueryEncode, which unwraps it again.
 */
namespace Microsoft.Security.Application {
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Microsoft.Security.Application.EncodingType")]
    public class EncodingType_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static EncodingType_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.EncodingType");
        }
        
        public EncodingType_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// The parameterless form creates a new instance of the referenced type through
        /// PrivateObject with a null argument array, so no constructor arguments are supplied.
        /// </summary>
        public EncodingType_Accessor() : 
                base(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static EncodingType_Accessor AttachShadow(object a) {
            return new EncodingType_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ reads and writes the underlying int of the wrapped value; unboxing requires it
        /// to be stored as exactly int.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QueryString")]
        public static EncodingType_Accessor QueryString {
            get {
                object a = m_privateType.GetStaticField("QueryString");
                // A null field gives null rather than a shadow around nothing; any other value is
                // wrapped, so callers get an accessor, not the raw object.
                return ((EncodingType_Accessor)((a == null) ? ((object)(a)) : ((object)(AttachShadow(a)))));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HtmlForm")]
        public static EncodingType_Accessor HtmlForm {
            get {
                object a = m_privateType.GetStaticField("HtmlForm");
                return ((EncodingType_Accessor)((a == null) ? ((object)(a)) : ((object)(AttachShadow(a)))));
            }
        }
    }
}
