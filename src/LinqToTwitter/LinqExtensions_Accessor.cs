/*
 * Exposes the generic ToEnumerable of LinqToTwitter.LinqExtensions to tests through reflection.
 * The wrapper maps T to its target type and unwraps a shadow argument. It then closes the generic
 * definition on the mapped type and calls it statically. When T and the mapped type differ, it
 * wraps each returned item back into T.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("LinqToTwitter.LinqExtensions")]
    public class LinqExtensions_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static LinqExtensions_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.LinqExtensions");
        }

        public LinqExtensions_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static LinqExtensions_Accessor AttachShadow(object target)
        {
            return new LinqExtensions_Accessor(new PrivateObject(target, m_privateType));
        }

        [Shadowing("ToEnumerable@1")]
        public static IEnumerable<T> ToEnumerable<T>(T oneOff)
        {
            // The single parameter type comes from BaseShadow.GetTargetType, and the same type is
            // reused as the generic argument below.
            Type[] paramTypes = new Type[] { BaseShadow.GetTargetType(typeof(T)) };

            object argument = oneOff;
            BaseShadow shadow = argument as BaseShadow;
            if (shadow != null)
            {
                argument = shadow.Target;
            }

            object[] args = new object[] { argument };
            // The closed generic is built from the mapped type; InvokeStatic cannot find a generic
            // method by closed parameter types, so the definition is closed here.
            Type[] typeArguments = new Type[] { paramTypes[0] };

            // The target is null because ToEnumerable is called as a static method, and the
            // definition is looked up on the referenced type by name alone.
            object result = m_privateType.ReferencedType.GetMethod("ToEnumerable").MakeGenericMethod(typeArguments).Invoke(null, args);

            Type returnType = typeof(IEnumerable<T>);
            if (returnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo attachShadow = returnType.GetMethod("AttachShadow");
                result = attachShadow.Invoke(null, new object[] { result });
            }

            if (typeArguments[0] != typeof(T))
            {
                // The items come back as the mapped type and are wrapped again in the shadow T.
                MethodInfo attach = typeof(T).GetMethod("AttachShadow");
                // Each item goes through T's static AttachShadow and is cast to T; ToList runs
                // this at once, so a failure to wrap is thrown here rather than during later
                // enumeration.
                result = ((System.Collections.IEnumerable)result).Cast<object>().Select(item => (T)attach.Invoke(null, new object[] { item })).ToList();
            }

            // When the mapped type equals T, the real method's result is returned without
            // rewrapping, only cast.
            return (IEnumerable<T>)result;
        }
    }
}
