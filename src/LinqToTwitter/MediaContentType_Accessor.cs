/*
 * Lets tests read the LinqToTwitter.MediaContentType enumeration through reflection. The GIF, JPEG
 * and PNG properties fetch the named members from the type's static fields. value__ reads or
 * writes the integer held by the wrapped instance.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("LinqToTwitter.MediaContentType")]
    public class MediaContentType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static MediaContentType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.MediaContentType");
        }

        public MediaContentType_Accessor(PrivateObject a)
        : base(a)
        {
        }

        /// <summary>
        /// Creates a new target instance from the referenced type instead of wrapping an existing
        /// one. For an enum, that new value is zero.
        /// </summary>
        public MediaContentType_Accessor()
        : base(new PrivateObject(m_privateType.ReferencedType))
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static MediaContentType_Accessor AttachShadow(object a)
        {
            return new MediaContentType_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// value__ is the runtime's name for the field that stores an enum's integer value, so
        /// setting it changes the number the wrapped object holds.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return (int)this.m_privateObject.GetField("value__");
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("GIF")]
        public static MediaContentType GIF
        {
            get
            {
                // The member is fetched by its exact name, so renaming it on the target only fails
                // at run time, inside GetStaticField.
                return (MediaContentType)m_privateType.GetStaticField("GIF");
            }
        }

        [ShadowingAttribute("JPEG")]
        public static MediaContentType JPEG
        {
            get
            {
                return (MediaContentType)m_privateType.GetStaticField("JPEG");
            }
        }

        [ShadowingAttribute("PNG")]
        public static MediaContentType PNG
        {
            get
            {
                return (MediaContentType)m_privateType.GetStaticField("PNG");
            }
        }
    }
}
