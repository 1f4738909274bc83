/*
 * Exposes a static encoding class to tests by calling its methods and reading its static fields by
 * name through the MSTest PrivateType helper. The target type is resolved once in the static
 * constructor, and every static member then uses InvokeStatic or GetStaticField on it, so no
 * instance or AttachShadow call is needed. Overloads sharing a name, such as the one-, two- and
 * three-argument forms, are told apart only by the parameter-type array each forward builds. The
 * instance constructor and AttachShadow exist as in the other accessors, but no member here uses
 * an instance.
 */
namespace Microsoft.Security.Application
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Linq;
    using global::System.Text;
    using global::LinqToTwitter;
    using global::Microsoft.Security.Application;
    using global::Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Microsoft.Security.Application.Encoder")]
    public class Encoder_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds the resolved target type, which all static forwards below call through directly.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The class is looked up inside the LinqToTwitter assembly even though its namespace
        /// differs. The assembly argument, not the namespace, decides where the search happens.
        /// </summary>
        static Encoder_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be" +
                    "965c25d9", "Microsoft.Security.Application.Encoder");
        }
        
        /// <summary>
        /// Wrapping an instance gives access only through BaseShadow; every forward in this class
        /// is static.
        /// </summary>
        public Encoder_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Builds a PrivateObject over the resolved type. It is not required for any member here.
        /// </summary>
        public static Encoder_Accessor AttachShadow(object a)
        {
            return new Encoder_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LdapFilterEncode@1")]
        public static string LdapFilterEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // InvokeStatic calls the target's static method on the type itself, with no receiver
            // object.
            return ((string)(m_privateType.InvokeStatic("LdapFilterEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LdapDistinguishedNameEncode@1")]
        public static string LdapDistinguishedNameEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // The one-entry type array selects this one-argument overload over the three-argument
            // one below.
            return ((string)(m_privateType.InvokeStatic("LdapDistinguishedNameEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LdapDistinguishedNameEncode@3")]
        public static string LdapDistinguishedNameEncode(string input, bool useInitialCharacterRules, bool useFinalCharacterRule)
        {
            global::System.Type[] a = new global::System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(bool);
            a[2] = typeof(bool);
            b[0] = input;
            b[1] = useInitialCharacterRules;
            b[2] = useFinalCharacterRule;
            // Both flags are boxed into b in declaration order, after input, to match the
            // signature string, bool, bool.
            return ((string)(m_privateType.InvokeStatic("LdapDistinguishedNameEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LdapEncode@1")]
        public static string LdapEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            return ((string)(m_privateType.InvokeStatic("LdapEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HtmlEncode@1")]
        public static string HtmlEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // Selects the single-string overload; the two-parameter form below differs only by its
            // trailing bool.
            return ((string)(m_privateType.InvokeStatic("HtmlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HtmlEncode@2")]
        public static string HtmlEncode(string input, bool useNamedEntities)
        {
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(bool);
            b[0] = input;
            b[1] = useNamedEntities;
            // useNamedEntities is forwarded as given; the output format is decided by the target.
            return ((string)(m_privateType.InvokeStatic("HtmlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HtmlAttributeEncode@1")]
        public static string HtmlAttributeEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            return ((string)(m_privateType.InvokeStatic("HtmlAttributeEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UrlEncode@1")]
        public static string UrlEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // The one-argument UrlEncode. Its two-argument sibling is chosen by the extra Encoding
            // entry in its type array.
            return ((string)(m_privateType.InvokeStatic("UrlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HtmlFormUrlEncode@1")]
        public static string HtmlFormUrlEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            return ((string)(m_privateType.InvokeStatic("HtmlFormUrlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UrlEncode@2")]
        public static string UrlEncode(string input, global::System.Text.Encoding inputEncoding)
        {
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Text.Encoding);
            b[0] = input;
            b[1] = inputEncoding;
            // Because Encoding is named in the type array, passing a null inputEncoding still
            // resolves this overload instead of leaving the lookup ambiguous.
            return ((string)(m_privateType.InvokeStatic("UrlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HtmlFormUrlEncode@2")]
        public static string HtmlFormUrlEncode(string input, global::System.Text.Encoding inputEncoding)
        {
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Text.Encoding);
            b[0] = input;
            b[1] = inputEncoding;
            // Mirrors the UrlEncode pair: typeof(Encoding) as the second type-array entry selects
            // the two-argument HtmlFormUrlEncode.
            return ((string)(m_privateType.InvokeStatic("HtmlFormUrlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("XmlEncode@1")]
        public static string XmlEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // Each call reflects anew; nothing here caches the lookup or the result.
            return ((string)(m_privateType.InvokeStatic("XmlEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("XmlAttributeEncode@1")]
        public static string XmlAttributeEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            return ((string)(m_privateType.InvokeStatic("XmlAttributeEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("JavaScriptEncode@1")]
        public static string JavaScriptEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // The single-string JavaScriptEncode; the emitQuotes form is chosen by its two-entry
            // type array.
            return ((string)(m_privateType.InvokeStatic("JavaScriptEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("JavaScriptEncode@2")]
        public static string JavaScriptEncode(string input, bool emitQuotes)
        {
            global::System.Type[] a = new global::System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(string);
            a[1] = typeof(bool);
            b[0] = input;
            b[1] = emitQuotes;
            // emitQuotes is boxed into the argument array and passed on unchanged.
            return ((string)(m_privateType.InvokeStatic("JavaScriptEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VisualBasicScriptEncode@1")]
        public static string VisualBasicScriptEncode(string input)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = input;
            // A one-argument forward like the others; its result is returned as the target
            // produces it.
            return ((string)(m_privateType.InvokeStatic("VisualBasicScriptEncode", a, b)));
        }
        
        /// <summary>
        /// Calls the target's static initializer with no arguments and returns the jagged char
        /// array it builds. Calling it here does not assign SafeListCodes.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitializeSafeList@0")]
        public static char[][] InitializeSafeList()
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return ((char[][])(m_privateType.InvokeStatic("InitializeSafeList", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SafeListCodes")]
        public static char[][] SafeListCodes
        {
            get
            {
                // GetStaticField reads the field by name whatever its visibility, and returns the
                // same array reference the target holds.
                object safeListCodesValue = m_privateType.GetStaticField("SafeListCodes");
                if ((safeListCodesValue == null))
                {
                    safeListCodesValue = ((char[][])(safeListCodesValue));
                }
                return ((char[][])(safeListCodesValue));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VbScriptEmptyString")]
        public static string VbScriptEmptyString
        {
            get
            {
                // Read-only forward of a static string field; the wrapper offers no setter.
                return ((string)(m_privateType.GetStaticField("VbScriptEmptyString")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("JavaScriptEmptyString")]
        public static string JavaScriptEmptyString
        {
            get
            {
                // Read like VbScriptEmptyString, by field name through the resolved type.
                return ((string)(m_privateType.GetStaticField("JavaScriptEmptyString")));
            }
        }
    }
}
