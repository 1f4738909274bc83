/*
 * Gives tests a reflective handle on SingleUserAuthorizer. It derives from the OAuthAuthorizer
 * accessor and adds a call-through to Authorize, which is invoked on the wrapped instance with no
 * arguments.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.SingleUserAuthorizer")]
    public class SingleUserAuthorizer_Accessor : LinqToTwitter.OAuthAuthorizer_Accessor
    {
        protected static PrivateType m_privateType;
        static SingleUserAuthorizer_Accessor()
        {
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.SingleUserAuthorizer");
        }

        public SingleUserAuthorizer_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }
        /// <summary>
        /// Wraps an authorizer created elsewhere; lookups use SingleUserAuthorizer, so its
        /// nonpublic members are reachable whatever the argument's runtime type.
        /// </summary>
        public static new SingleUserAuthorizer_Accessor AttachShadow(object a)
        {
            return (new SingleUserAuthorizer_Accessor(new PrivateObject(a, m_privateType)));
        }


        [ShadowingAttribute(@"Authorize@0")]
        public void Authorize()
        {
            object[] methodParams = new object[0];
            System.Type[] methodSig = new System.Type[0];
            // An empty signature selects the parameterless Authorize overload.
            m_privateObject.Invoke(@"Authorize", methodSig, methodParams);
        }
    }
}
