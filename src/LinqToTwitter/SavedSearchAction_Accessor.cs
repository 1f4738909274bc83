/*
 * Gives tests access to the LinqToTwitter.SavedSearchAction enumeration by reflection. The
 * instance value__ property reads and writes the enum's underlying integer field on the wrapped
 * value. The static Create and Destroy properties fetch the named members through the shared
 * PrivateType. Both return a new SavedSearchAction_Accessor around the boxed member, not the enum
 * value itself.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.SavedSearchAction
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.SavedSearchAction")]
    public class SavedSearchAction_Accessor : BaseShadow
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static SavedSearchAction_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SavedSearchAction");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SavedSearchAction_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public SavedSearchAction_Accessor(PrivateObject o)
            : base(o)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SavedSearchAction_Accessor"/> class.
        /// </summary>
        public SavedSearchAction_Accessor()
            : base(new PrivateObject(m_privateType.ReferencedType))
        {
        }
        #endregion Initialization

        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion Properties
        #region Methods

        public static SavedSearchAction_Accessor AttachShadow(object targetAsObject)
        {
            return new SavedSearchAction_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }
        #endregion Methods

        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // value__ is the runtime's backing field of an enum value, so this reads the raw
                // number. For example, it gives 0 for the first declared member when no explicit
                // values are assigned.
                return (int)m_privateObject.GetField("value__");
            }

            set
            {
                // Sets the number inside the boxed value held by the PrivateObject. An enum
                // variable the caller boxed earlier is a separate value-type copy and does not
                // change.
                m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("Create")]
        public static LinqToTwitter.SavedSearchAction_Accessor Create
        {
            get
            {
                object value = m_privateType.GetStaticField("Create");
                // A null field comes back as null through the cast. Any other value, such as the
                // boxed Create member, is wrapped by AttachShadow, so callers get an accessor
                // whose value__ exposes its number.
                return value == null ? (LinqToTwitter.SavedSearchAction_Accessor)value : LinqToTwitter.SavedSearchAction_Accessor.AttachShadow(value);
            }
        }

        [ShadowingAttribute("Destroy")]
        public static LinqToTwitter.SavedSearchAction_Accessor Destroy
        {
            get
            {
                // Follows the same pattern as Create. Each read builds a fresh accessor, so two
                // reads give separate wrapper objects around equal values.
                object value = m_privateType.GetStaticField("Destroy");
                return value == null ? (LinqToTwitter.SavedSearchAction_Accessor)value : LinqToTwitter.SavedSearchAction_Accessor.AttachShadow(value);
            }
        }
    }
}
