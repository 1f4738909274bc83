namespace LinqToTwitter.Common
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.Common.TargetFramework in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.Common.TargetFramework")]
    public class TargetFramework_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the TargetFramework_Accessor class.
        /// </summary>
        static TargetFramework_Accessor()
        {
            #region PrivateType_ConstructionCode
            // TargetFramework is bound by this assembly name and version; no members are shadowed
            // beyond the type itself.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Common.TargetFramework");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetFramework_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public TargetFramework_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets wrapped type's static PrivateType object.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Creates a new TargetFramework_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>TargetFramework accessor class</returns>
        public static TargetFramework_Accessor AttachShadow(object obj)
        {
            // Only wrapping is offered; this accessor exposes no members of the shadowed type.
            return new TargetFramework_Accessor(new PrivateObject(obj, m_privateType));
        }
    }
}
