/*
 * Gives tests reflective access to a request object's URL strings and its parameter list.
 * m_privateType is bound once to the shadowed type. Each accessor wraps one instance, either
 * passed to the constructor as a PrivateObject or attached with AttachShadow, for example the
 * Request that a processor's BuildUrl returns. QueryString and FullUrl are only readable here,
 * while Endpoint and RequestParameters can also be assigned.
 */
namespace LinqToTwitter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Private accessor for the type Request
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.Request")]
    public class Request_Accessor : BaseShadow
    {
        
        #region Fields
        
        /// <summary>
        ///Request Accessor for Request
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        
        /// <summary>
        ///Initializes static members of the Request_Accessor class
        ///</summary>
        static Request_Accessor()
        {
            // Binding happens once per application domain, when the class is first used. After
            // that, m_privateType is shared by AttachShadow and ShadowedType.
            string assemblyName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            string typeName = "LinqToTwitter.Request";
            m_privateType = new PrivateType(assemblyName, typeName);
        }
        
        /// <summary>
        ///Initializes a new instance of the Request_Accessor class
        ///</summary>
        public Request_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        
        /// <summary>
        ///Attaches a Request_Accessor to an existing Request
        ///</summary>
        public static Request_Accessor AttachShadow(object target)
        {
            // Member calls on the returned wrapper bind against m_privateType, so target is
            // expected to be an instance of the shadowed type.
            return new Request_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///Gets the type object for the shadowed class
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///QueryString Test Helper
        ///</summary>
        [ShadowingAttribute("QueryString")]
        public string QueryString
        {
            [ShadowingAttribute("get_QueryString@0")]
            get
            {
                // Only getters are shadowed for QueryString and FullUrl, so tests cannot assign
                // them through this accessor. Each read invokes the shadowed getter again.
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_QueryString", paramTypes, args)));
            }
        }
        
        /// <summary>
        ///FullUrl Test Helper
        ///</summary>
        [ShadowingAttribute("FullUrl")]
        public string FullUrl
        {
            [ShadowingAttribute("get_FullUrl@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_FullUrl", paramTypes, args)));
            }
        }
        
        /// <summary>
        ///Endpoint Test Helper
        ///</summary>
        [ShadowingAttribute("Endpoint")]
        public string Endpoint
        {
            [ShadowingAttribute("get_Endpoint@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_Endpoint", paramTypes, args)));
            }
            [ShadowingAttribute("set_Endpoint@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                // The string goes in a one-element array typed as string, so set_Endpoint(string)
                // is the overload that gets matched.
                m_privateObject.Invoke("set_Endpoint", paramTypes, args);
            }
        }
        
        /// <summary>
        ///RequestParameters Test Helper
        ///</summary>
        [ShadowingAttribute("RequestParameters")]
        public IList<QueryParameter> RequestParameters
        {
            [ShadowingAttribute("get_RequestParameters@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                // The list comes back as the shadowed getter provides it, cast to
                // IList<QueryParameter>. The setter declares the same interface type, so any
                // IList<QueryParameter> implementation can be assigned.
                return ((IList<QueryParameter>)(m_privateObject.Invoke("get_RequestParameters", paramTypes, args)));
            }
            [ShadowingAttribute("set_RequestParameters@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                paramTypes[0] = typeof(IList<QueryParameter>);
                args[0] = value;
                m_privateObject.Invoke("set_RequestParameters", paramTypes, args);
            }
        }
        #endregion
    }
}
