/*
 * Gives tests reflective access to the AccountAction enum. A static PrivateType bound once to that
 * type backs reads of its named members, while each instance wraps a PrivateObject whose value__
 * field holds the enum's underlying integer.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [ShadowingAttribute(@"LinqToTwitter.AccountAction")]
    public class AccountAction_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;
        static AccountAction_Accessor()
        {
            // Runs once before the class is first used; if the assembly or type name cannot be
            // resolved, the failure surfaces as a TypeInitializationException on any later access
            // to this class.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.AccountAction");
        }

        public AccountAction_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        public AccountAction_Accessor() : 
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
        public static AccountAction_Accessor AttachShadow(object a)
        {
            return (new AccountAction_Accessor(new PrivateObject(a, m_privateType)));
        }
        [ShadowingAttribute(@"value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField(@"value__")));
            }
            set
            {
                m_privateObject.SetField(@"value__", value);
            }
        }
        [ShadowingAttribute(@"EndSession")]
        public static LinqToTwitter.AccountAction EndSession
        {
            get
            {
                // Enum members are static fields, so reading EndSession by name returns the boxed
                // member, which the cast then unboxes to the enum.
                return ((LinqToTwitter.AccountAction)(m_privateType.GetStaticField(@"EndSession")));
            }
        }
    }
}
