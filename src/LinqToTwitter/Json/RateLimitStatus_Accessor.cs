/*
 * Gives test code reflective access to LinqToTwitter.Json.RateLimitStatus: a static Deserialize
 * that takes a dictionary and a JavaScriptSerializer, plus four properties on a wrapped instance.
 * The type is located once in the static constructor and shared by Deserialize, ShadowedType and
 * AttachShadow. Property reads and writes go through the PrivateObject held by the base class.
 * They call the target's get_ and set_ methods by name, with an explicit parameter-type list. An
 * accessor is built either from a PrivateObject passed to the constructor or by AttachShadow on an
 * existing instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter.Json
{
    // <summary>
    // This class is used to access private members of the class LinqToTwitter.Json.RateLimitStatus.
    // </summary>
    [ShadowingAttribute("LinqToTwitter.Json.RateLimitStatus")]
    public class RateLimitStatus_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static RateLimitStatus_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.RateLimitStatus");
        }

        /// <summary>
        /// Creates a shadow accessor and attaches the underlying private instance used to access its private members.
        /// </summary>
        public RateLimitStatus_Accessor(PrivateObject a):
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
        /// LinqToTwitter.Json.RateLimitStatus class.
        /// </summary>
        public static RateLimitStatus_Accessor AttachShadow(object a)
        {
            return new RateLimitStatus_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Deserialize@2")]
        public static LinqToTwitter.Json.RateLimitStatus Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            System.Type[] a = new System.Type[2];
            // b holds the actual arguments in the same order as the types in a, so the two arrays
            // must stay aligned entry by entry.
            object[] b = new object[2];
            a[0] = typeof(System.Collections.Generic.IDictionary<string, object>);
            a[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            b[0] = dictionary;
            b[1] = serializer;
            // InvokeStatic needs no target instance; the result is cast straight to
            // RateLimitStatus, so a null return comes back as null.
            return ((LinqToTwitter.Json.RateLimitStatus)(object)m_privateType.InvokeStatic("Deserialize", a, b));
        }

        [ShadowingAttribute("remaining_hits")]
        public int remaining_hits
        {
            [ShadowingAttribute("get_remaining_hits@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The getter's int comes back boxed as object and is unboxed here, so the boxed
                // type must be exactly int.
                return ((int)(object)m_privateObject.Invoke("get_remaining_hits", a, b));
            }
            [ShadowingAttribute("set_remaining_hits@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // typeof(int) selects the one-parameter setter, and value is boxed into b[0] for
                // the reflective call.
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_remaining_hits", a, b);
            }
        }

        [ShadowingAttribute("reset_time_in_seconds")]
        public int reset_time_in_seconds
        {
            [ShadowingAttribute("get_reset_time_in_seconds@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Same pattern as remaining_hits: an empty type array selects the parameterless
                // getter, matching the @0 in its attribute.
                return ((int)(object)m_privateObject.Invoke("get_reset_time_in_seconds", a, b));
            }
            [ShadowingAttribute("set_reset_time_in_seconds@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_reset_time_in_seconds", a, b);
            }
        }

        [ShadowingAttribute("hourly_limit")]
        public int hourly_limit
        {
            [ShadowingAttribute("get_hourly_limit@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((int)(object)m_privateObject.Invoke("get_hourly_limit", a, b));
            }
            [ShadowingAttribute("set_hourly_limit@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((object)(value));
                // The @1 in the setter's attribute matches the single entry placed in each array.
                m_privateObject.Invoke("set_hourly_limit", a, b);
            }
        }

        [ShadowingAttribute("reset_time")]
        public System.DateTime reset_time
        {
            [ShadowingAttribute("get_reset_time@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // DateTime is a struct, so the boxed result is unboxed just as the int properties
                // are, and the copy keeps the value's Kind.
                return ((System.DateTime)(object)m_privateObject.Invoke("get_reset_time", a, b));
            }
            [ShadowingAttribute("set_reset_time@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // typeof(System.DateTime) must match the setter's parameter exactly, or the method
                // lookup by signature finds nothing.
                a[0] = typeof(System.DateTime);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_reset_time", a, b);
            }
        }
    }
}
