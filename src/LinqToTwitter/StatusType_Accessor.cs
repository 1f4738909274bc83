/*
 * Exposes the named constants of the StatusType enum to tests by reading them through reflection
 * from a type resolved once in the static constructor. Each static property fetches its field by
 * string name on every call and casts the boxed result straight to StatusType, so the test project
 * must be able to see that enum type. value__ reads and writes the enum's underlying integer on a
 * wrapped instance. AttachShadow wraps any existing object against the same resolved type.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.StatusType")]
    public class StatusType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static StatusType_Accessor()
        {
            // Every member below depends on this lookup. If it fails, the failure surfaces as
            // TypeInitializationException on first use of the class.
            StatusType_Accessor.m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.StatusType");
        }
        public StatusType_Accessor(PrivateObject a) : base(a)
        {
        }
        /// <summary>
        /// Passing null as the argument array asks for construction with no arguments, so the
        /// wrapper holds a new value of the enum type whose value__ is zero.
        /// </summary>
        public StatusType_Accessor() : base(new PrivateObject(StatusType_Accessor.m_privateType.ReferencedType, (object[])null))
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return StatusType_Accessor.m_privateType;
            }
        }
        public static StatusType_Accessor AttachShadow(object a)
        {
            // The given object is paired with the resolved type, so its members are looked up on
            // StatusType rather than on the object's own runtime type.
            return new StatusType_Accessor(new PrivateObject(a, StatusType_Accessor.m_privateType));
        }
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                // value__ is the runtime's field that holds an enum's underlying integer. It is
                // read from the wrapped object by name and unboxed to int.
                return (int)this.m_privateObject.GetField("value__");
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }
        [Shadowing("Public")]
        public static StatusType Public
        {
            get
            {
                // Each constant is re-read on every access, and none of these properties cache. A
                // name that no longer exists fails only when its property is called.
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("Public");
            }
        }
        [Shadowing("User")]
        public static StatusType User
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("User");
            }
        }
        [Shadowing("Show")]
        public static StatusType Show
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("Show");
            }
        }
        [Shadowing("Mentions")]
        public static StatusType Mentions
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("Mentions");
            }
        }
        [Shadowing("Home")]
        public static StatusType Home
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("Home");
            }
        }
        [Shadowing("Retweets")]
        public static StatusType Retweets
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("Retweets");
            }
        }
        [Shadowing("RetweetedByMe")]
        public static StatusType RetweetedByMe
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("RetweetedByMe");
            }
        }
        [Shadowing("RetweetedToMe")]
        public static StatusType RetweetedToMe
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("RetweetedToMe");
            }
        }
        [Shadowing("RetweetedToUser")]
        public static StatusType RetweetedToUser
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("RetweetedToUser");
            }
        }
        [Shadowing("RetweetedByUser")]
        public static StatusType RetweetedByUser
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("RetweetedByUser");
            }
        }
        [Shadowing("RetweetsOfMe")]
        public static StatusType RetweetsOfMe
        {
            get
            {
                return (StatusType)StatusType_Accessor.m_privateType.GetStaticField("RetweetsOfMe");
            }
        }
    }
}
