/*
 * Exposes the Compare method of LinqToTwitter.QueryParameterComparer to tests as an ordinary
 * IComparer<QueryParameter>, so the wrapper can be handed straight to sorting APIs. Instances come
 * from AttachShadow, which wraps an existing comparer in a PrivateObject bound to the static
 * PrivateType. Compare then forwards each call to that wrapped object by reflection.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.QueryParameterComparer
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.QueryParameterComparer")]
    public class QueryParameterComparer_Accessor : BaseShadow, System.Collections.Generic.IComparer<QueryParameter>
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static QueryParameterComparer_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.QueryParameterComparer");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParameterComparer_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public QueryParameterComparer_Accessor(PrivateObject o)
            : base(o)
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

        /// <summary>
        /// Any object can be passed; the PrivateType ties member lookups to QueryParameterComparer.
        /// </summary>
        public static QueryParameterComparer_Accessor AttachShadow(object targetAsObject)
        {
            return new QueryParameterComparer_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }

        [ShadowingAttribute("Compare@2")]
        public int Compare(QueryParameter x, QueryParameter y)
        {
            Type[] paramTypes = new Type[2] { typeof(QueryParameter), typeof(QueryParameter) };
            object[] paramValues = new object[2] { x, y };
            // Invokes the instance method on the wrapped comparer. The sign of the returned int
            // comes from that comparer, so a negative value puts x before y in List.Sort. The
            // boxed result must be an int, or the unboxing cast throws.
            return (int)m_privateObject.Invoke("Compare", paramTypes, paramValues);
        }

        #endregion Methods
    }
}
