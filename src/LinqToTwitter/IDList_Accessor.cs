namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.IDList in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.IDList")]
    public class IDList_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the IDList_Accessor class.
        /// </summary>
        static IDList_Accessor()
        {
            #region PrivateType_ConstructionCode
            // The shadow resolves IDList by this exact signed assembly name.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.IDList");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IDList_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public IDList_Accessor(PrivateObject shadowObject) : 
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
        /// Creates a new IDList_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>IDList accessor class</returns>
        public static IDList_Accessor AttachShadow(object obj)
        {
            return new IDList_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Properties
        
        /// <summary>
        /// Shadow for the "CursorMovement" property.
        /// </summary>
        [Shadowing("CursorMovement")]
        public global::LinqToTwitter.Cursors CursorMovement
        {
            [Shadowing("get_CursorMovement@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The result is cast back to the public Cursors type, so that type must be the one
                // the library returns.
                return ((global::LinqToTwitter.Cursors)(this.m_privateObject.Invoke("get_CursorMovement", paramTypes, paramValues)));
            }
            [Shadowing("set_CursorMovement@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The setter is matched by its parameter type, so it must be Cursors exactly.
                paramTypes[0] = typeof(global::LinqToTwitter.Cursors);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_CursorMovement", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "IDs" property.
        /// </summary>
        [Shadowing("IDs")]
        public System.Collections.Generic.List<ulong> IDs
        {
            [Shadowing("get_IDs@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The ID list is returned by reference from the wrapped object.
                return ((global::System.Collections.Generic.List<ulong>)(this.m_privateObject.Invoke("get_IDs", paramTypes, paramValues)));
            }
            [Shadowing("set_IDs@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The argument type must be List of ulong for the setter overload to resolve.
                paramTypes[0] = typeof(global::System.Collections.Generic.List<ulong>);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_IDs", paramTypes, paramValues);
            }
        }
        #endregion
    }
}
