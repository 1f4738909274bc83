/*
 * Gives test code reflective access to LinqToTwitter.Json.PlaceType through the MSTest PrivateType
 * and PrivateObject helpers. The static constructor locates the target type once by its
 * assembly-qualified name, and static calls such as Deserialize go through that shared
 * PrivateType. The name and code properties go through the PrivateObject held by the base class.
 * They call the target's get_ and set_ methods by name, with an explicit list of parameter types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter.Json
{
    // <summary>
    // This class is used to access private members of the class LinqToTwitter.Json.PlaceType.
    // </summary>
    [ShadowingAttribute("LinqToTwitter.Json.PlaceType")]
    public class PlaceType_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static PlaceType_Accessor()
        {
            // Runs before any static member of this class is first used, so Deserialize and
            // AttachShadow always see a located type; if loading fails here, the type initializer
            // fails and later uses of the class throw.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.PlaceType");
        }

        /// <summary>
        /// Creates a shadow accessor and attaches the underlying private instance used to access its private members.
        /// </summary>
        public PlaceType_Accessor(PrivateObject a):
                base(a)
        {
            return;
        }

        /// <summary>
        /// Gets the type of the underlying shadowed class.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to another instance of the
        /// LinqToTwitter.Json.PlaceType class.
        /// </summary>
        public static PlaceType_Accessor AttachShadow(object a)
        {
            // Pairs the given instance with the shared PrivateType so that name lookups resolve
            // against PlaceType.
            return new PlaceType_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Deserialize@2")]
        public static LinqToTwitter.Json.PlaceType Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // The type array picks the target method by exact parameter types in order, and the @2
            // in the attribute matches those two parameters.
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(System.Collections.Generic.IDictionary<string, object>);
            a[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            b[0] = dictionary;
            b[1] = serializer;
            return ((LinqToTwitter.Json.PlaceType)(object)m_privateType.InvokeStatic("Deserialize", a, b));
        }

        [ShadowingAttribute("name")]
        public string name
        {
            [ShadowingAttribute("get_name@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // A string cast lets a null result pass through unchanged.
                return ((string)(object)m_privateObject.Invoke("get_name", a, b));
            }
            [ShadowingAttribute("set_name@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_name", a, b);
            }
        }

        [ShadowingAttribute("code")]
        public int code
        {
            [ShadowingAttribute("get_code@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The getter's result comes back boxed as object and is unboxed here; the boxed
                // value must be exactly an int.
                return ((int)(object)m_privateObject.Invoke("get_code", a, b));
            }
            [ShadowingAttribute("set_code@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_code", a, b);
            }
        }
    }
}
