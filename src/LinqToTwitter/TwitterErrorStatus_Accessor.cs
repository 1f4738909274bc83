/*
 * Gives test code reflective access to TwitterErrorStatus: its static members Success,
 * TwitterApiError and RequestProcessingException, and its instance field value__. The static
 * constructor resolves the type once. Static members are read through m_privateType, while value__
 * goes through the PrivateObject held by BaseShadow, so it needs an accessor built from an
 * instance.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    
    
    [ShadowingAttribute("LinqToTwitter.TwitterErrorStatus")]
    public class TwitterErrorStatus_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static TwitterErrorStatus_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.TwitterErrorStatus");
        }
        
        public TwitterErrorStatus_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// Creates a new instance of the referenced type with a null argument array, meaning no
        /// constructor arguments, and wraps it.
        /// </summary>
        public TwitterErrorStatus_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static TwitterErrorStatus_Accessor AttachShadow(Object target)
        {
            // Lets an existing TwitterErrorStatus value be inspected through this accessor's
            // instance members.
            return new TwitterErrorStatus_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Shadow 'value__' of the type 'TwitterErrorStatus'
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // Reads the field by name on the wrapped instance and unboxes it. The cast
                // requires the stored value to be exactly an int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                // The int is boxed and written by name through reflection into the object the
                // PrivateObject holds.
                m_privateObject.SetField("value__", value);
            }
        }
        /// <summary>
        /// Shadow 'Success' of the type 'TwitterErrorStatus'
        /// </summary>
        [ShadowingAttribute("Success")]
        public static TwitterErrorStatus Success
        {
            get
            {
                // Each read fetches the static field anew by name; nothing is cached.
                return ((TwitterErrorStatus)(m_privateType.GetStaticField("Success")));
            }
        }
        /// <summary>
        /// Shadow 'TwitterApiError' of the type 'TwitterErrorStatus'
        /// </summary>
        [ShadowingAttribute("TwitterApiError")]
        public static TwitterErrorStatus TwitterApiError
        {
            get
            {
                return ((TwitterErrorStatus)(m_privateType.GetStaticField("TwitterApiError")));
            }
        }
        /// <summary>
        /// Shadow 'RequestProcessingException' of the type 'TwitterErrorStatus'
        /// </summary>
        [ShadowingAttribute("RequestProcessingException")]
        public static TwitterErrorStatus RequestProcessingException
        {
            get
            {
                return ((TwitterErrorStatus)(m_privateType.GetStaticField("RequestProcessingException")));
            }
        }
    }
}
