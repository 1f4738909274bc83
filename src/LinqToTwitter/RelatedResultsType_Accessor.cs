/*
 * Lets tests reach the RelatedResultsType enum through reflection. The static constructor resolves
 * the type by name once, each instance wraps a PrivateObject, and every member reads or writes a
 * named field of the wrapped value. The runtime runs that static constructor on first access, so
 * the type is always resolved before any member touches it.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [Shadowing("LinqToTwitter.RelatedResultsType")]
    public class RelatedResultsType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static RelatedResultsType_Accessor()
        {
            // The type is resolved from an assembly display string and a full type name. If that
            // assembly cannot be loaded, this static constructor throws, and every later use of
            // the class raises TypeInitializationException.
            RelatedResultsType_Accessor.m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.RelatedResultsType");
        }
        public RelatedResultsType_Accessor(PrivateObject a) : base(a)
        {
        }
        public RelatedResultsType_Accessor() : base(new PrivateObject(RelatedResultsType_Accessor.m_privateType.ReferencedType, (object[])null))
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return RelatedResultsType_Accessor.m_privateType;
            }
        }
        public static RelatedResultsType_Accessor AttachShadow(object a)
        {
            return new RelatedResultsType_Accessor(new PrivateObject(a, RelatedResultsType_Accessor.m_privateType));
        }
        [Shadowing("value__")]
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
        [Shadowing("Show")]
        public static RelatedResultsType Show
        {
            get
            {
                return (RelatedResultsType)RelatedResultsType_Accessor.m_privateType.GetStaticField("Show");
            }
        }
    }
}
