/*
 * Shadows LinqToTwitter.Json.UrlEntity for tests by extending the EntityBase accessor. The
 * inherited start and stop forwarders and the url, expanded_url and display_url properties here
 * all call into the one PrivateObject given to the constructor. A test either wraps an existing
 * entity with AttachShadow, or builds one through the static Deserialize forwarder. Deserialize
 * needs no instance: it calls the type's static Deserialize with a dictionary and a
 * JavaScriptSerializer and casts the result to UrlEntity.
 */
namespace LinqToTwitter.Json {
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.UrlEntity")]
    public class UrlEntity_Accessor : EntityBase_Accessor {
        
        /// <summary>
        /// Reuses the base field's name, so members declared in this class resolve against
        /// UrlEntity while members inherited from EntityBase_Accessor keep reading the EntityBase
        /// type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Sets this class's own field on first use; the base class's static constructor sets the
        /// other field separately.
        /// </summary>
        static UrlEntity_Accessor() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.UrlEntity");
        }
        
        /// <summary>
        /// BaseShadow keeps the PrivateObject as m_privateObject, which every instance forwarder
        /// uses, the inherited start and stop included.
        /// </summary>
        public UrlEntity_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The PrivateObject is bound to the UrlEntity type, so by-name calls such as get_url and
        /// the inherited get_start are looked up against that object.
        /// </summary>
        public static UrlEntity_Accessor AttachShadow(object target) {
            return new UrlEntity_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// A static forwarder that goes through m_privateType.InvokeStatic rather than the wrapped
        /// object, so it works before any instance exists; the two declared parameter types pin the
        /// overload even when either argument is null.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Deserialize@2")]
        public static UrlEntity Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer) {
            System.Type[] argTypes = new System.Type[2];
            object[] argValues = new object[2];
            argTypes[0] = typeof(System.Collections.Generic.IDictionary<string, object>);
            argTypes[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            argValues[0] = dictionary;
            argValues[1] = serializer;
            // The cast throws if the target returns something not assignable to UrlEntity; a null
            // return comes back as null.
            return ((UrlEntity)(m_privateType.InvokeStatic("Deserialize", argTypes, argValues)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("url")]
        public string url {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_url@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_url", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_url@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // Declaring typeof(string) lets a null url still bind to set_url, because a null
                // entry in argValues carries no runtime type to match on.
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_url", argTypes, argValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("expanded_url")]
        public string expanded_url {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_expanded_url@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                // A reference-typed result, so a null held by the target is returned as null
                // rather than raising an error.
                return ((string)(m_privateObject.Invoke("get_expanded_url", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_expanded_url@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_expanded_url", argTypes, argValues);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("display_url")]
        public string display_url {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_display_url@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_display_url", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_display_url@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // As with url, the declared string type keeps the overload fixed whatever value is
                // passed, null or empty included.
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_display_url", argTypes, argValues);
            }
        }
    }
}
