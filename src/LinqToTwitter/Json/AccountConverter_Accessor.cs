/*
 * Lets tests reach members of LinqToTwitter.Json.AccountConverter that are not public, using
 * reflection. The static constructor resolves the target type once from its assembly-qualified
 * name. Static members such as GetSerializer are called through that type handle. Instance members
 * such as Serialize and SupportedTypes go through the inherited m_privateObject, so an instance
 * must first be wrapped with AttachShadow or the constructor.
 */
namespace LinqToTwitter.Json
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("LinqToTwitter.Json.AccountConverter")]
    public class AccountConverter_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static AccountConverter_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.AccountConverter");
        }

        public AccountConverter_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static AccountConverter_Accessor AttachShadow(object target)
        {
            return new AccountConverter_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("GetSerializer@0")]
        public static JavaScriptSerializer GetSerializer()
        {
            // Empty type and argument arrays select the parameterless GetSerializer, and a
            // returned object of any other type fails at this cast.
            return (JavaScriptSerializer)m_privateType.InvokeStatic("GetSerializer", new Type[0], new object[0]);
        }

        [Shadowing("Serialize@2")]
        public IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            // The explicit parameter types pin the two-argument Serialize by signature, so a null
            // obj still resolves to it.
            Type[] paramTypes = new Type[] { typeof(object), typeof(JavaScriptSerializer) };

            object target = obj;
            // A shadow passed as obj is swapped for its Target, so the converter receives that
            // object rather than the accessor; a null obj passes through unchanged.
            BaseShadow shadow = obj as BaseShadow;
            if (shadow != null)
            {
                target = shadow.Target;
            }

            object[] args = new object[] { target, serializer };
            return (IDictionary<string, object>)m_privateObject.Invoke("Serialize", paramTypes, args);
        }

        [Shadowing("SupportedTypes")]
        public IEnumerable<Type> SupportedTypes
        {
            [Shadowing("get_SupportedTypes@0")]
            get
            {
                // The getter is reached by its accessor method name get_SupportedTypes and invoked
                // like any parameterless method.
                return (IEnumerable<Type>)m_privateObject.Invoke("get_SupportedTypes", new Type[0], new object[0]);
            }
        }
    }
}
