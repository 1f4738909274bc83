using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

#pragma warning disable 219

namespace LitJson
{
    /// <summary>
    /// This class shadows the type LitJson.ExporterFunc`1[T] and contains all its non-public fields and methods.
    /// You may use it in your unit tests in place of the original type, i.e. the type with '_Accessor' suffix.
    /// </summary>
    /// <remarks>The original type (which is being shadowed) can be accessed through the "Target" property of the BaseShadow class.</remarks>
    [Shadowing("LitJson.ExporterFunc`1")]
    public class ExporterFunc_Accessor<T> : BaseShadow
    {
        #region Constructors and Destructor

        #region Constructor (1 of 2)
        /// <summary>
        /// The generic accessor type is mapped to its hidden generic counterpart for the same T.
        /// The full name then locates it, so each closed T gets its own static PrivateType.
        /// </summary>
        static ExporterFunc_Accessor()
        {
            // Look up the type LitJson.ExporterFunc<T> with its private constructors in the LinqToTwitter assembly
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", BaseShadow.GetTargetType(typeof(ExporterFunc_Accessor<>).MakeGenericType(new Type[] { typeof(T) })).FullName);
        }
        #endregion

        #region Shadow Constructor from PrivateObject
        /// <summary>
        /// Initializes a new Shadow instance of the <see cref="ExporterFunc_Accessor"/> class that shadows a specific target object.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> who's target object will be shadowed.</param>
        public ExporterFunc_Accessor(PrivateObject target) : base(target) { }
        #endregion
        #endregion

        #region Fields
        #region Static

        #region m_privateType
        /// <summary>
        /// This is static per closed generic type, so exporters for different T values do not share
        /// it.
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
        public static ExporterFunc_Accessor<T> AttachShadow(object target)
        {
            // The target must be an instance of the closed hidden type for this T.
            return new ExporterFunc_Accessor<T>(new PrivateObject(target, m_privateType));
        }
        #endregion
        #endregion

        #region Instance

        #region Invoke
        /// <summary>
        /// This is a Shadow method accessor for the Invoke method of the original target object.
        /// </summary>
        [Shadowing("Invoke@2")]
        public virtual void Invoke(T obj, JsonWriter writer)
        {
            // When T is itself an accessor type, the signature uses the hidden type it shadows so
            // that the reflective lookup matches.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(JsonWriter) };
            // Casting through object is needed because a generic T cannot be cast straight to
            // BaseShadow. Non-shadow values, including null, pass unchanged.
            object[] parameters = new object[] { obj is BaseShadow ? ((BaseShadow)(object)obj).Target : obj, writer };
            m_privateObject.Invoke("Invoke", types, parameters);
        }
        #endregion

        #region BeginInvoke
        /// <summary>
        /// This is a Shadow method accessor for the BeginInvoke method of the original target object.
        /// </summary>
        [Shadowing("BeginInvoke@4")]
        public virtual System.IAsyncResult BeginInvoke(T obj, JsonWriter writer, System.AsyncCallback callback, object @object)
        {
            // The first parameter type is mapped the same way as in Invoke, so both overloads
            // resolve consistently.
            Type[] types = new Type[] { BaseShadow.GetTargetType(typeof(T)), typeof(JsonWriter), typeof(System.AsyncCallback), typeof(System.Object) };
            object[] parameters = new object[] { obj is BaseShadow ? ((BaseShadow)(object)obj).Target : obj, writer, callback, @object is BaseShadow ? ((BaseShadow)@object).Target : @object };
            return (System.IAsyncResult)m_privateObject.Invoke("BeginInvoke", types, parameters);
        }
        #endregion

        #region EndInvoke
        /// <summary>
        /// This is a Shadow method accessor for the EndInvoke method of the original target object.
        /// </summary>
        [Shadowing("EndInvoke@1")]
        public virtual void EndInvoke(System.IAsyncResult result)
        {
            Type[] types = new Type[] { typeof(System.IAsyncResult) };
            object[] parameters = new object[] { result };
            m_privateObject.Invoke("EndInvoke", types, parameters);
        }
        #endregion
        #endregion
        #endregion
    }
}
