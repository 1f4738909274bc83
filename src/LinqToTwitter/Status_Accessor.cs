/*
 * Gives tests reflection access to the library type LinqToTwitter.Status. The static constructor
 * binds m_privateType to that type in the named assembly once. AttachShadow wraps an object in a
 * PrivateObject bound to that type and passes it to the BaseShadow base class.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    /// <summary>
    /// Shadow of LinqToTwitter.Status; Favorites_Accessor derives from it and hides these members
    /// with its own.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Status")]
    public class Status_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every Status_Accessor and by any accessor derived from it. It is set by the
        /// static constructor before any static member or constructor of this class runs.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static Status_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Status");
        }
        
        public Status_Accessor(PrivateObject a)
            : base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Status_Accessor AttachShadow(object a)
        {
            return new Status_Accessor(new PrivateObject(a, m_privateType));
        }
    }
}
