/*
 * Gives test code typed access to the members of LinqToTwitter.Json.User by routing every call
 * through reflection instead of referring to those members directly. A single PrivateType names
 * the target type and is built once in the static constructor. Instance access goes through the
 * m_privateObject inherited from BaseShadow, which wraps one User supplied either to the
 * constructor or to AttachShadow. Each property getter and setter, and the static Deserialize,
 * packs its arguments into a Type array and a parallel value array, passes them with the name of
 * the backing method to Invoke or InvokeStatic, and casts the returned object back to the declared
 * type. Static members work without an instance, while instance properties need an accessor built
 * around a real User first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    ///Accessor for User
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.User")]
    public class User_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Shared by every accessor instance and by the static Deserialize. It is assigned once, by
        /// the static constructor, and then read by ShadowedType, AttachShadow and Deserialize.
        /// Because it is protected static, a derived accessor sees the same value.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Runs before the first use of any member of this class, so m_privateType is already set
        /// whenever another member reads it. If the type named below cannot be resolved, the
        /// exception surfaces as a TypeInitializationException on that first use. The class then
        /// stays unusable for the rest of the application domain.
        /// </summary>
        static User_Accessor()
        {
            // The first argument is a full assembly identity (name, version, culture and public
            // key token) and the second is the namespace-qualified type name. Both are used as
            // written, so they have to keep matching the assembly and type that actually hold
            // User.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.User");
        }

        /// <summary>
        /// Hands the PrivateObject to the base class, which keeps it as m_privateObject for all the
        /// instance properties below. The wrapped target should be a User, since every lookup below
        /// is by a User member name.
        /// </summary>
        public User_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Exposes the shared PrivateType so a test can reach static members of User by name beyond
        /// the one wrapped here.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches an accessor to an object that already exists, for example a User returned by
        /// Deserialize. The target is wrapped together with m_privateType, so member lookups are
        /// tied to the type held there. No null check is made on target at this level.
        /// </summary>
        public static User_Accessor AttachShadow(object target)
        {
            return new User_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Deserialize@2")]
        public static User Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // The two arrays are parallel: paramTypes[0] describes paramValues[0] and
            // paramTypes[1] describes paramValues[1]. The declared types, not the runtime values,
            // pick the signature. A null dictionary or serializer is therefore still matched to
            // the right method, because null carries no runtime type of its own.
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(IDictionary<string, object>);
            paramTypes[1] = typeof(JavaScriptSerializer);
            paramValues[0] = dictionary;
            paramValues[1] = serializer;
            // InvokeStatic calls Deserialize on the User type itself and returns object. The cast
            // to User yields null if that call returned null, and throws InvalidCastException if
            // it returned any other type.
            return ((User)(m_privateType.InvokeStatic("Deserialize", paramTypes, paramValues)));
        }

        /// <summary>
        /// Every read and write through this property is a separate reflective call on the wrapped
        /// object, and nothing is cached in the accessor. A value set here is therefore seen at
        /// once by any other accessor or reference to the same User.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("name")]
        public string name
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_name@0")]
            get
            {
                // Empty arrays describe a getter with no parameters, which matches the @0 count in
                // the attribute above.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke finds get_name, the method behind the property's get accessor, by name
                // and parameter list. The string cast returns null when the property holds null,
                // and throws InvalidCastException only if a non-string comes back.
                return ((string)(m_privateObject.Invoke("get_name", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_name@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // typeof(string) selects the setter signature even when value is null, since the
                // value alone could not say which overload to use.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The result of Invoke is discarded because a setter returns nothing.
                m_privateObject.Invoke("set_name", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The colour properties are plain strings. This accessor passes along whatever text it
        /// receives without checking its format, so any validation has to happen in User.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_sidebar_border_color")]
        public string profile_sidebar_border_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_sidebar_border_color@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // As with every string getter here, a null result passes through unchanged rather
                // than being turned into an empty string.
                return ((string)(m_privateObject.Invoke("get_profile_sidebar_border_color", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_sidebar_border_color@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_sidebar_border_color", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The first of several bool properties. They all share the unboxing rules noted on this
        /// getter.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_tile")]
        public bool profile_background_tile
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_tile@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The bool cast unboxes the returned object. Unboxing null to bool throws
                // NullReferenceException, and a boxed value of any type other than bool throws
                // InvalidCastException, because unboxing needs the exact type.
                return ((bool)(m_privateObject.Invoke("get_profile_background_tile", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_tile@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                // Storing value into an object array boxes the bool, so the setter on User
                // receives a copy rather than a reference to anything held here.
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_background_tile", paramTypes, paramValues);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_sidebar_fill_color")]
        public string profile_sidebar_fill_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_sidebar_fill_color@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_sidebar_fill_color", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_sidebar_fill_color@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_sidebar_fill_color", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Same string pattern as name: one reflective call per access, with null allowed in both
        /// directions.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("location")]
        public string location
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_location@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_location", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_location@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_location", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Held separately from profile_image_url_https below. Each property has its own set_
        /// method, so writing one never updates the other through this accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_image_url")]
        public string profile_image_url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_image_url@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_image_url", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_image_url@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_image_url", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Has the same shape as profile_image_url, but every call goes to its own get_ and set_
        /// methods. A test that needs both to agree must set each one.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_image_url_https")]
        public string profile_image_url_https
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_image_url_https@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_image_url_https", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_image_url_https@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_image_url_https", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The only DateTime property here, and it keeps the same read-through and write-through
        /// pattern as the others.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("created_at")]
        public DateTime created_at
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_created_at@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // DateTime is a value type, so the getter returns a copy. Adjusting the result
                // does not change the User until it is written back through the setter.
                return ((DateTime)(m_privateObject.Invoke("get_created_at", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_created_at@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The type entry must be typeof(DateTime) to match set_created_at. Boxing keeps
                // the value's Kind, whether local, UTC or unspecified, so it reaches User
                // unchanged.
                paramTypes[0] = typeof(DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_created_at", paramTypes, paramValues);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_link_color")]
        public string profile_link_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_link_color@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_link_color", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_link_color@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_link_color", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The first of the int counters. Each one unboxes its result and boxes its argument the
        /// same way.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("favourites_count")]
        public int favourites_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_favourites_count@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Unboxing to int needs a boxed int. A boxed long holding 3, for example, would
                // throw InvalidCastException here instead of narrowing to 3.
                return ((int)(m_privateObject.Invoke("get_favourites_count", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_favourites_count@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // typeof(int) picks set_favourites_count by signature. No range check is made, so
                // a negative count is passed to User as is.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_favourites_count", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Plain string pass-through. Nothing here checks that the text is a well-formed address.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("url")]
        public string url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_url@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_url", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_url@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_url", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. It follows the same unboxing rules as profile_background_tile.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("contributors_enabled")]
        public bool contributors_enabled
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_contributors_enabled@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_contributors_enabled", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_contributors_enabled@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_contributors_enabled", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Any int is accepted, including negative ones. A value of -3600, for instance, is boxed
        /// and handed to set_utc_offset without any range check.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("utc_offset")]
        public int utc_offset
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_utc_offset@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // A boxed value of any type other than int, even one with the same numeric value,
                // throws InvalidCastException on this unboxing.
                return ((int)(m_privateObject.Invoke("get_utc_offset", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_utc_offset@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_utc_offset", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The only unsigned property here, so the exact-type rules for unboxing matter most on
        /// this one.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("id")]
        public ulong id
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_id@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The cast needs a boxed ulong exactly. If get_id returned a boxed long or int,
                // this line would throw InvalidCastException, even for a value such as 5 that fits
                // in a ulong.
                return ((ulong)(m_privateObject.Invoke("get_id", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_id@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // This type entry is what selects set_id by signature. It has to stay in step with
                // the ulong declared for id on User.
                paramTypes[0] = typeof(ulong);
                paramValues[0] = value;
                m_privateObject.Invoke("set_id", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. A read through this getter never falls back to a default when the
        /// call fails; the exception propagates instead.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_use_background_image")]
        public bool profile_use_background_image
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_use_background_image@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_profile_use_background_image", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_use_background_image@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_use_background_image", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Same string pattern as the other colour properties. The text is passed on exactly as
        /// given.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_text_color")]
        public string profile_text_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_text_color@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_text_color", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_text_color@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_text_color", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through for the is_protected member. Reads and writes each make their own call
        /// by name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("is_protected")]
        public bool is_protected
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_is_protected@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Unboxes the result to bool, so a null returned from the call would throw
                // NullReferenceException instead of reading as false.
                return ((bool)(m_privateObject.Invoke("get_is_protected", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_is_protected@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_is_protected", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Int counter with the same boxing rules as favourites_count.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("followers_count")]
        public int followers_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_followers_count@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Requires a boxed int from get_followers_count; any other boxed numeric type
                // throws InvalidCastException here.
                return ((int)(m_privateObject.Invoke("get_followers_count", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_followers_count@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_followers_count", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// String pass-through. A null lang set here is passed on as null.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lang")]
        public string lang
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_lang@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_lang", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_lang@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_lang", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. Setting false goes through set_verified like any other value, rather
        /// than being skipped.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("verified")]
        public bool verified
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_verified@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_verified", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_verified@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_verified", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Another colour string. It is independent of the sidebar, link and text colours above,
        /// and each has its own pair of methods.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_color")]
        public string profile_background_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_color@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_background_color", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_color@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_background_color", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. Its value is stored separately from every other flag on User.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("geo_enabled")]
        public bool geo_enabled
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_geo_enabled@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_geo_enabled", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_geo_enabled@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_geo_enabled", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through for notifications. Like the other flags, it calls get_ and set_
        /// methods that are looked up by name on every access.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("notifications")]
        public bool notifications
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_notifications@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_notifications", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_notifications@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_notifications", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// String pass-through. Text of any length is handed to set_description without being
        /// trimmed or checked here.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("description")]
        public string description
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_description@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_description", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_description@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_description", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Kept as text alongside the numeric utc_offset. The two are separate members, and this
        /// accessor does nothing to keep them consistent.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("time_zone")]
        public string time_zone
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_time_zone@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_time_zone", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_time_zone@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_time_zone", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Int counter handled like followers_count. A read unboxes, and a write boxes a copy of
        /// the value.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("friends_count")]
        public int friends_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_friends_count@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_friends_count", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_friends_count@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_friends_count", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Int counter. Any int value, zero or negative included, is passed straight to
        /// set_statuses_count.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("statuses_count")]
        public int statuses_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_statuses_count@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_statuses_count", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_statuses_count@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_statuses_count", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Paired with the _https property below. As with the profile image URLs, the two are set
        /// independently.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_image_url")]
        public string profile_background_image_url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_image_url@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_background_image_url", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_image_url@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_background_image_url", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Separate member from profile_background_image_url. Writing one leaves the other as it
        /// was.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_image_url_https")]
        public string profile_background_image_url_https
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_image_url_https@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_background_image_url_https", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_image_url_https@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_profile_background_image_url_https", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. It is separate from default_profile below, and setting one does not
        /// affect the other.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("default_profile_image")]
        public bool default_profile_image
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_default_profile_image@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_default_profile_image", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_default_profile_image@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_default_profile_image", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through for default_profile, with the same unboxing rules as the other flags.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("default_profile")]
        public bool default_profile
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_default_profile@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_default_profile", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_default_profile@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_default_profile", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The only property here whose type is another model type rather than a string, number,
        /// bool or DateTime.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("status")]
        public Status status
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_status@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The object returned from get_status is cast to Status. This cast and the typeof
                // in the setter both have to name the same Status type that User declares for this
                // property.
                return ((Status)(m_privateObject.Invoke("get_status", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_status@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // typeof(Status) is given explicitly, so clearing the property with a null value
                // still matches set_status by signature.
                paramTypes[0] = typeof(Status);
                paramValues[0] = value;
                m_privateObject.Invoke("set_status", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// String pass-through. Reading it never throws on null, unlike the value-type getters.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("screen_name")]
        public string screen_name
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_screen_name@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_screen_name", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_screen_name@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_screen_name", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. It shares the unboxing rules described on profile_background_tile.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("following")]
        public bool following
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_following@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_following", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_following@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_following", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through for show_all_inline_media, looked up by name on each call.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("show_all_inline_media")]
        public bool show_all_inline_media
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_show_all_inline_media@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_show_all_inline_media", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_show_all_inline_media@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_show_all_inline_media", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through. It is a member distinct from following, and the two are read and
        /// written separately.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("follow_request_sent")]
        public bool follow_request_sent
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_follow_request_sent@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_follow_request_sent", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_follow_request_sent@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_follow_request_sent", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Bool pass-through for is_translator. A failure inside the wrapped getter or setter
        /// surfaces as an exception here.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("is_translator")]
        public bool is_translator
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_is_translator@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_is_translator", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_is_translator@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_is_translator", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Last of the int counters. It is treated exactly like friends_count and statuses_count.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("listed_count")]
        public int listed_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_listed_count@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Unboxes to int, so get_listed_count has to return a boxed int. Anything else
                // throws InvalidCastException.
                return ((int)(m_privateObject.Invoke("get_listed_count", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_listed_count@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // typeof(int) selects set_listed_count. The boxed copy of value is what User
                // receives.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_listed_count", paramTypes, paramValues);
            }
        }
    }
}
