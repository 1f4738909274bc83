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
        /// All members share this one static handle to the hidden type. Instance calls go through
        /// the m_privateObject field set by the base constructor, and the static Deserialize goes
        /// through this field.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static User_Accessor()
        {
            // The type is found by its full assembly display name and type name when the class is
            // first touched. If the referenced assembly's name, version or key token changes, the
            // lookup fails inside this static constructor. Every later use of the class then
            // throws a TypeInitializationException rather than a clear member error, so keep this
            // string in step with the built assembly.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.User");
        }

        /// <summary>
        /// The PrivateObject must wrap an instance of the shadowed type. Members are invoked on it
        /// by name, so a mismatched target only fails when a member is first used.
        /// </summary>
        public User_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The target is wrapped, not copied, so setters used through the returned accessor change
        /// the object the test already holds.
        /// </summary>
        public static User_Accessor AttachShadow(object target)
        {
            // Passing m_privateType makes the wrapper look members up on the shadowed type even
            // when the target is declared as object.
            return new User_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Deserialize@2")]
        public static User Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // The "@2" in the shadowing attribute records two parameters. The parameter array and
            // the argument array below must both have that length and be filled index for index.
            Type[] temp_214_0004 = new Type[2];
            object[] temp_214_0005 = new object[2];
            // Both entries use the declared parameter types rather than dictionary.GetType(), so a
            // caller may pass any implementation of the interface, or null, and the same overload
            // is still found.
            temp_214_0004[0] = typeof(IDictionary<string, object>);
            temp_214_0004[1] = typeof(JavaScriptSerializer);
            temp_214_0005[0] = dictionary;
            temp_214_0005[1] = serializer;
            // InvokeStatic picks the private overload by matching the Type array exactly, so the
            // two entries must stay in this order and match the declared parameter types. A
            // dictionary type that differs only in its generic arguments will not match. The cast
            // assumes the call returns a User or null; any exception raised inside the method
            // reaches the test wrapped by reflection.
            return ((User)(m_privateType.InvokeStatic("Deserialize", temp_214_0004, temp_214_0005)));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("name")]
        public string name
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_name@0")]
            get
            {
                // Empty Type and argument arrays select the parameterless getter. A null array
                // here would not mean the same as an empty one.
                Type[] temp_92_0004 = new Type[0];
                object[] temp_92_0005 = new object[0];
                // Property access goes through the compiler-generated accessor method names
                // "get_x" and "set_x". Renaming a property on the shadowed type breaks this only
                // at run time, as a missing-method error, not at build time.
                return ((string)(m_privateObject.Invoke("get_name", temp_92_0004, temp_92_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_name@1")]
            set
            {
                Type[] temp_120_0003 = new Type[1];
                object[] temp_120_0004 = new object[1];
                temp_120_0003[0] = typeof(string);
                temp_120_0004[0] = value;
                // The value is placed in a one-element array whose length must match the "@1"
                // parameter count. A null string is allowed, because the method is chosen by the
                // Type array, not by the runtime type of the value.
                m_privateObject.Invoke("set_name", temp_120_0003, temp_120_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_sidebar_border_color")]
        public string profile_sidebar_border_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_sidebar_border_color@0")]
            get
            {
                Type[] temp_297_0002 = new Type[0];
                object[] temp_297_0003 = new object[0];
                // String getters pass null through unchanged. An absent colour or text field reads
                // back as null, not as an empty string.
                return ((string)(m_privateObject.Invoke("get_profile_sidebar_border_color", temp_297_0002, temp_297_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_sidebar_border_color@1")]
            set
            {
                Type[] temp_353_0003 = new Type[1];
                object[] temp_353_0004 = new object[1];
                temp_353_0003[0] = typeof(string);
                temp_353_0004[0] = value;
                m_privateObject.Invoke("set_profile_sidebar_border_color", temp_353_0003, temp_353_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_tile")]
        public bool profile_background_tile
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_tile@0")]
            get
            {
                Type[] temp_473_0002 = new Type[0];
                object[] temp_473_0003 = new object[0];
                // Unboxing cast: if the invoked getter ever returned null, this line would throw
                // instead of yielding false. Every bool, int, ulong and DateTime getter below has
                // the same rule.
                return ((bool)(m_privateObject.Invoke("get_profile_background_tile", temp_473_0002, temp_473_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_tile@1")]
            set
            {
                Type[] temp_529_0003 = new Type[1];
                object[] temp_529_0004 = new object[1];
                // The setter is matched by this exact parameter type. typeof(bool) must agree with
                // the property's declared type, or the method is not found.
                temp_529_0003[0] = typeof(bool);
                temp_529_0004[0] = value;
                m_privateObject.Invoke("set_profile_background_tile", temp_529_0003, temp_529_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_sidebar_fill_color")]
        public string profile_sidebar_fill_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_sidebar_fill_color@0")]
            get
            {
                Type[] temp_631_0002 = new Type[0];
                object[] temp_631_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_sidebar_fill_color", temp_631_0002, temp_631_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_sidebar_fill_color@1")]
            set
            {
                Type[] temp_687_0003 = new Type[1];
                object[] temp_687_0004 = new object[1];
                temp_687_0003[0] = typeof(string);
                temp_687_0004[0] = value;
                m_privateObject.Invoke("set_profile_sidebar_fill_color", temp_687_0003, temp_687_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("location")]
        public string location
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_location@0")]
            get
            {
                Type[] temp_109_0004 = new Type[0];
                object[] temp_109_0005 = new object[0];
                return ((string)(m_privateObject.Invoke("get_location", temp_109_0004, temp_109_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_location@1")]
            set
            {
                Type[] temp_137_0003 = new Type[1];
                object[] temp_137_0004 = new object[1];
                temp_137_0003[0] = typeof(string);
                temp_137_0004[0] = value;
                m_privateObject.Invoke("set_location", temp_137_0003, temp_137_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_image_url")]
        public string profile_image_url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_image_url@0")]
            get
            {
                Type[] temp_776_0002 = new Type[0];
                object[] temp_776_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_image_url", temp_776_0002, temp_776_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_image_url@1")]
            set
            {
                Type[] temp_832_0003 = new Type[1];
                object[] temp_832_0004 = new object[1];
                temp_832_0003[0] = typeof(string);
                temp_832_0004[0] = value;
                m_privateObject.Invoke("set_profile_image_url", temp_832_0003, temp_832_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_image_url_https")]
        public string profile_image_url_https
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_image_url_https@0")]
            get
            {
                Type[] temp_935_0002 = new Type[0];
                object[] temp_935_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_image_url_https", temp_935_0002, temp_935_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_image_url_https@1")]
            set
            {
                Type[] temp_991_0003 = new Type[1];
                object[] temp_991_0004 = new object[1];
                temp_991_0003[0] = typeof(string);
                temp_991_0004[0] = value;
                m_privateObject.Invoke("set_profile_image_url_https", temp_991_0003, temp_991_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("created_at")]
        public DateTime created_at
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_created_at@0")]
            get
            {
                Type[] temp_1091_0002 = new Type[0];
                object[] temp_1091_0003 = new object[0];
                // The DateTime is handed back as stored, with no conversion of Kind or time zone
                // in this wrapper, so tests compare it with whatever the loader stored.
                return ((DateTime)(m_privateObject.Invoke("get_created_at", temp_1091_0002, temp_1091_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_created_at@1")]
            set
            {
                Type[] temp_1147_0003 = new Type[1];
                object[] temp_1147_0004 = new object[1];
                // DateTime is a value type, so value is boxed into the argument array. The
                // shadowed object receives a copy of it.
                temp_1147_0003[0] = typeof(DateTime);
                temp_1147_0004[0] = value;
                m_privateObject.Invoke("set_created_at", temp_1147_0003, temp_1147_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_link_color")]
        public string profile_link_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_link_color@0")]
            get
            {
                Type[] temp_1245_0002 = new Type[0];
                object[] temp_1245_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_link_color", temp_1245_0002, temp_1245_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_link_color@1")]
            set
            {
                Type[] temp_1301_0003 = new Type[1];
                object[] temp_1301_0004 = new object[1];
                temp_1301_0003[0] = typeof(string);
                temp_1301_0004[0] = value;
                m_privateObject.Invoke("set_profile_link_color", temp_1301_0003, temp_1301_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("favourites_count")]
        public int favourites_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_favourites_count@0")]
            get
            {
                Type[] temp_1399_0002 = new Type[0];
                object[] temp_1399_0003 = new object[0];
                // The int cast requires an exact boxed int. A getter declared as long or another
                // numeric type would fail here with InvalidCastException, not convert.
                return ((int)(m_privateObject.Invoke("get_favourites_count", temp_1399_0002, temp_1399_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_favourites_count@1")]
            set
            {
                Type[] temp_1455_0003 = new Type[1];
                object[] temp_1455_0004 = new object[1];
                temp_1455_0003[0] = typeof(int);
                temp_1455_0004[0] = value;
                m_privateObject.Invoke("set_favourites_count", temp_1455_0003, temp_1455_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("url")]
        public string url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_url@0")]
            get
            {
                Type[] temp_1559_0002 = new Type[0];
                object[] temp_1559_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_url", temp_1559_0002, temp_1559_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_url@1")]
            set
            {
                Type[] temp_1615_0003 = new Type[1];
                object[] temp_1615_0004 = new object[1];
                temp_1615_0003[0] = typeof(string);
                temp_1615_0004[0] = value;
                m_privateObject.Invoke("set_url", temp_1615_0003, temp_1615_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("contributors_enabled")]
        public bool contributors_enabled
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_contributors_enabled@0")]
            get
            {
                Type[] temp_1732_0002 = new Type[0];
                object[] temp_1732_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_contributors_enabled", temp_1732_0002, temp_1732_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_contributors_enabled@1")]
            set
            {
                Type[] temp_1788_0003 = new Type[1];
                object[] temp_1788_0004 = new object[1];
                temp_1788_0003[0] = typeof(bool);
                temp_1788_0004[0] = value;
                m_privateObject.Invoke("set_contributors_enabled", temp_1788_0003, temp_1788_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("utc_offset")]
        public int utc_offset
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_utc_offset@0")]
            get
            {
                Type[] temp_1169_0002 = new Type[0];
                object[] temp_1169_0003 = new object[0];
                // The offset is passed through as an int with no range check here. Negative values
                // are allowed by the type.
                return ((int)(m_privateObject.Invoke("get_utc_offset", temp_1169_0002, temp_1169_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_utc_offset@1")]
            set
            {
                Type[] temp_1225_0003 = new Type[1];
                object[] temp_1225_0004 = new object[1];
                temp_1225_0003[0] = typeof(int);
                temp_1225_0004[0] = value;
                m_privateObject.Invoke("set_utc_offset", temp_1225_0003, temp_1225_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("id")]
        public ulong id
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_id@0")]
            get
            {
                Type[] temp_1913_0004 = new Type[0];
                object[] temp_1913_0005 = new object[0];
                // The id is unsigned 64-bit. Unboxing to ulong fails if the shadowed property is
                // declared as long, so the two declarations must agree.
                return ((ulong)(m_privateObject.Invoke("get_id", temp_1913_0004, temp_1913_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_id@1")]
            set
            {
                Type[] temp_1947_0003 = new Type[1];
                object[] temp_1947_0004 = new object[1];
                // typeof(ulong) must match the declared setter type exactly. Passing a long
                // literal from a test still works, because C# converts it to ulong before it
                // reaches this accessor; negative constants are rejected at compile time.
                temp_1947_0003[0] = typeof(ulong);
                temp_1947_0004[0] = value;
                m_privateObject.Invoke("set_id", temp_1947_0003, temp_1947_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_use_background_image")]
        public bool profile_use_background_image
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_use_background_image@0")]
            get
            {
                Type[] temp_2024_0002 = new Type[0];
                object[] temp_2024_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_profile_use_background_image", temp_2024_0002, temp_2024_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_use_background_image@1")]
            set
            {
                Type[] temp_2058_0003 = new Type[1];
                object[] temp_2058_0004 = new object[1];
                temp_2058_0003[0] = typeof(bool);
                temp_2058_0004[0] = value;
                m_privateObject.Invoke("set_profile_use_background_image", temp_2058_0003, temp_2058_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_text_color")]
        public string profile_text_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_text_color@0")]
            get
            {
                Type[] temp_2135_0002 = new Type[0];
                object[] temp_2135_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_text_color", temp_2135_0002, temp_2135_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_text_color@1")]
            set
            {
                Type[] temp_2191_0003 = new Type[1];
                object[] temp_2191_0004 = new object[1];
                temp_2191_0003[0] = typeof(string);
                temp_2191_0004[0] = value;
                m_privateObject.Invoke("set_profile_text_color", temp_2191_0003, temp_2191_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("is_protected")]
        public bool is_protected
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_is_protected@0")]
            get
            {
                Type[] temp_247_0004 = new Type[0];
                object[] temp_247_0005 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_is_protected", temp_247_0004, temp_247_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_is_protected@1")]
            set
            {
                Type[] temp_280_0003 = new Type[1];
                object[] temp_280_0004 = new object[1];
                temp_280_0003[0] = typeof(bool);
                temp_280_0004[0] = value;
                m_privateObject.Invoke("set_is_protected", temp_280_0003, temp_280_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("followers_count")]
        public int followers_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_followers_count@0")]
            get
            {
                Type[] temp_2344_0002 = new Type[0];
                object[] temp_2344_0003 = new object[0];
                return ((int)(m_privateObject.Invoke("get_followers_count", temp_2344_0002, temp_2344_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_followers_count@1")]
            set
            {
                Type[] temp_2400_0003 = new Type[1];
                object[] temp_2400_0004 = new object[1];
                temp_2400_0003[0] = typeof(int);
                temp_2400_0004[0] = value;
                m_privateObject.Invoke("set_followers_count", temp_2400_0003, temp_2400_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("lang")]
        public string lang
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_lang@0")]
            get
            {
                Type[] temp_2476_0004 = new Type[0];
                object[] temp_2476_0005 = new object[0];
                return ((string)(m_privateObject.Invoke("get_lang", temp_2476_0004, temp_2476_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_lang@1")]
            set
            {
                Type[] temp_2509_0003 = new Type[1];
                object[] temp_2509_0004 = new object[1];
                temp_2509_0003[0] = typeof(string);
                temp_2509_0004[0] = value;
                m_privateObject.Invoke("set_lang", temp_2509_0003, temp_2509_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("verified")]
        public bool verified
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_verified@0")]
            get
            {
                Type[] temp_2587_0004 = new Type[0];
                object[] temp_2587_0005 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_verified", temp_2587_0004, temp_2587_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_verified@1")]
            set
            {
                Type[] temp_2621_0003 = new Type[1];
                object[] temp_2621_0004 = new object[1];
                temp_2621_0003[0] = typeof(bool);
                temp_2621_0004[0] = value;
                m_privateObject.Invoke("set_verified", temp_2621_0003, temp_2621_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_color")]
        public string profile_background_color
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_color@0")]
            get
            {
                Type[] temp_2698_0002 = new Type[0];
                object[] temp_2698_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_background_color", temp_2698_0002, temp_2698_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_color@1")]
            set
            {
                Type[] temp_2754_0003 = new Type[1];
                object[] temp_2754_0004 = new object[1];
                temp_2754_0003[0] = typeof(string);
                temp_2754_0004[0] = value;
                m_privateObject.Invoke("set_profile_background_color", temp_2754_0003, temp_2754_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("geo_enabled")]
        public bool geo_enabled
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_geo_enabled@0")]
            get
            {
                Type[] temp_2831_0002 = new Type[0];
                object[] temp_2831_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_geo_enabled", temp_2831_0002, temp_2831_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_geo_enabled@1")]
            set
            {
                Type[] temp_2865_0003 = new Type[1];
                object[] temp_2865_0004 = new object[1];
                temp_2865_0003[0] = typeof(bool);
                temp_2865_0004[0] = value;
                m_privateObject.Invoke("set_geo_enabled", temp_2865_0003, temp_2865_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("notifications")]
        public bool notifications
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_notifications@0")]
            get
            {
                Type[] temp_2939_0004 = new Type[0];
                object[] temp_2939_0005 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_notifications", temp_2939_0004, temp_2939_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_notifications@1")]
            set
            {
                Type[] temp_2972_0003 = new Type[1];
                object[] temp_2972_0004 = new object[1];
                temp_2972_0003[0] = typeof(bool);
                temp_2972_0004[0] = value;
                m_privateObject.Invoke("set_notifications", temp_2972_0003, temp_2972_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("description")]
        public string description
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_description@0")]
            get
            {
                Type[] temp_3050_0002 = new Type[0];
                object[] temp_3050_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_description", temp_3050_0002, temp_3050_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_description@1")]
            set
            {
                Type[] temp_3106_0003 = new Type[1];
                object[] temp_3106_0004 = new object[1];
                temp_3106_0003[0] = typeof(string);
                temp_3106_0004[0] = value;
                m_privateObject.Invoke("set_description", temp_3106_0003, temp_3106_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("time_zone")]
        public string time_zone
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_time_zone@0")]
            get
            {
                Type[] temp_3162_0002 = new Type[0];
                object[] temp_3162_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_time_zone", temp_3162_0002, temp_3162_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_time_zone@1")]
            set
            {
                Type[] temp_3218_0003 = new Type[1];
                object[] temp_3218_0004 = new object[1];
                temp_3218_0003[0] = typeof(string);
                temp_3218_0004[0] = value;
                m_privateObject.Invoke("set_time_zone", temp_3218_0003, temp_3218_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("friends_count")]
        public int friends_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_friends_count@0")]
            get
            {
                Type[] temp_3294_0002 = new Type[0];
                object[] temp_3294_0003 = new object[0];
                return ((int)(m_privateObject.Invoke("get_friends_count", temp_3294_0002, temp_3294_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_friends_count@1")]
            set
            {
                Type[] temp_3350_0003 = new Type[1];
                object[] temp_3350_0004 = new object[1];
                temp_3350_0003[0] = typeof(int);
                temp_3350_0004[0] = value;
                m_privateObject.Invoke("set_friends_count", temp_3350_0003, temp_3350_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("statuses_count")]
        public int statuses_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_statuses_count@0")]
            get
            {
                Type[] temp_3445_0002 = new Type[0];
                object[] temp_3445_0003 = new object[0];
                return ((int)(m_privateObject.Invoke("get_statuses_count", temp_3445_0002, temp_3445_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_statuses_count@1")]
            set
            {
                Type[] temp_3501_0003 = new Type[1];
                object[] temp_3501_0004 = new object[1];
                temp_3501_0003[0] = typeof(int);
                temp_3501_0004[0] = value;
                m_privateObject.Invoke("set_statuses_count", temp_3501_0003, temp_3501_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_image_url")]
        public string profile_background_image_url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_image_url@0")]
            get
            {
                Type[] temp_3343_0002 = new Type[0];
                object[] temp_3343_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_background_image_url", temp_3343_0002, temp_3343_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_image_url@1")]
            set
            {
                Type[] temp_3399_0003 = new Type[1];
                object[] temp_3399_0004 = new object[1];
                temp_3399_0003[0] = typeof(string);
                temp_3399_0004[0] = value;
                m_privateObject.Invoke("set_profile_background_image_url", temp_3399_0003, temp_3399_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("profile_background_image_url_https")]
        public string profile_background_image_url_https
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_profile_background_image_url_https@0")]
            get
            {
                Type[] temp_3556_0002 = new Type[0];
                object[] temp_3556_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_profile_background_image_url_https", temp_3556_0002, temp_3556_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_profile_background_image_url_https@1")]
            set
            {
                Type[] temp_3612_0003 = new Type[1];
                object[] temp_3612_0004 = new object[1];
                temp_3612_0003[0] = typeof(string);
                temp_3612_0004[0] = value;
                m_privateObject.Invoke("set_profile_background_image_url_https", temp_3612_0003, temp_3612_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("default_profile_image")]
        public bool default_profile_image
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_default_profile_image@0")]
            get
            {
                Type[] temp_3718_0002 = new Type[0];
                object[] temp_3718_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_default_profile_image", temp_3718_0002, temp_3718_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_default_profile_image@1")]
            set
            {
                Type[] temp_3752_0003 = new Type[1];
                object[] temp_3752_0004 = new object[1];
                temp_3752_0003[0] = typeof(bool);
                temp_3752_0004[0] = value;
                m_privateObject.Invoke("set_default_profile_image", temp_3752_0003, temp_3752_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("default_profile")]
        public bool default_profile
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_default_profile@0")]
            get
            {
                Type[] temp_3829_0004 = new Type[0];
                object[] temp_3829_0005 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_default_profile", temp_3829_0004, temp_3829_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_default_profile@1")]
            set
            {
                Type[] temp_3862_0003 = new Type[1];
                object[] temp_3862_0004 = new object[1];
                temp_3862_0003[0] = typeof(bool);
                temp_3862_0004[0] = value;
                m_privateObject.Invoke("set_default_profile", temp_3862_0003, temp_3862_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("status")]
        public Status status
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_status@0")]
            get
            {
                Type[] temp_4194_0002 = new Type[0];
                object[] temp_4194_0003 = new object[0];
                // Status is a reference type, so null passes through this cast unchanged. A
                // profile without a latest post can therefore be read back as null.
                return ((Status)(m_privateObject.Invoke("get_status", temp_4194_0002, temp_4194_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_status@1")]
            set
            {
                Type[] temp_4250_0003 = new Type[1];
                object[] temp_4250_0004 = new object[1];
                // The setter stores the reference given, so a test that changes the Status object
                // afterwards also changes what the shadowed User sees.
                temp_4250_0003[0] = typeof(Status);
                temp_4250_0004[0] = value;
                m_privateObject.Invoke("set_status", temp_4250_0003, temp_4250_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("screen_name")]
        public string screen_name
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_screen_name@0")]
            get
            {
                Type[] temp_4354_0002 = new Type[0];
                object[] temp_4354_0003 = new object[0];
                return ((string)(m_privateObject.Invoke("get_screen_name", temp_4354_0002, temp_4354_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_screen_name@1")]
            set
            {
                Type[] temp_4410_0003 = new Type[1];
                object[] temp_4410_0004 = new object[1];
                temp_4410_0003[0] = typeof(string);
                temp_4410_0004[0] = value;
                m_privateObject.Invoke("set_screen_name", temp_4410_0003, temp_4410_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("following")]
        public bool following
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_following@0")]
            get
            {
                Type[] temp_4484_0004 = new Type[0];
                object[] temp_4484_0005 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_following", temp_4484_0004, temp_4484_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_following@1")]
            set
            {
                Type[] temp_4517_0003 = new Type[1];
                object[] temp_4517_0004 = new object[1];
                temp_4517_0003[0] = typeof(bool);
                temp_4517_0004[0] = value;
                m_privateObject.Invoke("set_following", temp_4517_0003, temp_4517_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("show_all_inline_media")]
        public bool show_all_inline_media
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_show_all_inline_media@0")]
            get
            {
                Type[] temp_4587_0002 = new Type[0];
                object[] temp_4587_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_show_all_inline_media", temp_4587_0002, temp_4587_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_show_all_inline_media@1")]
            set
            {
                Type[] temp_4621_0003 = new Type[1];
                object[] temp_4621_0004 = new object[1];
                temp_4621_0003[0] = typeof(bool);
                temp_4621_0004[0] = value;
                m_privateObject.Invoke("set_show_all_inline_media", temp_4621_0003, temp_4621_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("follow_request_sent")]
        public bool follow_request_sent
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_follow_request_sent@0")]
            get
            {
                Type[] temp_4698_0002 = new Type[0];
                object[] temp_4698_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_follow_request_sent", temp_4698_0002, temp_4698_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_follow_request_sent@1")]
            set
            {
                Type[] temp_4732_0003 = new Type[1];
                object[] temp_4732_0004 = new object[1];
                temp_4732_0003[0] = typeof(bool);
                temp_4732_0004[0] = value;
                m_privateObject.Invoke("set_follow_request_sent", temp_4732_0003, temp_4732_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("is_translator")]
        public bool is_translator
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_is_translator@0")]
            get
            {
                Type[] temp_4809_0002 = new Type[0];
                object[] temp_4809_0003 = new object[0];
                return ((bool)(m_privateObject.Invoke("get_is_translator", temp_4809_0002, temp_4809_0003)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_is_translator@1")]
            set
            {
                Type[] temp_4843_0003 = new Type[1];
                object[] temp_4843_0004 = new object[1];
                temp_4843_0003[0] = typeof(bool);
                temp_4843_0004[0] = value;
                m_privateObject.Invoke("set_is_translator", temp_4843_0003, temp_4843_0004);
            }
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("listed_count")]
        public int listed_count
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_listed_count@0")]
            get
            {
                Type[] temp_4921_0004 = new Type[0];
                object[] temp_4921_0005 = new object[0];
                return ((int)(m_privateObject.Invoke("get_listed_count", temp_4921_0004, temp_4921_0005)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_listed_count@1")]
            set
            {
                Type[] temp_4954_0003 = new Type[1];
                object[] temp_4954_0004 = new object[1];
                temp_4954_0003[0] = typeof(int);
                temp_4954_0004[0] = value;
                m_privateObject.Invoke("set_listed_count", temp_4954_0003, temp_4954_0004);
            }
        }
    }
}
