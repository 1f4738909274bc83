/*
 * Exposes the members of the generic LinqToTwitter.IRequestProcessor target to tests through
 * reflection, with one wrapper type per closed T. Each wrapper member calls m_privateObject.Invoke
 * with the target method's name, an exact parameter-type array and the arguments, then casts the
 * untyped result. Properties go through the target's get_ and set_ accessor methods. The wrapper
 * adds no state beyond the static PrivateType, so each call goes straight through to the wrapped
 * object.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;


    [Shadowing(@"LinqToTwitter.IRequestProcessor`1")]
    public class IRequestProcessor_Impl<T> : BaseShadow, IRequestProcessor_Accessor<T>
    {
        protected static PrivateType m_privateType;

        static IRequestProcessor_Impl()
        {
            // Runs once per closed T, so IRequestProcessor_Impl<A> and IRequestProcessor_Impl<B>
            // keep separate PrivateType values. The type name is the FullName of whatever
            // BaseShadow.GetTargetType returns for this wrapper's closed type.
            m_privateType = new PrivateType(
                "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",
                BaseShadow.GetTargetType(typeof(IRequestProcessor_Impl<>).MakeGenericType(typeof(T))).FullName);
        }

        public IRequestProcessor_Impl(PrivateObject privateObject)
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

        public static IRequestProcessor_Impl<T> AttachShadow(object target)
        {
            // Builds a fresh wrapper on each call, pairing the given target with the PrivateType
            // loaded for this T.
            return new IRequestProcessor_Impl<T>(new PrivateObject(target, m_privateType));
        }

        [Shadowing("BaseUrl")]
        public virtual string BaseUrl
        {
            [Shadowing("get_BaseUrl@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter. A null result
                // passes through the string cast as null.
                object param0 = m_privateObject.Invoke("get_BaseUrl", new System.Type[0], new object[0]);
                return ((string)(param0));
            }
            [Shadowing("set_BaseUrl@1")]
            set
            {
                // Naming typeof(string) explicitly lets a null value still match the setter,
                // because the overload is not inferred from the argument's runtime type.
                m_privateObject.Invoke("set_BaseUrl", new System.Type[] {
                            typeof(string)
                        }, new object[] {
                            value
                        });
            }
        }

        [Shadowing("GetParameters@1")]
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // The result is cast to Dictionary<string, string>. A returned object of another type
            // raises InvalidCastException, while null comes back as null.
            object param0 = m_privateObject.Invoke("GetParameters", new System.Type[] {
                        typeof(LambdaExpression)
                    }, new object[] {
                        lambdaExpression
                    });
            return ((Dictionary<string, string>)(param0));
        }

        [Shadowing("BuildUrl@1")]
        public virtual Request BuildUrl(Dictionary<string, string> expressionParameters)
        {
            object param0 = m_privateObject.Invoke("BuildUrl", new System.Type[] {
                        typeof(Dictionary<string, string>)
                    }, new object[] {
                        expressionParameters
                    });
            return ((Request)(param0));
        }

        [Shadowing("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string twitterResponse)
        {
            // The raw response text is forwarded unchanged. The cast needs the target to return a
            // List<T> for this same T, so a list with another element type fails.
            object param0 = m_privateObject.Invoke("ProcessResults", new System.Type[] {
                        typeof(string)
                    }, new object[] {
                        twitterResponse
                    });
            return ((System.Collections.Generic.List<T>)(param0));
        }
    }
}
