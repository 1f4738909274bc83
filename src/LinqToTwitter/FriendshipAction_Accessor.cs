/*
 * Gives test code reflective access to LinqToTwitter.FriendshipAction without a compile-time
 * reference to that type. A static PrivateType binds to the target once. Each instance wraps a
 * PrivateObject, held by BaseShadow as m_privateObject, to read or write the enum's backing field.
 * The Create, Destroy and Update getters read the matching static field and wrap it through
 * AttachShadow.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using LinqToTwitter;

namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.FriendshipAction")]
    public class FriendshipAction_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs before any static member is used, so m_privateType is set before ShadowedType,
        /// AttachShadow or the static getters read it. If the assembly or type cannot be loaded,
        /// the first use fails with a TypeInitializationException.
        /// </summary>
        static FriendshipAction_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.FriendshipAction");
        }

        public FriendshipAction_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }

        public FriendshipAction_Accessor() :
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

        public static FriendshipAction_Accessor AttachShadow(object target)
        {
            return new FriendshipAction_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("value__")]
        public int value__
        {
            get
            { 
                // value__ is the instance field the runtime gives every enum to hold its value.
                // Unboxing it to int works only while the underlying type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        [Shadowing("Create")]
        public static FriendshipAction_Accessor Create
        {
            get
            {
                object field = m_privateType.GetStaticField("Create");
                // A null field value yields null rather than a shadow, so callers must check
                // before use. Any other value is returned wrapped in an accessor, not as the enum
                // itself.
                if ((field == null))
                {
                    return null;
                }
                return AttachShadow(field);
            }
        }

        [Shadowing("Destroy")]
        public static FriendshipAction_Accessor Destroy
        {
            get
            {
                object field = m_privateType.GetStaticField("Destroy");
                if ((field == null))
                {
                    return null;
                }
                return AttachShadow(field);
            }
        }

        [Shadowing("Update")]
        public static FriendshipAction_Accessor Update
        {
            get
            {
                object field = m_privateType.GetStaticField("Update");
                if ((field == null))
                {
                    return null;
                }
                return AttachShadow(field);
            }
        }
    }
}
