/*
 * Lets tests reach the non-public parts of LinqToTwitter.StreamContent. CloseStream and the
 * Content property are called by method name through the wrapped PrivateObject. The m_exec member
 * is read and written as a raw field, with no accessor methods in between. Setting m_exec through
 * the wrapper replaces the object stored in that field on the wrapped instance.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.StreamContent")]
    public class StreamContent_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.StreamContent");
        public StreamContent_Accessor(PrivateObject a)
            :
            base(a)
        {
        }
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static StreamContent_Accessor AttachShadow(object a)
        {
            return new StreamContent_Accessor(new PrivateObject(a, m_privateType));
        }
        [ShadowingAttribute("CloseStream@0")]
        public void CloseStream()
        {
            // Empty Type and argument arrays select the parameterless CloseStream overload.
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("CloseStream", a, b);
        }
        [ShadowingAttribute("Content")]
        public string Content
        {
            [ShadowingAttribute("get_Content@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)(m_privateObject.Invoke("get_Content", a, b));
            }
            [ShadowingAttribute("set_Content@1")]
            set
            {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = value;
                m_privateObject.Invoke("set_Content", a, b);
            }
        }
        [ShadowingAttribute("m_exec")]
        public ITwitterExecute m_exec
        {
            get
            {
                // GetField reads the stored field directly, unlike the properties above, which go
                // through get_ and set_ methods.
                return (ITwitterExecute)(m_privateObject.GetField("m_exec"));
            }
            set
            {
                // SetField writes the field directly, so no setter logic in the target runs on
                // assignment.
                m_privateObject.SetField("m_exec", value);
            }
        }
    }
}
