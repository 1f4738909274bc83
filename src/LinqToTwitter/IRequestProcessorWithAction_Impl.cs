/*
 * Gives tests reflective access to the generic LinqToTwitter.IRequestProcessorWithAction type for
 * a chosen T. The static constructor resolves the closed target type once per T. AttachShadow
 * wraps a target object in a PrivateObject bound to that type. ProcessActionResult forwards its
 * two arguments to the target's method of that name and casts the reply back to T.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Linq.Expressions;


    /// <summary>
    /// Generic shadow for the IRequestProcessorWithAction target, also exposed through the JSON
    /// accessor interface.
    /// </summary>
    [Shadowing(@"LinqToTwitter.IRequestProcessorWithAction`1")]
    public class IRequestProcessorWithAction_Impl<T> : BaseShadow, IRequestProcessorWithAction_Accessor<T>, IRequestProcessorWantsJson_Accessor
    {
        protected static PrivateType m_privateType;

        static IRequestProcessorWithAction_Impl()
        {
            // A static constructor runs separately for each closed generic type, so
            // IRequestProcessorWithAction_Impl<A> and IRequestProcessorWithAction_Impl<B> each
            // hold their own PrivateType.
            m_privateType = new PrivateType(
                "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",
                BaseShadow.GetTargetType(typeof(IRequestProcessorWithAction_Impl<>).MakeGenericType(typeof(T))).FullName);
        }

        public IRequestProcessorWithAction_Impl(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static IRequestProcessorWithAction_Impl<T> AttachShadow(object target)
        {
            return new IRequestProcessorWithAction_Impl<T>(new PrivateObject(target, m_privateType));
        }

        [Shadowing("ProcessActionResult@2")]
        public virtual T ProcessActionResult(string twitterResponse, Enum theAction)
        {
            // The explicit type array selects the method taking exactly (string, Enum). The cast
            // below throws InvalidCastException if the returned object is not a T.
            object param0 = m_privateObject.Invoke("ProcessActionResult", new System.Type[] {
                        typeof(string),
                        typeof(Enum)
                    }, new object[] {
                        twitterResponse,
                        theAction
                    });
            return ((T)(param0));
        }
    }
}
