/*
 * Exposes the LinqToTwitter.SavedSearchType enumeration to tests through reflection. The static
 * Searches and Show properties read the named members from the PrivateType and unbox them straight
 * to the enum, so callers receive real SavedSearchType values. value__ reads or writes the
 * underlying number of a wrapped value. The parameterless constructor wraps a new default value of
 * the enum, whose number is 0.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.SavedSearchType
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.SavedSearchType")]
    public class SavedSearchType_Accessor : BaseShadow
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static SavedSearchType_Accessor()
        {
            // Resolves the type once per application domain; every static and instance member
            // below depends on this handle.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SavedSearchType");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SavedSearchType_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public SavedSearchType_Accessor(PrivateObject o)
            : base(o)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SavedSearchType_Accessor"/> class.
        /// </summary>
        public SavedSearchType_Accessor()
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

        public static SavedSearchType_Accessor AttachShadow(object targetAsObject)
        {
            // Pairs the given object with the enum's PrivateType. For example, passing a boxed
            // SavedSearchType.Show lets value__ read Show's number.
            return new SavedSearchType_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }
        #endregion Methods

        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return (int)m_privateObject.GetField("value__");
            }

            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        [ShadowingAttribute("Searches")]
        public static LinqToTwitter.SavedSearchType Searches
        {
            get
            {
                // The cast unboxes directly, so the field must hold exactly a SavedSearchType. A
                // null would make this line throw NullReferenceException.
                return (LinqToTwitter.SavedSearchType)m_privateType.GetStaticField("Searches");
            }
        }

        [ShadowingAttribute("Show")]
        public static LinqToTwitter.SavedSearchType Show
        {
            get
            {
                return (LinqToTwitter.SavedSearchType)m_privateType.GetStaticField("Show");
            }
        }
    }
}
