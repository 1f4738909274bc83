/*
 * Gives test code reflective access to the non-public static members of
 * Microsoft.Security.Application.LdapEncoder. Every method forwards through the static PrivateType
 * by name, with matching Type and argument arrays. Every property reads or writes a static field
 * on the real type, so all callers share the same state. The members come in two parallel sets:
 * the filter encoder with its initialise routine, safe list, lock and character table, and the
 * distinguished-name encoder with a set of the same kinds. Both locks are returned as real
 * ReaderWriterLock objects.
 */
namespace Microsoft.Security.Application {
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Microsoft.Security.Application.LdapEncoder")]
    public class LdapEncoder_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static LdapEncoder_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.LdapEncoder");
        }
        
        public LdapEncoder_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static LdapEncoder_Accessor AttachShadow(object a) {
            return new LdapEncoder_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FilterEncode@1")]
        public static string FilterEncode(string input) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = ((object)(input));
            return ((string)(m_privateType.InvokeStatic("FilterEncode", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DistinguishedNameEncode@3")]
        public static string DistinguishedNameEncode(string input, bool useInitialCharacterRules, bool useFinalCharacterRule) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(string);
            a[1] = typeof(bool);
            a[2] = typeof(bool);
            b[0] = ((object)(input));
            b[1] = ((object)(useInitialCharacterRules));
            b[2] = ((object)(useFinalCharacterRule));
            return ((string)(m_privateType.InvokeStatic("DistinguishedNameEncode", a, b)));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitialiseFilterSafeList@0")]
        public static void InitialiseFilterSafeList() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateType.InvokeStatic("InitialiseFilterSafeList", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FilterEncodingSafeList@0")]
        public static System.Collections.IEnumerable FilterEncodingSafeList() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Collections.IEnumerable)(m_privateType.InvokeStatic("FilterEncodingSafeList", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InitialiseDistinguishedNameSafeList@0")]
        public static void InitialiseDistinguishedNameSafeList() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateType.InvokeStatic("InitialiseDistinguishedNameSafeList", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DistinguishedNameSafeList@0")]
        public static System.Collections.IEnumerable DistinguishedNameSafeList() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            return ((System.Collections.IEnumerable)(m_privateType.InvokeStatic("DistinguishedNameSafeList", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EscapeDistinguisedNameCharacter@1")]
        public static void EscapeDistinguisedNameCharacter(char c) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(char);
            b[0] = ((object)(c));
            m_privateType.InvokeStatic("EscapeDistinguisedNameCharacter", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FilterSafeListSyncLock")]
        public static LinqToTwitter.Common.ReaderWriterLock FilterSafeListSyncLock {
            get {
                return ((LinqToTwitter.Common.ReaderWriterLock)(m_privateType.GetStaticField("FilterSafeListSyncLock")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DistinguishedNameSafeListSyncLock")]
        public static LinqToTwitter.Common.ReaderWriterLock DistinguishedNameSafeListSyncLock {
            get {
                return ((LinqToTwitter.Common.ReaderWriterLock)(m_privateType.GetStaticField("DistinguishedNameSafeListSyncLock")));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("filterCharacterValues")]
        public static char[][] filterCharacterValues {
            get {
                object a = m_privateType.GetStaticField("filterCharacterValues");
                if ((a != null)) {
                    a = ((char[][])(a));
                }
                return ((char[][])(a));
            }
            set {
                m_privateType.SetStaticField("filterCharacterValues", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("distinguishedNameCharacterValues")]
        public static char[][] distinguishedNameCharacterValues {
            get {
                object a = m_privateType.GetStaticField("distinguishedNameCharacterValues");
                if ((a != null)) {
                    a = ((char[][])(a));
                }
                return ((char[][])(a));
            }
            set {
                m_privateType.SetStaticField("distinguishedNameCharacterValues", ((object)(value)));
            }
        }
    }
}
