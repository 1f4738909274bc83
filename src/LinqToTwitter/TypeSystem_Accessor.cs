/*
 * Exposes the static methods GetElementType and FindIEnumerable of LinqToTwitter.TypeSystem to
 * tests; each takes a Type and returns a Type. Unlike the property accessors, calls go through
 * m_privateType.InvokeStatic, so no instance has to be attached first.
 */
using System;

namespace LinqToTwitter
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TypeSystem")]
    public class TypeSystem_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Only the static methods use this, calling through it directly rather than through
        /// m_privateObject.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static TypeSystem_Accessor()
        {
            m_privateType =
                new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.TypeSystem");
        }

        public TypeSystem_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) :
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

        public static new TypeSystem_Accessor AttachShadow(object a)
        {
            return new TypeSystem_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetElementType@1")]
        public static Type GetElementType(Type seqType)
        {
            Type[] __params = new Type[1];
            object[] __params_val = new object[1];
            // typeof(Type) selects the overload whose one parameter is a Type.
            __params[0] = typeof(Type);
            __params_val[0] = seqType;

            // InvokeStatic needs no wrapped instance. A null result from the target passes through
            // the cast.
            return (Type)m_privateType.InvokeStatic("GetElementType", __params, __params_val);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FindIEnumerable@1")]
        public static Type FindIEnumerable(Type seqType)
        {
            Type[] __params = new Type[1];
            object[] __params_val = new object[1];
            __params[0] = typeof(Type);
            // The seqType argument is passed unchanged as the only value.
            __params_val[0] = seqType;

            // Returns whatever Type FindIEnumerable produced, cast from object.
            return (Type)m_privateType.InvokeStatic("FindIEnumerable", __params, __params_val);
        }


    }//EOC
}
