namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.Language in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.Language")]
    public class Language_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the Language_Accessor class.
        /// </summary>
        static Language_Accessor()
        {
            #region PrivateType_ConstructionCode
            // Language is resolved only against the LinqToTwitter build named here.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Language");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Language_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public Language_Accessor(PrivateObject shadowObject) : 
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
        /// Creates a new Language_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>Language accessor class</returns>
        public static Language_Accessor AttachShadow(object obj)
        {
            // The accessor has no default constructor, so a test must pass in an existing Language
            // object.
            return new Language_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Properties

        /// <summary>
        /// Shadow for the "Name" property.
        /// </summary>
        [Shadowing("Name")]
        public string Name
        {
            [Shadowing("get_Name@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Each property read is a reflective call on get_Name, so a renamed property fails
                // only when the test runs.
                return ((string)(this.m_privateObject.Invoke("get_Name", paramTypes, paramValues)));
            }
            [Shadowing("set_Name@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Name", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "Code" property.
        /// </summary>
        [Shadowing("Code")]
        public string Code
        {
            [Shadowing("get_Code@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Code", paramTypes, paramValues)));
            }
            [Shadowing("set_Code@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                // Setting a property passes the value as the single string argument of its setter.
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Code", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "Status" property.
        /// </summary>
        [Shadowing("Status")]
        public string Status
        {
            [Shadowing("get_Status@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Status", paramTypes, paramValues)));
            }
            [Shadowing("set_Status@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Status", paramTypes, paramValues);
            }
        }
        #endregion
    }
}
