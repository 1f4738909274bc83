/*
 * Exposes the non-public members of LinqToTwitter.Json.SleepTime to tests by reflection. The
 * static Deserialize call goes through a shared PrivateType. The end_time, enabled and start_time
 * properties go through the PrivateObject held by the BaseShadow base, which calls each getter or
 * setter by its method name. The ShadowingAttribute suffix after "@" equals the member's parameter
 * count: Deserialize@2 takes two arguments, getters take zero and setters take one. An instance
 * member works only once a wrapper exists, built by AttachShadow or by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter.Json
{
    [ShadowingAttribute("LinqToTwitter.Json.SleepTime")]
    public class SleepTime_Accessor : BaseShadow
    {
        /// <summary>
        /// Built once at type initialization and shared by all instances; if the named assembly or
        /// type cannot be loaded, the first use of this class throws.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.SleepTime");
        public SleepTime_Accessor(PrivateObject a)
            :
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
        public static SleepTime_Accessor AttachShadow(object a)
        {
            // Passing m_privateType with the object makes instance calls look up members declared
            // on SleepTime.
            return new SleepTime_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("Deserialize@2")]
        public static SleepTime Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // Both Type entries must list Deserialize's declared parameter types in order. Invoke
            // picks the overload from this array, not from the arguments, so a null dictionary or
            // serializer still resolves.
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(IDictionary<string, object>);
            a[1] = typeof(JavaScriptSerializer);
            b[0] = dictionary;
            b[1] = serializer;
            return (SleepTime)(m_privateType.InvokeStatic("Deserialize", a, b));
        }
        [ShadowingAttribute("end_time")]
        public int end_time
        {
            [ShadowingAttribute("get_end_time@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // The boxed result is unboxed straight to int, which works only if the private
                // getter really returns int; a long, for example, would raise
                // InvalidCastException.
                return (int)(m_privateObject.Invoke("get_end_time", a, b));
            }
            [ShadowingAttribute("set_end_time@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                // The value is boxed into the argument array, and set_end_time is found by the
                // single int entry in the Type array.
                m_privateObject.Invoke("set_end_time", a, b);
            }
        }
        [ShadowingAttribute("enabled")]
        public bool enabled
        {
            [ShadowingAttribute("get_enabled@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // A bool getter boxes to bool, so this unbox cannot mismatch unless the target's
                // property type changes.
                return (bool)(m_privateObject.Invoke("get_enabled", a, b));
            }
            [ShadowingAttribute("set_enabled@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_enabled", a, b);
            }
        }
        [ShadowingAttribute("start_time")]
        public int start_time
        {
            [ShadowingAttribute("get_start_time@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // start_time is read exactly like end_time; the two are separate private getters,
                // and nothing here relates one to the other.
                return (int)(m_privateObject.Invoke("get_start_time", a, b));
            }
            [ShadowingAttribute("set_start_time@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                m_privateObject.Invoke("set_start_time", a, b);
            }
        }
    }
}
