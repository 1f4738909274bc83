/*
 * Gives tests access to the non-public members of LinqToTwitter.HashTagMention through MSTest's
 * reflection helpers. A shared PrivateType carries the static FromXElement call. Each instance
 * wraps a PrivateObject, and the Tag accessors call the target's get_Tag and set_Tag methods by
 * name. A wrapper comes from the constructor or from AttachShadow, which binds an existing object.
 */
using System;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.HashTagMention")]
    public class HashTagMention_Accessor : MentionBase_Accessor
    {
        /// <summary>
        /// Finds the target by the library's full assembly display name and its type name once,
        /// when the class initializes, so that display name must match the built assembly.
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.HashTagMention");
        public HashTagMention_Accessor(PrivateObject a)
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
        public static HashTagMention_Accessor AttachShadow(object a)
        {
            return new HashTagMention_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("FromXElement@1")]
        public static HashTagMention FromXElement(XElement element)
        {
            Type[] a = new Type[1];
            object[] b = new object[1];
            a[0] = typeof(XElement);
            b[0] = element;
            // The one-element Type array pins the overload to a single XElement parameter, and the
            // boxed result is cast back to HashTagMention.
            return (HashTagMention)(m_privateType.InvokeStatic("FromXElement", a, b));
        }
        [ShadowingAttribute("Tag")]
        public string Tag
        {
            [ShadowingAttribute("get_Tag@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)(m_privateObject.Invoke("get_Tag", a, b));
            }
            [ShadowingAttribute("set_Tag@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_Tag", a, b);
            }
        }
    }
}
