/*
 * Gives test code read and write access to the ID, UserID and ScreenName string properties of a
 * non-public UserIdentifier object. The type is resolved once in the static constructor. An
 * instance is wrapped either by passing a PrivateObject to the constructor or by handing the raw
 * object to AttachShadow. Each property then calls the target's get_ or set_ method by name
 * through the inherited m_privateObject, so no compile-time reference to the hidden type is
 * needed.
 */
namespace LinqToTwitter
{
    
    
    /// <summary>
    ///UserIdentifier の Accessor クラスです
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.UserIdentifier")]
    public class UserIdentifier_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Holds the resolved target type for all instances; AttachShadow depends on the static
        /// constructor having set it.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static UserIdentifier_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.UserIdentifier");
        }
        
        /// <summary>
        /// Accepts an already built PrivateObject, which the base class keeps as m_privateObject
        /// for every later call.
        /// </summary>
        public UserIdentifier_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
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
        /// Lets a test attach this accessor to an object it already holds, such as one returned by
        /// another accessor.
        /// </summary>
        public static UserIdentifier_Accessor AttachShadow(object a)
        {
            return new UserIdentifier_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_ID", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ID", types, args);
            }
        }
        
        /// <summary>
        /// UserID is forwarded to the target's own UserID getter and setter, separate from the ID
        /// mapping above.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserID")]
        public string UserID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserID@0")]
            get
            {
                System.Type[] types = new System.Type[0];
                object[] args = new object[0];
                // A zero-length type array selects the parameterless getter, and a return value
                // that is not a string would fail at this cast.
                return ((string)(m_privateObject.Invoke("get_UserID", types, args)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserID@1")]
            set
            {
                // Each array has one slot: types[0] selects the setter that takes a string, and
                // args[0] holds the value to pass.
                System.Type[] types = new System.Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_UserID", types, args);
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
