/*
 * Exposes the Request and Error string properties of LinqToTwitter.TwitterHashResponse to tests
 * through reflection. The static constructor resolves the type once, and AttachShadow wraps an
 * instance. Each property forwards to get_ or set_ on that instance through the base class's
 * m_privateObject.
 */
using System;

namespace LinqToTwitter
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TwitterHashResponse")]
    public class TwitterHashResponse_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Shared resolved type, assigned once before first use and read by AttachShadow and
        /// ShadowedType.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static TwitterHashResponse_Accessor()
        {
            // The type is found by full assembly display name and type name. Resolution errors
            // appear as a TypeInitializationException.
            m_privateType =
                new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.TwitterHashResponse");
        }

        public TwitterHashResponse_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
            base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType
            ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// An object returned by Blocks_Accessor.NoBlock can be passed here to inspect its strings.
        /// </summary>
        public static new TwitterHashResponse_Accessor AttachShadow(object a)
        {
            return new TwitterHashResponse_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Request")]
        public string Request
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Request@0")]
            get
            {
                Type[] __params = new Type[0];
                object[] __params_val = new object[0];
                // A string cast lets a null Request pass through unchanged.
                return (string)m_privateObject.Invoke("get_Request", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Request@1")]
            set
            {
                Type[] __params = new Type[1];
                object[] __params_val = new object[1];
                // typeof(string) selects set_Request by its single parameter type.
                __params[0] = typeof(string);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Request", __params, __params_val);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Error")]
        public string Error
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Error@0")]
            get
            {
                Type[] __params = new Type[0];
                object[] __params_val = new object[0];
                // Returns the Error string as get_Error produced it, null included.
                return (string)m_privateObject.Invoke("get_Error", __params, __params_val);
            }

            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Error@1")]
            set
            {
                Type[] __params = new Type[1];
                object[] __params_val = new object[1];
                // Index 0 in both arrays describes the one argument for set_Error.
                __params[0] = typeof(string);
                __params_val[0] = value;
                m_privateObject.Invoke("set_Error", __params, __params_val);
            }

        }//EOP

    }//EOC
}
