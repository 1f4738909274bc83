using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

#pragma warning disable 219

namespace LitJson
{
    /// <summary>
    /// This class shadows the type LitJson.WrapperFactory and contains all its non-public fields and methods.
    /// You may use it in your unit tests in place of the original type, i.e. the type with '_Accessor' suffix.
    /// </summary>
    /// <remarks>The original type (which is being shadowed) can be accessed through the "Target" property of the BaseShadow class.</remarks>
    [Shadowing("LitJson.WrapperFactory")]
    public class WrapperFactory_Accessor : BaseShadow
    {
        #region Constructors and Destructor

        #region Constructor (1 of 2)
        /// <summary>
        /// The factory type is located by its fixed name in the same assembly as the other LitJson
        /// accessors.
        /// </summary>
        static WrapperFactory_Accessor()
        {
            // Look up the type LitJson.WrapperFactory with its private constructors in the LinqToTwitter assembly
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.WrapperFactory");
        }
        #endregion

        #region Shadow Constructor from PrivateObject
        /// <summary>
        /// Initializes a new Shadow instance of the <see cref="WrapperFactory_Accessor"/> class that shadows a specific target object.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> who's target object will be shadowed.</param>
        public WrapperFactory_Accessor(PrivateObject target) : base(target) { }
        #endregion
        #endregion

        #region Fields
        #region Static

        #region m_privateType
        /// <summary>
        /// Shared by every WrapperFactory_Accessor instance.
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
        #endregion

        #region Methods
        #region Static

        #region AttachShadow
        /// <summary>
        /// Creates a Shadow instance that wraps the given target object.
        /// </summary>
        /// <param name="target">The object to be shadowed.</param>
        public static WrapperFactory_Accessor AttachShadow(object target)
        {
            // Wraps an existing factory delegate, since this accessor offers no way to create one.
            return new WrapperFactory_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        #endregion

        #region Instance

        #region Invoke
        /// <summary>
        /// This is a Shadow method accessor for the Invoke method of the original target object.
        /// </summary>
        [Shadowing("Invoke@0")]
        public virtual IJsonWrapper Invoke()
        {
            Type[] types = new Type[] {  };
            object[] parameters = new object[] {  };
            // The result is cast to IJsonWrapper directly, without re-wrapping it as a shadow.
            return (IJsonWrapper)m_privateObject.Invoke("Invoke", types, parameters);
        }
        #endregion

        #region BeginInvoke
        /// <summary>
        /// This is a Shadow method accessor for the BeginInvoke method of the original target object.
        /// </summary>
        [Shadowing("BeginInvoke@2")]
        public virtual System.IAsyncResult BeginInvoke(System.AsyncCallback callback, object @object)
        {
            Type[] types = new Type[] { typeof(System.AsyncCallback), typeof(System.Object) };
            // Only the state object can be a shadow, so it is the only argument unwrapped.
            object[] parameters = new object[] { callback, @object is BaseShadow ? ((BaseShadow)@object).Target : @object };
            return (System.IAsyncResult)m_privateObject.Invoke("BeginInvoke", types, parameters);
        }
        #endregion

        #region EndInvoke
        /// <summary>
        /// This is a Shadow method accessor for the EndInvoke method of the original target object.
        /// </summary>
        [Shadowing("EndInvoke@1")]
        public virtual IJsonWrapper EndInvoke(System.IAsyncResult result)
        {
            Type[] types = new Type[] { typeof(System.IAsyncResult) };
            object[] parameters = new object[] { result };
            // EndInvoke returns the wrapper produced by the asynchronous call. The result must
            // come from this target's BeginInvoke.
            return (IJsonWrapper)m_privateObject.Invoke("EndInvoke", types, parameters);
        }
        #endregion
        #endregion
        #endregion
    }
}
