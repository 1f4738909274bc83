/*
 * Gives test code reflective access to LinqToTwitter.SingleUserInMemoryCredentials, building on
 * InMemoryCredentials_Accessor, so the base accessor's members work on the same wrapped object. It
 * declares its own static PrivateType, hiding the inherited one, so AttachShadow and ShadowedType
 * here resolve against the derived type. OAuthToken and AccessToken override the base accessor's
 * properties, and TwitterAccessToken and TwitterAccessTokenSecret are added here. Each one
 * forwards to the target's get_ or set_ method by name through the PrivateObject.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    // <summary>
    // This class is used to access private members of the class LinqToTwitter.SingleUserInMemoryCredentials.
    // </summary>
    [ShadowingAttribute("LinqToTwitter.SingleUserInMemoryCredentials")]
    public class SingleUserInMemoryCredentials_Accessor : InMemoryCredentials_Accessor
    {

        /// <summary>
        /// The new modifier hides the inherited field rather than sharing it, so code written in
        /// the base class still reads its own m_privateType and only members of this class see this
        /// one.
        /// </summary>
        protected static new PrivateType m_privateType;

        static SingleUserInMemoryCredentials_Accessor()
        {
            // Because the field is hidden, this assignment leaves the inherited field untouched.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SingleUserInMemoryCredentials");
        }

        /// <summary>
        /// Creates a shadow accessor and attaches the underlying private instance used to access its private members.
        /// </summary>
        public SingleUserInMemoryCredentials_Accessor(PrivateObject a):
                base(a)
        {
            return;
        }

        /// <summary>
        /// Gets the type of the underlying shadowed class.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            // Declared new and static, so the answer depends on the class named in the call:
            // SingleUserInMemoryCredentials_Accessor.ShadowedType yields the derived type.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to another instance of the
        /// LinqToTwitter.SingleUserInMemoryCredentials class.
        /// </summary>
        public static SingleUserInMemoryCredentials_Accessor AttachShadow(object a)
        {
            // The PrivateObject built here uses the derived PrivateType, so name lookups resolve
            // against SingleUserInMemoryCredentials, and the result is handed to the base
            // constructor.
            return new SingleUserInMemoryCredentials_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Overriding means calls made through an InMemoryCredentials_Accessor reference also reach
        /// this property and invoke the wrapped object's get_OAuthToken or set_OAuthToken.
        /// </summary>
        [ShadowingAttribute("OAuthToken")]
        public override string OAuthToken
        {
            [ShadowingAttribute("get_OAuthToken@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(object)m_privateObject.Invoke("get_OAuthToken", a, b));
            }
            [ShadowingAttribute("set_OAuthToken@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                // A null value is passed through as the single argument.
                m_privateObject.Invoke("set_OAuthToken", a, b);
            }
        }

        [ShadowingAttribute("AccessToken")]
        public override string AccessToken
        {
            [ShadowingAttribute("get_AccessToken@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(object)m_privateObject.Invoke("get_AccessToken", a, b));
            }
            [ShadowingAttribute("set_AccessToken@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_AccessToken", a, b);
            }
        }

        /// <summary>
        /// Virtual, so an accessor derived from this class could override it in the same way
        /// OAuthToken is overridden here.
        /// </summary>
        [ShadowingAttribute("TwitterAccessToken")]
        public virtual string TwitterAccessToken
        {
            [ShadowingAttribute("get_TwitterAccessToken@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(object)m_privateObject.Invoke("get_TwitterAccessToken", a, b));
            }
            [ShadowingAttribute("set_TwitterAccessToken@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_TwitterAccessToken", a, b);
            }
        }

        [ShadowingAttribute("TwitterAccessTokenSecret")]
        public virtual string TwitterAccessTokenSecret
        {
            [ShadowingAttribute("get_TwitterAccessTokenSecret@0")]
            get
            {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // The string cast passes a null result through unchanged.
                return ((string)(object)m_privateObject.Invoke("get_TwitterAccessTokenSecret", a, b));
            }
            [ShadowingAttribute("set_TwitterAccessTokenSecret@1")]
            set
            {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_TwitterAccessTokenSecret", a, b);
            }
        }
    }
}
