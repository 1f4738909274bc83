/*
 * Exposes the members of LinqToTwitter.Entities to test code through MSTest reflection helpers.
 * These are a static CreateEntities factory taking an XElement, plus four list properties for
 * user, URL, hashtag and media mentions. One PrivateType resolved in the static constructor serves
 * the static call and is passed into every PrivateObject that AttachShadow builds. Property reads
 * and writes on a shadow are forwarded by name to the get_ and set_ accessors of the wrapped
 * Entities instance.
 */
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.Entities")]
    public class Entities_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Entities_Accessor()
        {
            // The type is found by assembly display name and full type name. The static
            // constructor runs before CreateEntities or AttachShadow can use m_privateType.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Entities");
        }

        public Entities_Accessor(PrivateObject privateObject) : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs target with the resolved Entities type, so later property calls on the shadow act
        /// on target.
        /// </summary>
        public static Entities_Accessor AttachShadow(object target)
        {
            return new Entities_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("CreateEntities@1")]
        public static Entities CreateEntities(XElement element)
        {
            // Selects the CreateEntities overload whose single parameter is an XElement, with
            // element as the one argument.
            var parameterTypes = new System.Type[] {typeof(System.Xml.Linq.XElement)};
            var arguments = new object[] {element};
            var returnValue = m_privateType.InvokeStatic("CreateEntities", parameterTypes, arguments);
            return ((Entities)(returnValue));
        }

        [ShadowingAttribute("UserMentions")]
        public System.Collections.Generic.List<UserMention> UserMentions
        {
            [ShadowingAttribute("get_UserMentions@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                // The cast hands back whatever list reference the wrapped object holds, including
                // null if that is what the getter returns.
                var returnValue = m_privateObject.Invoke("get_UserMentions", parameterTypes, arguments);
                return ((System.Collections.Generic.List<UserMention>)(returnValue));
            }
            [ShadowingAttribute("set_UserMentions@1")]
            set
            {
                // The setter is chosen by its exact parameter type, List of UserMention, so a list
                // of another element type would not match this signature.
                var parameterTypes = new System.Type[] {typeof(System.Collections.Generic.List<UserMention>)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_UserMentions", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("UrlMentions")]
        public System.Collections.Generic.List<UrlMention> UrlMentions
        {
            [ShadowingAttribute("get_UrlMentions@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_UrlMentions", parameterTypes, arguments);
                // Works like UserMentions but targets the get_UrlMentions accessor and casts to a
                // List of UrlMention.
                return ((System.Collections.Generic.List<UrlMention>)(returnValue));
            }
            [ShadowingAttribute("set_UrlMentions@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(System.Collections.Generic.List<UrlMention>)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_UrlMentions", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("HashTagMentions")]
        public System.Collections.Generic.List<HashTagMention> HashTagMentions
        {
            [ShadowingAttribute("get_HashTagMentions@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_HashTagMentions", parameterTypes, arguments);
                // Same pattern: the empty arrays call the parameterless get_HashTagMentions.
                return ((System.Collections.Generic.List<HashTagMention>)(returnValue));
            }
            [ShadowingAttribute("set_HashTagMentions@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(System.Collections.Generic.List<HashTagMention>)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_HashTagMentions", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("MediaMentions")]
        public System.Collections.Generic.List<MediaMention> MediaMentions
        {
            [ShadowingAttribute("get_MediaMentions@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_MediaMentions", parameterTypes, arguments);
                // Reads the media list from the wrapped object. This is the last of the four
                // mention lists on the shadow.
                return ((System.Collections.Generic.List<MediaMention>)(returnValue));
            }
            [ShadowingAttribute("set_MediaMentions@1")]
            set
            {
                // The one-element type array must name List of MediaMention for set_MediaMentions
                // to be found.
                var parameterTypes = new System.Type[] {typeof(System.Collections.Generic.List<MediaMention>)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_MediaMentions", parameterTypes, arguments);
            }
        }
    }
}
