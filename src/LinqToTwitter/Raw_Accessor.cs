namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.Raw in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.Raw")]
    public class Raw_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the Raw_Accessor class.
        /// </summary>
        static Raw_Accessor()
        {
            #region PrivateType_ConstructionCode
            // Raw is found by this exact assembly name; a version change breaks the binding.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Raw");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Raw_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public Raw_Accessor(PrivateObject shadowObject) : 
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
        /// Creates a new Raw_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>Raw accessor class</returns>
        public static Raw_Accessor AttachShadow(object obj)
        {
            // Wraps an existing Raw object, since this accessor has no default constructor.
            return new Raw_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Properties

        /// <summary>
        /// Shadow for the "QueryString" property.
        /// </summary>
        [Shadowing("QueryString")]
        public string QueryString
        {
            [Shadowing("get_QueryString@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Strings are returned as they are; a null property value comes back as null.
                return ((string)(this.m_privateObject.Invoke("get_QueryString", paramTypes, paramValues)));
            }
            [Shadowing("set_QueryString@1")]
            set
            {
                // Setters take one string argument, matched by its declared type.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_QueryString", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "Result" property.
        /// </summary>
        [Shadowing("Result")]
        public string Result
        {
            [Shadowing("get_Result@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Result", paramTypes, paramValues)));
            }
            [Shadowing("set_Result@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Result", paramTypes, paramValues);
            }
        }
        #endregion
    }
}
