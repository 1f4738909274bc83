/*
 * Lets tests read and write the Info, IsField and Type fields of LitJson.PropertyMetadata through
 * reflection. An accessor either wraps an existing instance via AttachShadow or creates a new one
 * with the parameterless constructor. Every access is a name-based GetField or SetField on the
 * wrapped object.
 */
namespace LitJson
{
    using System;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("LitJson.PropertyMetadata")]
    public class PropertyMetadata_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static PropertyMetadata_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.PropertyMetadata");
        }

        public PropertyMetadata_Accessor(PrivateObject a)
        : base(a)
        {
        }

        /// <summary>
        /// Creates a new target from the referenced type, so a test can fill in each field itself.
        /// </summary>
        public PropertyMetadata_Accessor()
        : base(new PrivateObject(m_privateType.ReferencedType))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static PropertyMetadata_Accessor AttachShadow(object a)
        {
            return new PropertyMetadata_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("Info")]
        public MemberInfo Info
        {
            get
            {
                // The stored value is cast to MemberInfo. Null passes through, and any other type
                // throws InvalidCastException.
                return (MemberInfo)this.m_privateObject.GetField("Info");
            }
            set
            {
                this.m_privateObject.SetField("Info", value);
            }
        }

        [ShadowingAttribute("IsField")]
        public bool IsField
        {
            get
            {
                // Unboxing to bool throws if the stored value is null or not a bool.
                return (bool)this.m_privateObject.GetField("IsField");
            }
            set
            {
                this.m_privateObject.SetField("IsField", value);
            }
        }

        [ShadowingAttribute("Type")]
        public Type Type
        {
            get
            {
                // The field is named Type, so the lookup uses that exact string regardless of the
                // System.Type return type.
                return (Type)this.m_privateObject.GetField("Type");
            }
            set
            {
                this.m_privateObject.SetField("Type", value);
            }
        }
    }
}
