using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 219

namespace LitJson
{
    /// <summary>
    /// This class shadows the type LitJson.ObjectMetadata and contains all its non-public fields and methods.
    /// You may use it in your unit tests in place of the original type, i.e. the type with '_Accessor' suffix.
    /// </summary>
    /// <remarks>The original type (which is being shadowed) can be accessed through the "Target" property of the BaseShadow class.</remarks>
    [Shadowing("LitJson.ObjectMetadata")]
    public class ObjectMetadata_Accessor : BaseShadow
    {
        #region Constructors and Destructor

        #region Constructor (1 of 2)
        /// <summary>
        /// The static constructor runs once per accessor type, before its first use. If the
        /// assembly name or type name no longer resolves, the failure surfaces as a type
        /// initializer exception on that first use.
        /// </summary>
        static ObjectMetadata_Accessor()
        {
            // Look up the type LitJson.ObjectMetadata with its private constructors in the LinqToTwitter assembly
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.ObjectMetadata");
        }
        #endregion

        #region Shadow Constructor from PrivateObject
        /// <summary>
        /// Initializes a new Shadow instance of the <see cref="ObjectMetadata_Accessor"/> class that shadows a specific target object.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> who's target object will be shadowed.</param>
        public ObjectMetadata_Accessor(PrivateObject target) : base(target) { }
        #endregion

        #region Constructor (2 of 2)
        /// <summary>
        /// Initializes a new Shadow instance of the <see cref="ObjectMetadata_Accessor"/> class that shadows an automatically instantiated target object of the private type LitJson.ObjectMetadata declared in the LinqToTwitter assembly.
        /// </summary>
        public ObjectMetadata_Accessor() : base(new PrivateObject(m_privateType.ReferencedType, (object[])null)) { }
        #endregion
        #endregion

        #region Fields
        #region Static

        #region m_privateType
        /// <summary>
        /// This is shared by all instances of this accessor. AttachShadow and the parameterless
        /// constructor both depend on it, so it must be set before either runs.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion
        #endregion
        #endregion

        #region Properties
        #region Static

        #region ShadowedType
        /// <summary>
        /// Gets the type of the shadowed class.
        /// </summary>
        /// <value>The type of class shadowed by this instance.</value>
        public static PrivateType ShadowedType { get { return m_privateType; } }
        #endregion
        #endregion

        #region Instance

        #region ElementType
        /// <summary>
        /// This is a Shadow property accessor for the ElementType property of the original target object.
        /// </summary>
        /// <value>
        /// It provides READ and WRITE access to the property value.
        /// </value>
        [Shadowing("ElementType")]
        public System.Type ElementType
        {
            [Shadowing("get_ElementType@0")]
            get
            {
                // An empty signature matches the parameterless getter. The getter and setter are
                // looked up by name and signature, so a renamed property fails only at run time.
                Type[] types = new Type[] {  };
                object[] parameters = new object[] {  };
                return (System.Type)m_privateObject.Invoke("get_ElementType", types, parameters);
            }
            [Shadowing("set_ElementType@1")]
            set
            {
                // The setter signature must match the hidden property type exactly, or the
                // reflective lookup finds no method.
                Type[] types = new Type[] { typeof(System.Type) };
                object[] parameters = new object[] { value };
                m_privateObject.Invoke("set_ElementType", types, parameters);
            }
        }
        #endregion

        #region IsDictionary
        /// <summary>
        /// This is a Shadow property accessor for the IsDictionary property of the original target object.
        /// </summary>
        /// <value>
        /// It provides READ and WRITE access to the property value.
        /// </value>
        [Shadowing("IsDictionary")]
        public bool IsDictionary
        {
            [Shadowing("get_IsDictionary@0")]
            get
            {
                Type[] types = new Type[] {  };
                object[] parameters = new object[] {  };
                return (bool)m_privateObject.Invoke("get_IsDictionary", types, parameters);
            }
            [Shadowing("set_IsDictionary@1")]
            set
            {
                Type[] types = new Type[] { typeof(System.Boolean) };
                object[] parameters = new object[] { value };
                m_privateObject.Invoke("set_IsDictionary", types, parameters);
            }
        }
        #endregion

        #region Properties

        #region Properties
        /// <summary>
        /// This is a Shadow property accessor for the Properties property of the original target object.
        /// </summary>
        /// <value>
        /// It provides READ and WRITE access to the property value.
        /// </value>
        [Shadowing("Properties")]
        public System.Collections.Generic.IDictionary<System.String, PropertyMetadata_Accessor> Properties
        {
            [Shadowing("get_Properties@0")]
            get
            {
                Type[] types = new Type[] {  };
                object[] parameters = new object[] {  };
                object callResult = m_privateObject.Invoke("get_Properties", types, parameters);
                Type shadowCastType;
                // The dictionary interface type is not derived from BaseShadow, so this branch
                // never runs. Each value of the raw result is wrapped in its accessor below.
                if((shadowCastType = typeof(System.Collections.Generic.IDictionary<System.String, PropertyMetadata>)).IsSubclassOf(typeof(BaseShadow)))
                callResult = shadowCastType.GetMethod("AttachShadow").Invoke(null, new object[] { callResult });
                return ((System.Collections.Generic.IDictionary<System.String, PropertyMetadata>)callResult).ToDictionary(entry => entry.Key, entry => PropertyMetadata_Accessor.AttachShadow(entry.Value));
            }
            [Shadowing("set_Properties@1")]
            set
            {
                // The lookup uses the hidden value type, not the accessor type, because that is
                // the setter's real signature.
                Type[] types = new Type[] { typeof(System.Collections.Generic.IDictionary<System.String, PropertyMetadata>) };
                // Each accessor is unwrapped to its target so the hidden setter receives the real
                // metadata. Null is passed through unchanged.
                object[] parameters = new object[] { value != null ? (object)value.ToDictionary(entry => entry.Key, entry => (PropertyMetadata)((BaseShadow)entry.Value).Target) : null };
                m_privateObject.Invoke("set_Properties", types, parameters);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region Methods
        #region Static

        #region AttachShadow
        /// <summary>
        /// Creates a Shadow instance that wraps the given target object.
        /// </summary>
        /// <param name="target">The object to be shadowed.</param>
        public static ObjectMetadata_Accessor AttachShadow(object target)
        {
            // The wrapper is bound to the given target object, not to a new instance. A null
            // target or an object of another type is rejected by PrivateObject.
            return new ObjectMetadata_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        #endregion
        #endregion

        #region Fields
        #region Instance

        #region element_type
        /// <summary>
        /// This is a Shadow field accessor for the element_type field of the original target object.
        /// </summary>
        /// <value>
        /// It provides READ and WRITE access to the field value.
        /// </value>
        [Shadowing("element_type")]
        public System.Type element_type
        {
            get
            {
                // This reads the backing field directly, so it skips any logic the property getter
                // may have.
                return (System.Type)m_privateObject.GetField("element_type");
            }
            set
            {
                m_privateObject.SetField("element_type", value);
            }
        }
        #endregion

        #region is_dictionary
        /// <summary>
        /// This is a Shadow field accessor for the is_dictionary field of the original target object.
        /// </summary>
        /// <value>
        /// It provides READ and WRITE access to the field value.
        /// </value>
        [Shadowing("is_dictionary")]
        public bool is_dictionary
        {
            get
            {
                return (bool)m_privateObject.GetField("is_dictionary");
            }
            set
            {
                m_privateObject.SetField("is_dictionary", value);
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// This is a Shadow field accessor for the properties field of the original target object.
        /// </summary>
        /// <value>
        /// It provides READ and WRITE access to the field value.
        /// </value>
        [Shadowing("properties")]
        public System.Collections.Generic.IDictionary<System.String, PropertyMetadata_Accessor> properties
        {
            get
            {
                object callResult = m_privateObject.GetField("properties");
                Type shadowCastType;
                // As with the Properties getter, this branch is never taken.
                if((shadowCastType = typeof(System.Collections.Generic.IDictionary<System.String, PropertyMetadata>)).IsSubclassOf(typeof(BaseShadow)))
                callResult = shadowCastType.GetMethod("AttachShadow").Invoke(null, new object[] { callResult });
                return ((System.Collections.Generic.IDictionary<System.String, PropertyMetadata>)callResult).ToDictionary(entry => entry.Key, entry => PropertyMetadata_Accessor.AttachShadow(entry.Value));
            }
            set
            {
                // The field is written directly, so no check in the property setter runs.
                m_privateObject.SetField("properties", value != null ? (object)value.ToDictionary(entry => entry.Key, entry => (PropertyMetadata)((BaseShadow)entry.Value).Target) : null);
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
