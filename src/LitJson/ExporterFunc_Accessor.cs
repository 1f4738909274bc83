using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

#pragma warning disable 219

namespace LitJson
{
    /// <summary>
    /// This class shadows the type LitJson.ExporterFunc and contains all its non-public fields and methods.
    /// You may use it in your unit tests in place of the original type, i.e. the type with '_Accessor' suffix.
    /// </summary>
    /// <remarks>The original type (which is being shadowed) can be accessed through the "Target" property of the BaseShadow class.</remarks>
    [Shadowing("LitJson.ExporterFunc")]
    public class ExporterFunc_Accessor : BaseShadow
    {
        #region Constructors and Destructor

        #region Constructor (1 of 2)
        /// <summary>
        /// The exporter type has no parameterless constructor here, so only AttachShadow or a
        /// PrivateObject can produce an instance.
        /// </summary>
        static ExporterFunc_Accessor()
        {
            // Look up the type LitJson.ExporterFunc with its private constructors in the LinqToTwitter assembly
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.ExporterFunc");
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
        /// One value per accessor type, set only by the static constructor.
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
        public static ExporterFunc_Accessor AttachShadow(object target)
        {
            // The target is usually an existing exporter delegate. The accessor never creates one
            // itself.
            return new ExporterFunc_Accessor(new PrivateObject(target, m_privateType));
        }
        #endregion
        #endregion

        #region Instance

        #region Invoke
        /// <summary>
        /// This is a Shadow method accessor for the Invoke method of the original target object.
        /// </summary>
        [Shadowing("Invoke@2")]
        public virtual void Invoke(object obj, JsonWriter writer)
        {
            Type[] types = new Type[] { typeof(System.Object), typeof(JsonWriter) };
            // Only the object argument is unwrapped. The writer is passed as given, so it must
            // already be the real JsonWriter.
            object[] parameters = new object[] { obj is BaseShadow ? ((BaseShadow)obj).Target : obj, writer };
            m_privateObject.Invoke("Invoke", types, parameters);
        }
        #endregion

        #region BeginInvoke
        /// <summary>
        /// This is a Shadow method accessor for the BeginInvoke method of the original target object.
        /// </summary>
        [Shadowing("BeginInvoke@4")]
        public virtual System.IAsyncResult BeginInvoke(object obj, JsonWriter writer, System.AsyncCallback callback, object @object)
        {
            Type[] types = new Type[] { typeof(System.Object), typeof(JsonWriter), typeof(System.AsyncCallback), typeof(System.Object) };
            // The last argument is the async state object. It is unwrapped like obj so the
            // callback sees the real target.
            object[] parameters = new object[] { obj is BaseShadow ? ((BaseShadow)obj).Target : obj, writer, callback, @object is BaseShadow ? ((BaseShadow)@object).Target : @object };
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
            // The result must come from BeginInvoke on the same target. Otherwise the delegate
            // rejects it.
            m_privateObject.Invoke("EndInvoke", types, parameters);
        }
        #endregion
        #endregion
        #endregion
    }
}
