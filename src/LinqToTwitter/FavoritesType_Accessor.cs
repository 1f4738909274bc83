namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.FavoritesType in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.FavoritesType")]
    public class FavoritesType_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the FavoritesType_Accessor class.
        /// </summary>
        static FavoritesType_Accessor()
        {
            #region PrivateType_ConstructionCode
            // Binding depends on this exact version and key token; a mismatch fails as soon as the
            // accessor is first used.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.FavoritesType");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoritesType_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public FavoritesType_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FavoritesType_Accessor"/> class. 
        /// </summary>
        public FavoritesType_Accessor() : 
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
        /// Creates a new FavoritesType_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>FavoritesType accessor class</returns>
        public static FavoritesType_Accessor AttachShadow(object obj)
        {
            return new FavoritesType_Accessor(new PrivateObject(obj, m_privateType));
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
                // value__ is the compiler-made backing field that holds an enum's underlying
                // integer, so this reads the raw number, not a named member.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                // Any int can be written, including one that matches no named member of the enum.
                this.m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Getter shadow for the "Favorites" field.
        /// </summary>
        [Shadowing("Favorites")]
        public static global::LinqToTwitter.FavoritesType Favorites
        {
            get
            {
                // Enum members are static fields, so the named value is read from the type and
                // needs no instance.
                return ((global::LinqToTwitter.FavoritesType)(m_privateType.GetStaticField("Favorites")));
            }
        }
        #endregion
    }
}
