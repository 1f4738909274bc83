/*
 * Wraps the AccountType enum for tests through reflection. The type-level PrivateType, set up in
 * the static constructor, answers the four static member reads. Instances built by either
 * constructor or by AttachShadow expose the enum's integer backing field value__.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.AccountType")]
    public class AccountType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static AccountType_Accessor()
        {
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.AccountType");
        }

        public AccountType_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        /// <summary>
        /// A null argument array means no constructor arguments, so the wrapped object is a new
        /// boxed AccountType whose underlying value is 0.
        /// </summary>
        public AccountType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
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
        /// Wraps an existing object so that later field access resolves against AccountType rather
        /// than against whatever runtime type the argument has.
        /// </summary>
        public static AccountType_Accessor AttachShadow(object a)
        {
            return (new AccountType_Accessor(new PrivateObject(a, m_privateType)));
        }
        [ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                // The cast unboxes, so the boxed field value must be exactly an int; any other
                // underlying type would throw InvalidCastException.
                return ((int)(m_privateObject.GetField(@"value__")));
            }
            set
            {
                m_privateObject.SetField(@"value__", value);
            }
        }
        [ShadowingAttribute(@"VerifyCredentials")]
        public static LinqToTwitter.AccountType VerifyCredentials
        {
            get
            {
                return ((LinqToTwitter.AccountType)(m_privateType.GetStaticField(@"VerifyCredentials")));
            }
        }
        [ShadowingAttribute(@"RateLimitStatus")]
        public static LinqToTwitter.AccountType RateLimitStatus
        {
            get
            {
                return ((LinqToTwitter.AccountType)(m_privateType.GetStaticField(@"RateLimitStatus")));
            }
        }
        [ShadowingAttribute(@"Totals")]
        public static LinqToTwitter.AccountType Totals
        {
            get
            {
                return ((LinqToTwitter.AccountType)(m_privateType.GetStaticField(@"Totals")));
            }
        }
        [ShadowingAttribute(@"Settings")]
        public static LinqToTwitter.AccountType Settings
        {
            get
            {
                return ((LinqToTwitter.AccountType)(m_privateType.GetStaticField(@"Settings")));
            }
        }
    }
}
