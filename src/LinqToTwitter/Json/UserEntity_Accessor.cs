/*
 * Gives tests reflection access to a UserEntity. One PrivateType, resolved once in the type
 * initializer, serves the static Deserialize call. Each instance wraps a single target object in a
 * PrivateObject and routes the screen_name, name and id getters and setters to that object's
 * accessor methods by name. Instances come from the constructor or from AttachShadow. Every call
 * passes an explicit parameter type array so that reflection binds the exact overload.
 */
namespace LinqToTwitter.Json
{
    using LitJson;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Web.Script.Serialization;


    [Shadowing("LinqToTwitter.Json.UserEntity")]
    public class UserEntity_Accessor : EntityBase_Accessor
    {
        /// <summary>
        /// Shared by all instances and set once in the static constructor; only the static
        /// Deserialize uses it, while property calls go through the inherited m_privateObject.
        /// </summary>
        protected static PrivateType m_privateType;

        static UserEntity_Accessor()
        {
            // The type is resolved from an assembly display name and a full type name; if that
            // resolution throws, the class fails with TypeInitializationException on first use.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.UserEntity");
        }

        public UserEntity_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType { get { return m_privateType; } }
        public static UserEntity_Accessor AttachShadow(object target)
        {
            // The target is wrapped, not copied, so setters called through the returned accessor
            // change the caller's own object.
            return new UserEntity_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Deserialize@2")]
        public static UserEntity Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            Type[] parameterTypes = new Type[2];
            object[] args = new object[2];
            parameterTypes[0] = typeof(IDictionary<string, object>);
            parameterTypes[1] = typeof(JavaScriptSerializer);
            args[0] = dictionary;
            args[1] = serializer;
            // The result is only cast, so a null returned by Deserialize reaches the caller as
            // null.
            return (UserEntity) m_privateType.InvokeStatic("Deserialize", parameterTypes, args);
        }

        // Properties
        [Shadowing("screen_name")]
        public string screen_name
        {
            [Shadowing("get_screen_name@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter.
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                return (string) m_privateObject.Invoke("get_screen_name", parameterTypes, args);
            }
            [Shadowing("set_screen_name@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_screen_name", parameterTypes, args);
            }
        }

        [Shadowing("name")]
        public string name
        {
            [Shadowing("get_name@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                return (string) m_privateObject.Invoke("get_name", parameterTypes, args);
            }
            [Shadowing("set_name@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_name", parameterTypes, args);
            }
        }

        [Shadowing("id")]
        public long id
        {
            [Shadowing("get_id@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // The getter's value comes back boxed as object and this cast unboxes it, which
                // requires the boxed value to be exactly a long.
                return (long) m_privateObject.Invoke("get_id", parameterTypes, args);
            }
            [Shadowing("set_id@1")]
            set
            {
                // typeof(long) must match the setter's declared parameter; with any other type the
                // lookup would find no set_id to invoke.
                Type[] parameterTypes = new Type[] { typeof(long) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_id", parameterTypes, args);
            }
        }
    }
}
