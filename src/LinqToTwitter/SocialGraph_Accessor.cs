/*
 * Gives tests read and write access to eight properties of a LinqToTwitter.SocialGraph instance
 * through reflection. Each property forwards to the real get_ or set_ method through the inherited
 * m_privateObject. Setters state their parameter type, so the target method is chosen by signature
 * even when the value is null. Getters cast or unbox the returned object to the declared type, and
 * a mismatch shows up as an exception at that cast rather than inside the shadowed class.
 */
namespace LinqToTwitter
{
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("LinqToTwitter.SocialGraph")]
    public class SocialGraph_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static SocialGraph_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SocialGraph");
        }

        public SocialGraph_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static SocialGraph_Accessor AttachShadow(object target)
        {
            return new SocialGraph_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("Type")]
        public SocialGraphType Type
        {
            [Shadowing("get_Type@0")]
            get
            {
                // The result is cast to SocialGraphType, so a getter that returns another type
                // throws an InvalidCastException here.
                return (SocialGraphType)m_privateObject.Invoke("get_Type", new System.Type[0], new object[0]);
            }
            [Shadowing("set_Type@1")]
            set
            {
                m_privateObject.Invoke("set_Type", new System.Type[] { typeof(SocialGraphType) }, new object[] { value });
            }
        }

        [Shadowing("ID")]
        public string ID
        {
            [Shadowing("get_ID@0")]
            get
            {
                // A null ID comes back as null, since a reference cast to string lets null pass.
                return (string)m_privateObject.Invoke("get_ID", new System.Type[0], new object[0]);
            }
            [Shadowing("set_ID@1")]
            set
            {
                // typeof(string) is given explicitly so that a null ID still selects set_ID; a
                // null argument alone carries no type.
                m_privateObject.Invoke("set_ID", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("UserID")]
        public ulong UserID
        {
            [Shadowing("get_UserID@0")]
            get
            {
                // Unboxing demands exactly ulong, so a boxed long or int from the getter would
                // throw rather than convert.
                return (ulong)m_privateObject.Invoke("get_UserID", new System.Type[0], new object[0]);
            }
            [Shadowing("set_UserID@1")]
            set
            {
                // The value stays a ulong when boxed and matches the ulong parameter, so values
                // above long.MaxValue pass through without a sign change.
                m_privateObject.Invoke("set_UserID", new System.Type[] { typeof(ulong) }, new object[] { value });
            }
        }

        [Shadowing("ScreenName")]
        public string ScreenName
        {
            [Shadowing("get_ScreenName@0")]
            get
            {
                return (string)m_privateObject.Invoke("get_ScreenName", new System.Type[0], new object[0]);
            }
            [Shadowing("set_ScreenName@1")]
            set
            {
                m_privateObject.Invoke("set_ScreenName", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("Page")]
        public int Page
        {
            [Shadowing("get_Page@0")]
            get
            {
                // Page follows the same unboxing rule: the getter must return an int, and a null
                // return throws.
                return (int)m_privateObject.Invoke("get_Page", new System.Type[0], new object[0]);
            }
            [Shadowing("set_Page@1")]
            set
            {
                m_privateObject.Invoke("set_Page", new System.Type[] { typeof(int) }, new object[] { value });
            }
        }

        [Shadowing("Cursor")]
        public string Cursor
        {
            [Shadowing("get_Cursor@0")]
            get
            {
                // Cursor is a string and may come back null without error.
                return (string)m_privateObject.Invoke("get_Cursor", new System.Type[0], new object[0]);
            }
            [Shadowing("set_Cursor@1")]
            set
            {
                m_privateObject.Invoke("set_Cursor", new System.Type[] { typeof(string) }, new object[] { value });
            }
        }

        [Shadowing("CursorMovement")]
        public Cursors CursorMovement
        {
            [Shadowing("get_CursorMovement@0")]
            get
            {
                // The result is cast to Cursors, so the getter must return that exact type.
                return (Cursors)m_privateObject.Invoke("get_CursorMovement", new System.Type[0], new object[0]);
            }
            [Shadowing("set_CursorMovement@1")]
            set
            {
                m_privateObject.Invoke("set_CursorMovement", new System.Type[] { typeof(Cursors) }, new object[] { value });
            }
        }

        [Shadowing("IDs")]
        public List<string> IDs
        {
            [Shadowing("get_IDs@0")]
            get
            {
                // The result is cast to List<string>, and a null list is returned as null.
                return (List<string>)m_privateObject.Invoke("get_IDs", new System.Type[0], new object[0]);
            }
            [Shadowing("set_IDs@1")]
            set
            {
                // The parameter type must be exactly List<string> for set_IDs to resolve, and
                // stating it here lets a null list still find the setter.
                m_privateObject.Invoke("set_IDs", new System.Type[] { typeof(List<string>) }, new object[] { value });
            }
        }
    }
}
