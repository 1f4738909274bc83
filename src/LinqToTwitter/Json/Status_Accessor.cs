/*
 * Gives tests reflective access to the non-public members of LinqToTwitter.Json.Status. The static
 * Deserialize, which takes a key/value dictionary and a JavaScriptSerializer, is forwarded through
 * a shared PrivateType. Each property here, such as id, text, user, created_at and place, maps to
 * a get_ and set_ method that is called by name on the PrivateObject kept by the BaseShadow base.
 * Value-typed results are unboxed and reference-typed results are cast, so every accessor's
 * declared type must match the target's exactly. A wrapper is made with AttachShadow around an
 * existing Status before any instance member is touched.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter.Json
{
    [ShadowingAttribute("LinqToTwitter.Json.Status")]
    public class Status_Accessor : BaseShadow
    {
        /// <summary>
        /// Loaded once, when the class first initializes; every static forward in this class goes
        /// through this one PrivateType.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.Status");
        public Status_Accessor(PrivateObject a)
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
        public static Status_Accessor AttachShadow(object a)
        {
            // Each call creates a new wrapper; two wrappers made from the same Status both act on
            // that one underlying object.
            return new Status_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("Deserialize@2")]
        public static Status Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // The Type array fixes the exact Deserialize signature to call: dictionary first, then
            // serializer. Reordering these entries would select a different overload or none.
            Type[] a = new Type[2];
            object[] b = new object[2];
            a[0] = typeof(IDictionary<string, object>);
            a[1] = typeof(JavaScriptSerializer);
            b[0] = dictionary;
            b[1] = serializer;
            return (Status)(m_privateType.InvokeStatic("Deserialize", a, b));
        }
        [ShadowingAttribute("id")]
        public ulong id
        {
            [ShadowingAttribute("get_id@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Unboxing requires the boxed value to be a ulong. If the private id were long,
                // this cast would throw even for a value such as 5.
                return (ulong)(m_privateObject.Invoke("get_id", a, b));
            }
            [ShadowingAttribute("set_id@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = value;
                // The setter's return value from Invoke is discarded, because set_id returns
                // nothing useful.
                m_privateObject.Invoke("set_id", a, b);
            }
        }
        [ShadowingAttribute("truncated")]
        public bool truncated
        {
            [ShadowingAttribute("get_truncated@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // truncated, favorited and retweeted share this pattern: a zero-length Type array
                // selects the parameterless getter, and the result is unboxed to bool.
                return (bool)(m_privateObject.Invoke("get_truncated", a, b));
            }
            [ShadowingAttribute("set_truncated@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_truncated", a, b);
            }
        }
        [ShadowingAttribute("favorited")]
        public bool favorited
        {
            [ShadowingAttribute("get_favorited@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (bool)(m_privateObject.Invoke("get_favorited", a, b));
            }
            [ShadowingAttribute("set_favorited@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                // The single typeof(bool) entry makes the lookup find set_favorited(bool),
                // whatever the runtime value passed.
                m_privateObject.Invoke("set_favorited", a, b);
            }
        }
        [ShadowingAttribute("retweeted")]
        public bool retweeted
        {
            [ShadowingAttribute("get_retweeted@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (bool)(m_privateObject.Invoke("get_retweeted", a, b));
            }
            [ShadowingAttribute("set_retweeted@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_retweeted", a, b);
            }
        }
        [ShadowingAttribute("in_reply_to_status_id")]
        public ulong in_reply_to_status_id
        {
            [ShadowingAttribute("get_in_reply_to_status_id@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // This reads the private in_reply_to_status_id as a ulong, so an id that does not
                // fit in a long still round-trips, e.g. 18446744073709551615.
                return (ulong)(m_privateObject.Invoke("get_in_reply_to_status_id", a, b));
            }
            [ShadowingAttribute("set_in_reply_to_status_id@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = value;
                m_privateObject.Invoke("set_in_reply_to_status_id", a, b);
            }
        }
        [ShadowingAttribute("in_reply_to_user_id")]
        public ulong in_reply_to_user_id
        {
            [ShadowingAttribute("get_in_reply_to_user_id@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)(m_privateObject.Invoke("get_in_reply_to_user_id", a, b));
            }
            [ShadowingAttribute("set_in_reply_to_user_id@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = value;
                // Writes through set_in_reply_to_user_id with a ulong argument type; a target
                // setter taking any other numeric type would not be found.
                m_privateObject.Invoke("set_in_reply_to_user_id", a, b);
            }
        }
        [ShadowingAttribute("in_reply_to_screen_name")]
        public string in_reply_to_screen_name
        {
            [ShadowingAttribute("get_in_reply_to_screen_name@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Reference results such as this string are cast rather than unboxed, so a null
                // screen name passes through as null.
                return (string)(m_privateObject.Invoke("get_in_reply_to_screen_name", a, b));
            }
            [ShadowingAttribute("set_in_reply_to_screen_name@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_in_reply_to_screen_name", a, b);
            }
        }
        [ShadowingAttribute("user")]
        public User user
        {
            [ShadowingAttribute("get_user@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // The result is cast to the User type that this namespace resolves, and null is
                // returned unchanged when no user is set.
                return (User)(m_privateObject.Invoke("get_user", a, b));
            }
            [ShadowingAttribute("set_user@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(User);
                b[0] = value;
                // typeof(User) is what selects set_user, so a null value still resolves the
                // setter.
                m_privateObject.Invoke("set_user", a, b);
            }
        }
        [ShadowingAttribute("created_at")]
        public DateTime created_at
        {
            [ShadowingAttribute("get_created_at@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // DateTime is a struct, so the boxed result must be a DateTime exactly; a
                // DateTimeOffset from the target would throw here.
                return (DateTime)(m_privateObject.Invoke("get_created_at", a, b));
            }
            [ShadowingAttribute("set_created_at@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(DateTime);
                b[0] = value;
                m_privateObject.Invoke("set_created_at", a, b);
            }
        }
        [ShadowingAttribute("retweet_count")]
        public int retweet_count
        {
            [ShadowingAttribute("get_retweet_count@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // retweet_count is unboxed as int, the same rule as for the ulong ids above but
                // with a different width.
                return (int)(m_privateObject.Invoke("get_retweet_count", a, b));
            }
            [ShadowingAttribute("set_retweet_count@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = value;
                m_privateObject.Invoke("set_retweet_count", a, b);
            }
        }
        [ShadowingAttribute("text")]
        public string text
        {
            [ShadowingAttribute("get_text@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // text, source and coordinates are all forwarded as strings in the same way.
                // coordinates is typed string here, not a structured value.
                return (string)(m_privateObject.Invoke("get_text", a, b));
            }
            [ShadowingAttribute("set_text@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_text", a, b);
            }
        }
        [ShadowingAttribute("source")]
        public string source
        {
            [ShadowingAttribute("get_source@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)(m_privateObject.Invoke("get_source", a, b));
            }
            [ShadowingAttribute("set_source@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_source", a, b);
            }
        }
        [ShadowingAttribute("coordinates")]
        public string coordinates
        {
            [ShadowingAttribute("get_coordinates@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)(m_privateObject.Invoke("get_coordinates", a, b));
            }
            [ShadowingAttribute("set_coordinates@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_coordinates", a, b);
            }
        }
        [ShadowingAttribute("place")]
        public Place place
        {
            [ShadowingAttribute("get_place@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Casts the getter's result to Place, and passes null through when no place is
                // set.
                return (Place)(m_privateObject.Invoke("get_place", a, b));
            }
            [ShadowingAttribute("set_place@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(Place);
                b[0] = value;
                // The value is boxed into the single-slot argument array alongside its declared
                // type Place, so null can be passed and the overload still resolves.
                m_privateObject.Invoke("set_place", a, b);
            }
        }
    }
}
