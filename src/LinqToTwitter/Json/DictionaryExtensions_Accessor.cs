/*
 * Gives tests reflection-based calls into the static helpers of
 * LinqToTwitter.Json.DictionaryExtensions. A static PrivateType is resolved once in the static
 * constructor from an assembly display name and a full type name. Every static wrapper goes
 * through that handle. Each wrapper packs its arguments into a Type array, which picks the
 * overload, and an object array, then calls InvokeStatic and unboxes the result to the declared
 * return type. AttachShadow and the PrivateObject constructor can wrap an instance, but the
 * wrappers here use only the type handle.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using LinqToTwitter.Json;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter.Json
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.Json.DictionaryExtensions
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.Json.DictionaryExtensions")]
    public class DictionaryExtensions_Accessor : BaseShadow
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static DictionaryExtensions_Accessor()
        {
            // Runs once, before the class is first used. If the named assembly or type cannot be
            // loaded, the failure shows up as a TypeInitializationException on first access to any
            // member of this class, not at the call site.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.DictionaryExtensions");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DictionaryExtensions_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public DictionaryExtensions_Accessor(PrivateObject o)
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

        public static DictionaryExtensions_Accessor AttachShadow(object targetAsObject)
        {
            return new DictionaryExtensions_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }

        [ShadowingAttribute("GetValue@3")]
        public static DateTime GetValue(
            IDictionary<string, object> dictionary, 
            string key, 
            DateTime defaultValue
        )
        {
            // The Type array selects the overload whose third parameter is DateTime, so the call
            // is matched by signature even if same-named GetValue overloads with other default
            // types exist.
            Type[] paramTypes = new Type[3] { typeof(IDictionary<string, object>), typeof(string), typeof(DateTime) };
            object[] paramValues = new object[3] { dictionary, key, defaultValue };
            return (DateTime)m_privateType.InvokeStatic("GetValue", paramTypes, paramValues);
        }

        [ShadowingAttribute("GetULong@2")]
        public static ulong GetULong(
            IDictionary<string, object> dictionary, 
            string key
        )
        {
            Type[] paramTypes = new Type[2] { typeof(IDictionary<string, object>), typeof(string) };
            object[] paramValues = new object[2] { dictionary, key };
            // Unboxing needs the exact boxed type: the target must return a ulong, because a boxed
            // long or int would make this cast throw InvalidCastException.
            return (ulong)m_privateType.InvokeStatic("GetULong", paramTypes, paramValues);
        }

        [ShadowingAttribute("GetNestedEnumeration@3")]
        public static IEnumerable<T> GetNestedEnumeration<T>(
            IDictionary<string, object> dictionary, 
            string key, 
            JavaScriptSerializer serializer
        )
        {
            Type[] paramTypes = new Type[3] { typeof(IDictionary<string, object>), typeof(string), typeof(JavaScriptSerializer) };
            object[] paramValues = new object[3] { dictionary, key, serializer };
            // Supplies T so that InvokeStatic closes the generic method over it before the call;
            // with T = string the target runs as GetNestedEnumeration<string>.
            Type[] typeArguments = new Type[1] { typeof(T) };
            var value = (System.Collections.Generic.IEnumerable<T>)m_privateType.InvokeStatic("GetNestedEnumeration", paramTypes, paramValues, typeArguments);
            var valueType = typeof(IEnumerable<T>);
            if(valueType.IsSubclassOf(typeof(BaseShadow)))
            {
                var create = valueType.GetMethod("AttachShadow");
                value = (IEnumerable<T>)create.Invoke(null, new object[] { value });
            }
            return value;
        }
        #endregion Methods
    }
}
