/*
 * Exposes the DeviceType enum to tests by name. None, SMS and IM are fetched as static fields
 * through one shared PrivateType, and an instance wrapper reads or writes the enum's underlying
 * integer through its value__ field.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.DeviceType")]
    public class DeviceType_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every instance of this accessor and assigned only in the static constructor,
        /// so all wrappers resolve members against the same DeviceType.
        /// </summary>
        protected static PrivateType m_privateType;
        static DeviceType_Accessor()
        {
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.DeviceType");
        }

        public DeviceType_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        public DeviceType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }
        public static DeviceType_Accessor AttachShadow(object a)
        {
            return (new DeviceType_Accessor(new PrivateObject(a, m_privateType)));
        }
        [ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField(@"value__")));
            }
            set
            {
                // Writing value__ changes the boxed value held by the PrivateObject, so a later
                // read through this same accessor returns the new integer.
                m_privateObject.SetField(@"value__", value);
            }
        }
        [ShadowingAttribute(@"None")]
        public static LinqToTwitter.DeviceType None
        {
            get
            {
                // The member is looked up by string, so a misspelled name fails only at run time,
                // when GetStaticField finds no such field.
                return ((LinqToTwitter.DeviceType)(m_privateType.GetStaticField(@"None")));
            }
        }
        [ShadowingAttribute(@"SMS")]
        public static LinqToTwitter.DeviceType SMS
        {
            get
            {
                return ((LinqToTwitter.DeviceType)(m_privateType.GetStaticField(@"SMS")));
            }
        }
        [ShadowingAttribute(@"IM")]
        public static LinqToTwitter.DeviceType IM
        {
            get
            {
                return ((LinqToTwitter.DeviceType)(m_privateType.GetStaticField(@"IM")));
            }
        }
    }
}
