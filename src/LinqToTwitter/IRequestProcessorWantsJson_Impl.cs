/*
 * Lets tests reach the non-generic LinqToTwitter.IRequestProcessorWantsJson type by reflection,
 * using MSTest's PrivateType and PrivateObject. The static constructor loads that type once from
 * the named assembly. AttachShadow then pairs a target object with it.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;


    public class IRequestProcessorWantsJson_Impl : BaseShadow, IRequestProcessorWantsJson_Accessor
    {
        /// <summary>
        /// Shared by every instance. The static constructor sets it before any member can use it.
        /// </summary>
        protected static PrivateType m_privateType;

        static IRequestProcessorWantsJson_Impl()
        {
            m_privateType = new PrivateType(
                "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",
                "LinqToTwitter.IRequestProcessorWantsJson");
        }

        public IRequestProcessorWantsJson_Impl(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IRequestProcessorWantsJson_Impl AttachShadow(object target)
        {
            return new IRequestProcessorWantsJson_Impl(new PrivateObject(target, m_privateType));
        }
    }
}
