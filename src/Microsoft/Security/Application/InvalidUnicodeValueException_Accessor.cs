using System;
using Microsoft.Security.Application;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Microsoft.Security.Application
{
    /// <summary>
    ///This class allows you to tap into private members of Microsoft.Security.Application.InvalidUnicodeValueException
    ///</summary>
    [ShadowingAttribute("Microsoft.Security.Application.InvalidUnicodeValueException")]
    public class InvalidUnicodeValueException_Accessor : BaseShadow
    {
        #region Fields

        protected static PrivateType m_privateType;

        
        #endregion Fields

        #region Initialization

        static InvalidUnicodeValueException_Accessor()
        {
            // The type is looked up under its Microsoft.Security.Application name inside the
            // LinqToTwitter assembly, and that exact version and key must match.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.InvalidUnicodeValueException");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidUnicodeValueException_Accessor"/> class.
        /// </summary>
        /// <param name="o">
        /// The <see cref="PrivateObject"/> that wraps the object the PrivateObject
        /// target.
        /// </param>
        public InvalidUnicodeValueException_Accessor(PrivateObject o)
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

        public static InvalidUnicodeValueException_Accessor AttachShadow(object targetAsObject)
        {
            return new InvalidUnicodeValueException_Accessor(new PrivateObject(targetAsObject, m_privateType));
        }

        /// <summary>
        /// Message makes the shadow report the wrapped exception's text rather than the
        /// message of the shadow itself.
        /// </summary>
        [ShadowingAttribute("Message")]
        public string Message
        {
            [ShadowingAttribute("get_Message@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                return (string)m_privateObject.Invoke("get_Message", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The code point is carried as an int, so values outside the char range can be stored and
        /// read back.
        /// </summary>
        [ShadowingAttribute("Value")]
        public int Value
        {
            [ShadowingAttribute("get_Value@0")]
            get
            {
                Type[] paramTypes = new Type[0] { };
                object[] paramValues = new object[0] { };
                return (int)m_privateObject.Invoke("get_Value", paramTypes, paramValues);
            }

            [ShadowingAttribute("set_Value@1")]
            set
            {
                // The setter is matched by its single Int32 parameter; passing another numeric
                // type would not select it.
                Type[] paramTypes = new Type[1] { typeof(Int32) };
                object[] paramValues = new object[1] { value };
                m_privateObject.Invoke("set_Value", paramTypes, paramValues);
            }
        }
        #endregion Methods
    }
}
