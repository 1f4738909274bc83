/*
 * Lets tests call the static, non-public helpers of
 * Microsoft.Security.Application.HtmlParameterEncoder and read its static fields through
 * reflection. Every member goes through the static PrivateType with InvokeStatic, GetStaticField
 * or SetStaticField, so no instance is needed and all changes land on the type's static state.
 * FormQueryEncode takes an EncodingType_Accessor and hands the real value underneath to the target
 * method. SyncLock comes back as a real LinqToTwitter.Common.ReaderWriterLock, which
 * ReaderWriterLock_Accessor.AttachShadow can wrap for inspection.
 */
namespace Microsoft.Security.Application {
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Microsoft.Security.Application.HtmlParameterEncoder")]
    public class HtmlParameterEncoder_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static HtmlParameterEncoder_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.HtmlParameterEncoder");
        }
        
        public HtmlParameterEncoder_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static HtmlParameterEncoder_Accessor AttachShadow(object a) {
            return new HtmlParameterEncoder_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QueryStringParameterEncode@2")]
        public static string QueryStringParameterEncode(string s, System.Text.Encoding encoding) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(System.Text.Encoding);
            b[0] = ((object)(s));
            b[1] = ((object)(encoding));
            return ((string)(m_privateType.InvokeStatic("QueryStringParameterEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FormStringParameterEncode@2")]
        public static string FormStringParameterEncode(string s, System.Text.Encoding encoding) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(System.Text.Encoding);
            b[0] = ((object)(s));
            b[1] = ((object)(encoding));
            return ((string)(m_privateType.InvokeStatic("FormStringParameterEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FormQueryEncode@3")]
        public static string FormQueryEncode(string s, System.Text.Encoding encoding, EncodingType_Accessor encodingType) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(System.Text.Encoding);
            a[2] = typeof(EncodingType);
            b[0] = ((object)(s));
            b[1] = ((object)(encoding));
            // The third argument is filled through the alias d at index e; the value stored there
            // is either the shadow's Target or the raw object, never a shadow wrapper.
            object[] d = b;
            int e = 2;
            object g = ((object)(encodingType));
            // A null accessor is passed on as null; otherwise BaseShadow.Target yields the wrapped
            // value, so EncodingType_Accessor.QueryString, for example, arrives at the target
            // method as the plain QueryString member.
            if ((encodingType != null)) {
                object c = g;
                Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = (c as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((c is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    g = f.Target;
                }
                else {
                    g = c;
                }
            }
            d[e] = g;
            return ((string)(m_privateType.InvokeStatic("FormQueryEncode", a, b)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitialiseSafeList@0")]
        public static void InitialiseSafeList() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateType.InvokeStatic("InitialiseSafeList", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UrlParameterSafeList@0")]
        public static System.Collections.IEnumerable UrlParameterSafeList() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Collections.IEnumerable)(m_privateType.InvokeStatic("UrlParameterSafeList", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SyncLock")]
        public static LinqToTwitter.Common.ReaderWriterLock SyncLock {
            get {
                return ((LinqToTwitter.Common.ReaderWriterLock)(m_privateType.GetStaticField("SyncLock")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("QueryStringSpace")]
        public static char[] QueryStringSpace {
            get {
                // A null field comes back as null; otherwise the value must be a char[] or the
                // cast throws InvalidCastException.
                object a = m_privateType.GetStaticField("QueryStringSpace");
                if ((a != null)) {
                    a = ((char[])(a));
                }
                return ((char[])(a));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FormStringSpace")]
        public static char[] FormStringSpace {
            get {
                object a = m_privateType.GetStaticField("FormStringSpace");
                if ((a != null)) {
                    a = ((char[])(a));
                }
                return ((char[])(a));
            }
        }
        
        /// <summary>
        /// A jagged array of char arrays; the setter replaces the static field on the type, so an
        /// assignment in one test changes what every later caller sees until it is set back.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("characterValues")]
        public static char[][] characterValues {
            get {
                object a = m_privateType.GetStaticField("characterValues");
                if ((a != null)) {
                    a = ((char[][])(a));
                }
                return ((char[][])(a));
            }
            set {
                m_privateType.SetStaticField("characterValues", ((object)(value)));
            }
        }
    }
}
