/*
 * Reflective accessor for LinqToTwitter.GeoType. One static PrivateType is bound to the target,
 * and each instance holds a PrivateObject for the value__ backing field. Static getters read the
 * Reverse, ID and Search fields and cast them to GeoType.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using LinqToTwitter;

namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.GeoType")]
    public class GeoType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static GeoType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.GeoType");
        }

        public GeoType_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }

        public GeoType_Accessor() :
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

        public static GeoType_Accessor AttachShadow(object target)
        {
            return new GeoType_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("value__")]
        public int value__
        {
            get
            { 
                // Reads the enum's backing field through the wrapped object. Unboxing to int holds
                // only while the underlying type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        [Shadowing("Reverse")]
        public static GeoType Reverse
        {
            get
            {
                // Each call reads the static field afresh by name, so a target without a field of
                // that name fails at run time, not at compile time.
                return ((GeoType)(m_privateType.GetStaticField("Reverse")));
            }
        }

        [Shadowing("ID")]
        public static GeoType ID
        {
            get
            {
                return ((GeoType)(m_privateType.GetStaticField("ID")));
            }
        }

        [Shadowing("Search")]
        public static GeoType Search
        {
            get
            {
                return ((GeoType)(m_privateType.GetStaticField("Search")));
            }
        }
    }
}
