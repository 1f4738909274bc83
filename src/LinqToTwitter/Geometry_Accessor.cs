namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.Geometry in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.Geometry")]
    public class Geometry_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the Geometry_Accessor class.
        /// </summary>
        static Geometry_Accessor()
        {
            #region PrivateType_ConstructionCode
            // The type is found by full assembly name, so the shadow only binds to the
            // LinqToTwitter build whose version and public key token match this string; a rebuilt
            // or re-signed library makes PrivateType fail when this static constructor runs.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Geometry");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Geometry_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public Geometry_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets wrapped type's static PrivateType object.
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Shared by every instance, since the PrivateType is created once per accessor class.
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Creates a new Geometry_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>Geometry accessor class</returns>
        public static Geometry_Accessor AttachShadow(object obj)
        {
            // The object is wrapped as the shadowed type, so member lookups go to
            // LinqToTwitter.Geometry even when obj is passed as a base type.
            return new Geometry_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Methods

        /// <summary>
        /// Wrapped method implementation
        /// </summary>
        /// <returns>Returned object from wrapper</returns>
        [Shadowing("CreateGeometry@1")]
        public Geometry CreateGeometry(XElement geometry)
        {
            // The parameter type array picks the overload by signature, so it has to list XElement
            // exactly or the reflective call finds no match.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            paramValues[0] = geometry;
            // The instance method is called on the wrapped object; any exception it throws reaches
            // the test wrapped by reflection, not as the bare exception.
            return ((Geometry)(this.m_privateObject.Invoke("CreateGeometry", paramTypes, paramValues)));
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// Shadow for the "Type" property.
        /// </summary>
        [Shadowing("Type")]
        public string Type
        {
            [Shadowing("get_Type@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Properties are reached through their get_ and set_ accessor methods, so renaming
                // the property in the library breaks this name string.
                return ((string)(this.m_privateObject.Invoke("get_Type", paramTypes, paramValues)));
            }
            [Shadowing("set_Type@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Type", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "Coordinates" property.
        /// </summary>
        [Shadowing("Coordinates")]
        public System.Collections.Generic.List<global::LinqToTwitter.Coordinate> Coordinates
        {
            [Shadowing("get_Coordinates@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The list comes back as the wrapped object's own reference, so changes a test
                // makes to it are seen by the Geometry.
                return ((global::System.Collections.Generic.List<global::LinqToTwitter.Coordinate>)(this.m_privateObject.Invoke("get_Coordinates", paramTypes, paramValues)));
            }
            [Shadowing("set_Coordinates@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The declared type must be the exact generic List of Coordinate for the setter to
                // be resolved.
                paramTypes[0] = typeof(global::System.Collections.Generic.List<global::LinqToTwitter.Coordinate>);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Coordinates", paramTypes, paramValues);
            }
        }
        #endregion
    }
}
