using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    /// <summary>
    ///This class allows you to tap into private members of LinqToTwitter.HttpMethod
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.HttpMethod")]
    public class HttpMethod_Accessor : BaseShadow
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static HttpMethod_Accessor()
        {
            // The enum type is resolved by this exact assembly identity, so a version or key
            // change breaks these members.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.HttpMethod");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpMethod_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public HttpMethod_Accessor(PrivateObject o)
            : base(o)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpMethod_Accessor"/> class.
        /// </summary>
        public HttpMethod_Accessor()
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

        public static HttpMethod_Accessor AttachShadow(object targetAsObject)
        {
            return new HttpMethod_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }
        #endregion Methods

        /// <summary>
        /// value__ is the compiler-named storage field of the enum, so writing it changes which
        /// member this boxed instance stands for.
        /// </summary>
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

        [ShadowingAttribute("GET")]
        public static LinqToTwitter.HttpMethod GET
        {
            get
            {
                // Enum members are static fields, so they are read from the type; the value comes
                // back as the public enum, not as a shadow.
                return (LinqToTwitter.HttpMethod)m_privateType.GetStaticField("GET");
            }
        }

        [ShadowingAttribute("POST")]
        public static LinqToTwitter.HttpMethod POST
        {
            get
            {
                return (LinqToTwitter.HttpMethod)m_privateType.GetStaticField("POST");
            }
        }
    }
}
