/*
 * Gives tests access to the members of LinqToTwitter.XAuthCredentials by reflection, building on
 * the InMemoryCredentials accessor. This class has its own static PrivateType that names the
 * XAuthCredentials type. The wrapped instance comes through the base constructor chain. The Load
 * and ToString overrides and the UserName and Password properties reach the wrapped object's
 * members by name.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.XAuthCredentials
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.XAuthCredentials")]
    public class XAuthCredentials_Accessor : InMemoryCredentials_Accessor
    {
        #region Fields

        /// <summary>
        /// Declared again under the base's name, so code in this class uses the XAuthCredentials
        /// type while the base class's members keep their own handle.
        /// </summary>
        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static XAuthCredentials_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.XAuthCredentials");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XAuthCredentials_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public XAuthCredentials_Accessor(PrivateObject o)
            : base(o)
        {
        }
        #endregion Initialization

        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion Properties
        #region Methods

        public static XAuthCredentials_Accessor AttachShadow(object targetAsObject)
        {
            // Binds the given object to the XAuthCredentials type, not the base type, before
            // wrapping it.
            return new XAuthCredentials_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }

        [ShadowingAttribute("Load@1")]
        public override void Load(String credentialString)
        {
            Type[] paramTypes = new Type[1] { typeof(String) };
            object[] paramValues = new object[1] { credentialString };
            // Because this is an override, a call made through an InMemoryCredentials_Accessor
            // reference still lands here. It invokes the target's Load that takes one String.
            m_privateObject.Invoke("Load", paramTypes, paramValues);
        }

        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] paramTypes = new Type[0] { };
            object[] paramValues = new object[0] { };
            // Overriding ToString means string formatting of the wrapper, as in assertion
            // messages, shows the wrapped object's ToString result.
            return (string)m_privateObject.Invoke("ToString", paramTypes, paramValues);
        }
        #endregion Methods
        
        #region Fields

        [ShadowingAttribute("UserName")]
        public string UserName
        {
            [ShadowingAttribute("get_UserName@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                return (string)m_privateObject.Invoke("get_UserName", paramTypes, paramValues);
            }

            [ShadowingAttribute("set_UserName@1")]
            set
            {
                Type[] paramTypes = new Type[1] { typeof(String) };
                object[] paramValues = new object[1] { value };
                // Goes through set_UserName, so whatever the target's setter does still runs,
                // unlike writing a field directly.
                m_privateObject.Invoke("set_UserName", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("Password")]
        public string Password
        {
            [ShadowingAttribute("get_Password@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                // Reads the value through the target's getter on each access; nothing is cached in
                // the wrapper.
                return (string)m_privateObject.Invoke("get_Password", paramTypes, paramValues);
            }

            [ShadowingAttribute("set_Password@1")]
            set
            {
                Type[] paramTypes = new Type[1] { typeof(String) };
                object[] paramValues = new object[1] { value };
                m_privateObject.Invoke("set_Password", paramTypes, paramValues);
            }
        }
        #endregion Fields
    }
}
