/*
 * Gives tests reflection access to LinqToTwitter.Json.Place: a static Deserialize method plus
 * name, url, woeid, parentid, placeType, country and countryCode properties. The PrivateType
 * resolved in the static constructor serves Deserialize and is paired with a target object in
 * AttachShadow. Each property getter invokes the target's get_ accessor with empty arrays and
 * casts the result. Each setter invokes set_ with a one-element type array naming the property
 * type.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter.Json
{
    [ShadowingAttribute("LinqToTwitter.Json.Place")]
    public class Place_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Place_Accessor()
        {
            // The lookup uses the assembly display name and the Json namespace type name. It runs
            // once, before any static member or AttachShadow reads m_privateType.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.Place");
        }

        public Place_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Place_Accessor AttachShadow(object target)
        {
            // target should be a Place from the Json namespace, and the shadow's property calls
            // read and write its state.
            return new Place_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Deserialize@2")]
        public static Place Deserialize(IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // The type array must list the dictionary type first and the serializer type second to
            // match the Deserialize signature that is invoked.
            var parameterTypes = new System.Type[] {
                    typeof(System.Collections.Generic.IDictionary<string, object>),
                    typeof(System.Web.Script.Serialization.JavaScriptSerializer)};
            var arguments = new object[] {dictionary, serializer};
            var returnValue = m_privateType.InvokeStatic("Deserialize", parameterTypes, arguments);
            return ((Place)(returnValue));
        }

        [ShadowingAttribute("name")]
        public string name
        {
            [ShadowingAttribute("get_name@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                // Calls get_name on the wrapped object with no parameters.
                var returnValue = m_privateObject.Invoke("get_name", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_name@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_name", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("url")]
        public string url
        {
            [ShadowingAttribute("get_url@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_url", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_url@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_url", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("woeid")]
        public ulong woeid
        {
            [ShadowingAttribute("get_woeid@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_woeid", parameterTypes, arguments);
                // The unboxing cast succeeds only if the boxed value is exactly a ulong. Null or a
                // boxed value of another numeric type would throw.
                return ((ulong)(returnValue));
            }
            [ShadowingAttribute("set_woeid@1")]
            set
            {
                // typeof(ulong) selects set_woeid, and value is boxed into the arguments array.
                var parameterTypes = new System.Type[] {typeof(ulong)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_woeid", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("parentid")]
        public ulong parentid
        {
            [ShadowingAttribute("get_parentid@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_parentid", parameterTypes, arguments);
                return ((ulong)(returnValue));
            }
            [ShadowingAttribute("set_parentid@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(ulong)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_parentid", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("placeType")]
        public PlaceType placeType
        {
            [ShadowingAttribute("get_placeType@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_placeType", parameterTypes, arguments);
                // The unboxing cast requires the returned box to hold a PlaceType value.
                return ((PlaceType)(returnValue));
            }
            [ShadowingAttribute("set_placeType@1")]
            set
            {
                // The set_placeType overload is located by the PlaceType parameter type.
                var parameterTypes = new System.Type[] {typeof(PlaceType)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_placeType", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("country")]
        public string country
        {
            [ShadowingAttribute("get_country@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_country", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_country@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_country", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("countryCode")]
        public string countryCode
        {
            [ShadowingAttribute("get_countryCode@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_countryCode", parameterTypes, arguments);
                // Reads countryCode from the wrapped object via get_countryCode.
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_countryCode@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                // This is the last setter in the class and passes value as the one string argument
                // to set_countryCode.
                m_privateObject.Invoke("set_countryCode", parameterTypes, arguments);
            }
        }
    }
}
