namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.FavoritesAction in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.FavoritesAction")]
    public class FavoritesAction_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the FavoritesAction_Accessor class.
        /// </summary>
        static FavoritesAction_Accessor()
        {
            #region PrivateType_ConstructionCode
            // The type name and assembly string must match the signed LinqToTwitter build or
            // construction fails.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.FavoritesAction");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoritesAction_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public FavoritesAction_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoritesAction_Accessor"/> class. 
        /// </summary>
        public FavoritesAction_Accessor() : 
                this(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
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
        /// Creates a new FavoritesAction_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>FavoritesAction accessor class</returns>
        public static FavoritesAction_Accessor AttachShadow(object obj)
        {
            return new FavoritesAction_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Properties
        
        /// <summary>
        /// Shadow for the "value__" field.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                // Reads the enum's underlying integer from the compiler-made backing field.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Getter shadow for the "SingleStatus" field.
        /// </summary>
        [Shadowing("SingleStatus")]
        public static FavoritesAction_Accessor SingleStatus
        {
            get
            {
                // FavoritesAction is returned wrapped in an accessor rather than as its own type,
                // so the static field is fetched as object first.
                object obj = ((object)(m_privateType.GetStaticField("SingleStatus")));
                // A null field gives back null instead of a shadow around nothing.
                if ((obj == null))
                {
                    return ((FavoritesAction_Accessor)(obj));
                }
                else
                {
                    return AttachShadow(obj);
                }
            }
        }
        #endregion
    }
}
