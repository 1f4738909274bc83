using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

#pragma warning disable 219

namespace LitJson
{
    /// <summary>
    /// This class shadows the type LitJson.ImporterFunc and contains all its non-public fields and methods.
    /// You may use it in your unit tests in place of the original type, i.e. the type with '_Accessor' suffix.
    /// </summary>
    /// <remarks>The original type (which is being shadowed) can be accessed through the "Target" property of the BaseShadow class.</remarks>
    [Shadowing("LitJson.ImporterFunc")]
    public class ImporterFunc_Accessor : BaseShadow
    {
        #region Constructors and Destructor

        #region Constructor (1 of 2)
        /// <summary>
        /// As with the other delegate accessors, the type name is fixed and resolved once per
        /// accessor type.
        /// </summary>
        static ImporterFunc_Accessor()
        {
            // Look up the type LitJson.ImporterFunc with its private constructors in the LinqToTwitter assembly
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.ImporterFunc");
        }
        #endregion

        #region Shadow Constructor from PrivateObject
        /// <summary>
        /// Initializes a new Shadow instance of the <see cref="ImporterFunc_Accessor"/> class that shadows a specific target object.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> who's target object will be shadowed.</param>
        public ImporterFunc_Accessor(PrivateObject target) : base(target) { }
        #endregion
        #endregion

        #region Fields
        #region Static

        #region m_privateType
        /// <summary>
        /// This is set only by the static constructor and read by AttachShadow.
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
        public static ImporterFunc_Accessor AttachShadow(object target)
        {
            // The given delegate is wrapped as is, with no copy or conversion.
            return new ImporterFunc_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        #endregion

        #region Instance

        #region BeginInvoke
        /// <summary>
        /// This is a Shadow method accessor for the BeginInvoke method of the original target object.
        /// </summary>
        [Shadowing("BeginInvoke@3")]
        public virtual System.IAsyncResult BeginInvoke(object input, System.AsyncCallback callback, object @object)
        {
            Type[] types = new Type[] { typeof(System.Object), typeof(System.AsyncCallback), typeof(System.Object) };
            // Both the input and the state object are unwrapped, so shadows are never handed to
            // the hidden delegate.
            object[] parameters = new object[] { input is BaseShadow ? ((BaseShadow)input).Target : input, callback, @object is BaseShadow ? ((BaseShadow)@object).Target : @object };
            return (System.IAsyncResult)m_privateObject.Invoke("BeginInvoke", types, parameters);
        }
        #endregion
        #endregion
        #endregion
    }
}
