/*
 * Gives tests reflective access to the JSON time-zone type's deserializer and properties. The
 * static constructor binds m_privateType to the shadowed type by assembly name and type name. The
 * static Deserialize goes through that PrivateType and needs no instance. The name, tzinfo_name
 * and utc_offset properties go through the PrivateObject supplied to the constructor or built by
 * AttachShadow. A test can therefore call Deserialize with a dictionary of JSON fields and a
 * JavaScriptSerializer, wrap the returned object with AttachShadow, and then read its properties.
 */
namespace LinqToTwitter.Json
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;
    using System.Web.SessionState;
    using LinqToTwitter;
    using LinqToTwitter.Json;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Private accessor for the type TimeZone
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.Json.TimeZone")]
    public class TimeZone_Accessor : BaseShadow
    {
        
        #region Fields
        
        /// <summary>
        ///TimeZone Accessor for TimeZone
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        
        /// <summary>
        ///Initializes static members of the TimeZone_Accessor class
        ///</summary>
        static TimeZone_Accessor()
        {
            // The type is looked up by its full name inside the assembly named here. If either
            // fails to resolve, the type initializer throws, and every later use of this accessor
            // fails too.
            string assemblyName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            string typeName = "LinqToTwitter.Json.TimeZone";
            m_privateType = new PrivateType(assemblyName, typeName);
        }
        
        /// <summary>
        ///Initializes a new instance of the TimeZone_Accessor class
        ///</summary>
        public TimeZone_Accessor(PrivateObject obj) : 
                base(obj)
        {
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
        #endregion
        
        #region Explicit Interface Implementations
        
        /// <summary>
        ///Attaches a shadow object to an existing instance
        ///</summary>
        /// <param name="o">the object to shadow</param>
        public static TimeZone_Accessor AttachShadow(object o)
        {
            // m_privateType tells the PrivateObject which type's members to bind when name,
            // tzinfo_name and utc_offset are used on this wrapper.
            return new TimeZone_Accessor(new PrivateObject(o, m_privateType));
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        ///Deserialize Test Helper
        ///</summary>
        [ShadowingAttribute("Deserialize@2")]
        public static TimeZone Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // Deserialize is static on the shadowed type, so it is called through
            // m_privateType.InvokeStatic rather than m_privateObject, and it works without any
            // accessor instance.
            Type[] paramTypes = new Type[2];
            object[] args = new object[2];
            // The declared types are the interface IDictionary<string, object> and
            // JavaScriptSerializer, matching the shadowed signature. Lookup uses paramTypes, not
            // the runtime type of the arguments, so a Dictionary<string, object> argument still
            // selects this method.
            paramTypes[0] = typeof(IDictionary<string, object>);
            paramTypes[1] = typeof(JavaScriptSerializer);
            args[0] = dictionary;
            args[1] = serializer;
            return ((TimeZone)(m_privateType.InvokeStatic("Deserialize", paramTypes, args)));
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///name Test Helper
        ///</summary>
        [ShadowingAttribute("name")]
        public string name
        {
            [ShadowingAttribute("get_name@0")]
            get
            {
                // Each getter invokes get_<name> with empty arrays. Each setter sends the value in
                // a one-element array with its declared type, here string.
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_name", paramTypes, args)));
            }
            [ShadowingAttribute("set_name@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_name", paramTypes, args);
            }
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///tzinfo_name Test Helper
        ///</summary>
        [ShadowingAttribute("tzinfo_name")]
        public string tzinfo_name
        {
            [ShadowingAttribute("get_tzinfo_name@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_tzinfo_name", paramTypes, args)));
            }
            [ShadowingAttribute("set_tzinfo_name@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_tzinfo_name", paramTypes, args);
            }
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///utc_offset Test Helper
        ///</summary>
        [ShadowingAttribute("utc_offset")]
        public int utc_offset
        {
            [ShadowingAttribute("get_utc_offset@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                // The boxed result is unboxed to int; any result other than a boxed int would
                // throw at this cast.
                return ((int)(m_privateObject.Invoke("get_utc_offset", paramTypes, args)));
            }
            [ShadowingAttribute("set_utc_offset@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                // typeof(int) makes the lookup find set_utc_offset(int); the int value is boxed
                // when it is stored in args.
                paramTypes[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_utc_offset", paramTypes, args);
            }
        }
        #endregion
    }
}
