/*
 * Lets tests reach LinqToTwitter.Json.EndSession through reflection: its static Deserialize method
 * and its request and error string properties. The static constructor resolves the type once, and
 * Deserialize calls it directly through that PrivateType. Reading or writing request or error
 * needs a shadow from AttachShadow, which forwards each call to the matching accessor on the
 * wrapped instance.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter.Json
{
    [ShadowingAttribute("LinqToTwitter.Json.EndSession")]
    public class EndSession_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static EndSession_Accessor()
        {
            // Resolves LinqToTwitter.Json.EndSession from an assembly named by its full display
            // name. The class cannot be used at all if that assembly or type is not found.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.EndSession");
        }

        public EndSession_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static EndSession_Accessor AttachShadow(object target)
        {
            return new EndSession_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Deserialize@2")]
        public static EndSession Deserialize(IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // Two parameter types, in order, pick the Deserialize overload that takes a
            // string-to-object dictionary and a JavaScriptSerializer. The arguments array must
            // list dictionary and serializer in the same order.
            var parameterTypes = new System.Type[] {
                    typeof(System.Collections.Generic.IDictionary<string, object>),
                    typeof(System.Web.Script.Serialization.JavaScriptSerializer)};
            var arguments = new object[] {dictionary, serializer};
            var returnValue = m_privateType.InvokeStatic("Deserialize", parameterTypes, arguments);
            return ((EndSession)(returnValue));
        }

        [ShadowingAttribute("request")]
        public string request
        {
            [ShadowingAttribute("get_request@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                // Invokes the parameterless get_request on the wrapped EndSession and casts the
                // result to string.
                var returnValue = m_privateObject.Invoke("get_request", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_request@1")]
            set
            {
                // The single string type selects set_request, and value is passed through as the
                // only argument.
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_request", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("error")]
        public string error
        {
            [ShadowingAttribute("get_error@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_error", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_error@1")]
            set
            {
                // The error setter follows the request setter, calling set_error with value as a
                // string argument.
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_error", parameterTypes, arguments);
            }
        }
    }
}
