/*
 * Gives test code reflective access to LinqToTwitter.FriendshipType. The static constructor binds
 * a PrivateType to the target once. Instances wrap a PrivateObject to reach the enum's value__
 * backing field. Each static getter reads a named static field of the target and returns it cast
 * to FriendshipType.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Linq;
using LinqToTwitter;

namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.FriendshipType")]
    public class FriendshipType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        /// <summary>
        /// Resolved once, before first static use. The same PrivateType serves ShadowedType,
        /// AttachShadow, the default constructor and every static getter.
        /// </summary>
        static FriendshipType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.FriendshipType");
        }

        public FriendshipType_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }

        /// <summary>
        /// Builds a new target instance through PrivateObject with a null argument list, so it
        /// needs no existing value to wrap.
        /// </summary>
        public FriendshipType_Accessor() :
            base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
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
        /// Wraps an existing object, such as a boxed enum value, so that value__ reads and writes
        /// go to that object through m_privateObject.
        /// </summary>
        public static FriendshipType_Accessor AttachShadow(object target)
        {
            return new FriendshipType_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("value__")]
        public int value__
        {
            get
            { 
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        [Shadowing("Exists")]
        public static FriendshipType Exists
        {
            get
            {
                // Unlike the accessor-typed getters of FriendshipAction_Accessor, these return the
                // enum value itself. The cast throws if the static field read yields null or a
                // value of another type.
                return ((FriendshipType)(m_privateType.GetStaticField("Exists")));
            }
        }

        [Shadowing("Show")]
        public static FriendshipType Show
        {
            get
            {
                return ((FriendshipType)(m_privateType.GetStaticField("Show")));
            }
        }

        [Shadowing("Incoming")]
        public static FriendshipType Incoming
        {
            get
            {
                return ((FriendshipType)(m_privateType.GetStaticField("Incoming")));
            }
        }

        [Shadowing("Outgoing")]
        public static FriendshipType Outgoing
        {
            get
            {
                return ((FriendshipType)(m_privateType.GetStaticField("Outgoing")));
            }
        }

        [Shadowing("Lookup")]
        public static FriendshipType Lookup
        {
            get
            {
                return ((FriendshipType)(m_privateType.GetStaticField("Lookup")));
            }
        }

        [Shadowing("NoRetweetIDs")]
        public static FriendshipType NoRetweetIDs
        {
            get
            {
                return ((FriendshipType)(m_privateType.GetStaticField("NoRetweetIDs")));
            }
        }
    }
}
