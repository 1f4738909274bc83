/*
 * Opens LinqToTwitter.Json.Totals to tests through MSTest reflection helpers: a static Deserialize
 * method taking a dictionary and a JavaScriptSerializer, plus four int properties named friends,
 * updates, followers and favorites. The static constructor resolves the type once. Deserialize
 * invokes it statically, while AttachShadow wraps an existing object so the int properties can be
 * read and written. Each getter unboxes an int from the reflective call, and each setter passes
 * one int argument to the matching set_ accessor.
 */
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter.Json
{
    [ShadowingAttribute("LinqToTwitter.Json.Totals")]
    public class Totals_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Totals_Accessor()
        {
            // Resolves the Totals type in the Json namespace from the named assembly. Every member
            // of this class depends on this lookup.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.Totals");
        }

        public Totals_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static Totals_Accessor AttachShadow(object target)
        {
            // The shadow created here forwards property access to target through a PrivateObject
            // bound to the resolved Totals type.
            return new Totals_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("Deserialize@2")]
        public static Totals Deserialize(IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // Deserialize is matched by both parameter types in this order, so the dictionary and
            // serializer arguments below must follow the same order.
            var parameterTypes = new System.Type[] {
                    typeof(System.Collections.Generic.IDictionary<string, object>),
                    typeof(System.Web.Script.Serialization.JavaScriptSerializer)};
            var arguments = new object[] {dictionary, serializer};
            var returnValue = m_privateType.InvokeStatic("Deserialize", parameterTypes, arguments);
            return ((Totals)(returnValue));
        }

        [ShadowingAttribute("friends")]
        public int friends
        {
            [ShadowingAttribute("get_friends@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_friends", parameterTypes, arguments);
                // The cast unboxes an int, so the returned value must be a boxed int or the cast
                // throws.
                return ((int)(returnValue));
            }
            [ShadowingAttribute("set_friends@1")]
            set
            {
                // typeof(int) picks set_friends, and value travels boxed in the single-element
                // arguments array.
                var parameterTypes = new System.Type[] {typeof(int)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_friends", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("updates")]
        public int updates
        {
            [ShadowingAttribute("get_updates@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_updates", parameterTypes, arguments);
                return ((int)(returnValue));
            }
            [ShadowingAttribute("set_updates@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(int)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_updates", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("followers")]
        public int followers
        {
            [ShadowingAttribute("get_followers@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_followers", parameterTypes, arguments);
                // followers is read the same way, by invoking get_followers with no arguments and
                // unboxing an int.
                return ((int)(returnValue));
            }
            [ShadowingAttribute("set_followers@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(int)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_followers", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("favorites")]
        public int favorites
        {
            [ShadowingAttribute("get_favorites@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_favorites", parameterTypes, arguments);
                return ((int)(returnValue));
            }
            [ShadowingAttribute("set_favorites@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(int)};
                var arguments = new object[] {value};
                // The final setter passes value to set_favorites as the only argument.
                m_privateObject.Invoke("set_favorites", parameterTypes, arguments);
            }
        }
    }
}
