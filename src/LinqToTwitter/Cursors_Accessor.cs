/*
 * Gives test code reflection-based access to the LinqToTwitter.Cursors type: its static
 * CreateCursors factory and its Next and Previous properties. The static constructor resolves the
 * target type once, and static calls go through that PrivateType. Instance members need a shadow
 * made by AttachShadow or the constructor, which wraps a real Cursors object in a PrivateObject.
 * Each member packs argument types and values into matching arrays, invokes the member of the same
 * name by reflection, and casts the result back.
 */
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.Cursors")]
    public class Cursors_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static Cursors_Accessor()
        {
            // Looks up the type by its full assembly display name, so the loaded assembly must
            // match that identity. If the lookup fails, the first use of this class fails as a
            // type initialization error.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Cursors");
        }

        public Cursors_Accessor(PrivateObject privateObject) : base(privateObject)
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
        /// target should be an instance of the resolved Cursors type, because every instance member
        /// of the returned shadow reads or writes target itself.
        /// </summary>
        public static Cursors_Accessor AttachShadow(object target)
        {
            return new Cursors_Accessor(new PrivateObject(target, m_privateType));
        }

        [ShadowingAttribute("CreateCursors@1")]
        public static Cursors CreateCursors(XElement cursors)
        {
            // The Type array selects the overload that takes one XElement. It must keep one entry
            // per value in the arguments array, in the same order.
            var parameterTypes = new System.Type[] {typeof(System.Xml.Linq.XElement)};
            var arguments = new object[] {cursors};
            var returnValue = m_privateType.InvokeStatic("CreateCursors", parameterTypes, arguments);
            return ((Cursors)(returnValue));
        }

        [ShadowingAttribute("Next")]
        public string Next
        {
            [ShadowingAttribute("get_Next@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                // An empty type array selects the parameterless get_Next accessor on the wrapped
                // object.
                var returnValue = m_privateObject.Invoke("get_Next", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_Next@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_Next", parameterTypes, arguments);
            }
        }

        [ShadowingAttribute("Previous")]
        public string Previous
        {
            [ShadowingAttribute("get_Previous@0")]
            get
            {
                var parameterTypes = new System.Type[0];
                var arguments = new object[0];
                var returnValue = m_privateObject.Invoke("get_Previous", parameterTypes, arguments);
                return ((string)(returnValue));
            }
            [ShadowingAttribute("set_Previous@1")]
            set
            {
                var parameterTypes = new System.Type[] {typeof(string)};
                var arguments = new object[] {value};
                m_privateObject.Invoke("set_Previous", parameterTypes, arguments);
            }
        }
    }
}
