namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.DirectMessageType in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.DirectMessageType")]
    public class DirectMessageType_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the DirectMessageType_Accessor class.
        /// </summary>
        static DirectMessageType_Accessor()
        {
            #region PrivateType_ConstructionCode
            // Binding fails at first use if the assembly version or key token no longer matches.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.DirectMessageType");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectMessageType_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public DirectMessageType_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectMessageType_Accessor"/> class. 
        /// </summary>
        public DirectMessageType_Accessor() : 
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
        /// Creates a new DirectMessageType_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>DirectMessageType accessor class</returns>
        public static DirectMessageType_Accessor AttachShadow(object obj)
        {
            return new DirectMessageType_Accessor(new PrivateObject(obj, m_privateType));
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
                // The underlying integer of this enum value, read through its compiler-made field.
                return ((int)(this.m_privateObject.GetField("value__")));
            }
            set
            {
                this.m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Getter shadow for the "SentBy" field.
        /// </summary>
        [Shadowing("SentBy")]
        public static global::LinqToTwitter.DirectMessageType SentBy
        {
            get
            {
                // Each named member is read as a static field of the enum type.
                return ((global::LinqToTwitter.DirectMessageType)(m_privateType.GetStaticField("SentBy")));
            }
        }

        /// <summary>
        /// Getter shadow for the "SentTo" field.
        /// </summary>
        [Shadowing("SentTo")]
        public static global::LinqToTwitter.DirectMessageType SentTo
        {
            get
            {
                return ((global::LinqToTwitter.DirectMessageType)(m_privateType.GetStaticField("SentTo")));
            }
        }

        /// <summary>
        /// Getter shadow for the "Show" field.
        /// </summary>
        [Shadowing("Show")]
        public static global::LinqToTwitter.DirectMessageType Show
        {
            get
            {
                return ((global::LinqToTwitter.DirectMessageType)(m_privateType.GetStaticField("Show")));
            }
        }
        #endregion
    }
}
