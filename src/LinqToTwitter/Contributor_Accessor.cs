/*
 * Lets test code read and write the ID and ScreenName string properties of a non-public
 * Contributor object through reflection. The static constructor resolves the target type once. The
 * constructor or AttachShadow wraps an instance in a PrivateObject. Each property accessor then
 * forwards to the target's matching get_ or set_ method by name through that wrapper.
 */
namespace LinqToTwitter
{
    
    
    /// <summary>
    ///Contributor の Accessor クラスです
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Contributor")]
    public class Contributor_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Shared by every instance and by AttachShadow, and set once by the static constructor
        /// before any member of this class is used.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static Contributor_Accessor()
        {
            // Resolves the target type from an assembly name and a type name, so a renamed type or
            // assembly makes this type initializer fail on first use of the class.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Contributor");
        }
        
        public Contributor_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing target instance; the PrivateObject is built against m_privateType, so
        /// the object passed in should be of that type.
        /// </summary>
        public static Contributor_Accessor AttachShadow(object a)
        {
            return new Contributor_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                // Empty type and argument arrays select the parameterless get_ID method, and the
                // result is cast to string, so a null return stays null.
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_ID", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                // The declared parameter type picks the set_ID method that takes a string, and
                // args carries the value in the same position.
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ID", types, args);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ScreenName", types, args);
            }
        }
    }
}
