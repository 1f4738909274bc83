/*
 * Lets tests read and change members of
 * Microsoft.Security.Application.InvalidSurrogatePairException by reflection. The class offers
 * only the constructor that takes a PrivateObject, so an accessor is made by AttachShadow around
 * an exception that already exists, such as one caught in a test. Message reads the wrapped
 * exception's text. HighSurrogate and LowSurrogate get or set the two char values through the
 * target's own accessor methods.
 */
using System;
using Microsoft.Security.Application;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Microsoft.Security.Application
{
    /// <summary>
    ///This class allows you to tap into private members of Microsoft.Security.Application.InvalidSurrogatePairException
    ///</summary>
    [ShadowingAttribute("Microsoft.Security.Application.InvalidSurrogatePairException")]
    public class InvalidSurrogatePairException_Accessor : BaseShadow
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static InvalidSurrogatePairException_Accessor()
        {
            // The type is looked up inside the LinqToTwitter assembly named here, whatever its
            // namespace.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.InvalidSurrogatePairException");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidSurrogatePairException_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public InvalidSurrogatePairException_Accessor(PrivateObject o)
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

        public static InvalidSurrogatePairException_Accessor AttachShadow(object targetAsObject)
        {
            return new InvalidSurrogatePairException_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }

        [ShadowingAttribute("Message")]
        public string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                // Forwards to the target's get_Message, so the text is the wrapped exception's and
                // not the accessor's.
                return (string)m_privateObject.Invoke("get_Message", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("HighSurrogate")]
        public char HighSurrogate
        {
            [ShadowingAttribute("get_HighSurrogate@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                // The result is unboxed to char, so the target's getter must return a char. A lone
                // surrogate such as U+D83D comes back unchanged.
                return (char)m_privateObject.Invoke("get_HighSurrogate", paramTypes, paramValues);
            }

            [ShadowingAttribute("set_HighSurrogate@1")]
            set
            {
                // Char is System.Char, the same type as the char keyword, so this picks the setter
                // that takes one char.
                Type[] paramTypes = new Type[1] { typeof(Char) };
                object[] paramValues = new object[1] { value };
                m_privateObject.Invoke("set_HighSurrogate", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("LowSurrogate")]
        public char LowSurrogate
        {
            [ShadowingAttribute("get_LowSurrogate@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                return (char)m_privateObject.Invoke("get_LowSurrogate", paramTypes, paramValues);
            }

            [ShadowingAttribute("set_LowSurrogate@1")]
            set
            {
                // Writes only the low half, and the high half keeps its value. This lets a test
                // pair a valid high surrogate with an invalid low one in the wrapped exception.
                Type[] paramTypes = new Type[1] { typeof(Char) };
                object[] paramValues = new object[1] { value };
                m_privateObject.Invoke("set_LowSurrogate", paramTypes, paramValues);
            }
        }
        #endregion Methods
    }
}
