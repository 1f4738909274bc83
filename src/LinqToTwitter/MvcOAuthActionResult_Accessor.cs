using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    // <summary>
    // This class is used to access private members of the class LinqToTwitter.MvcOAuthActionResult.
    // </summary>
    [ShadowingAttribute("LinqToTwitter.MvcOAuthActionResult")]
    public class MvcOAuthActionResult_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        static MvcOAuthActionResult_Accessor()
        {
            // The strong name must match the library under test, or nothing in this class can be
            // invoked.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.MvcOAuthActionResult");
        }

        /// <summary>
        /// Creates a shadow accessor and attaches the underlying private instance used to access its private members.
        /// </summary>
        public MvcOAuthActionResult_Accessor(PrivateObject a):
                base(a)
        {
            return;
        }

        /// <summary>
        /// Gets the type of the underlying shadowed class.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to another instance of the
        /// LinqToTwitter.MvcOAuthActionResult class.
        /// </summary>
        public static MvcOAuthActionResult_Accessor AttachShadow(object a)
        {
            return new MvcOAuthActionResult_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// This runs the library's ExecuteResult on the wrapped instance. The type array fixes the
        /// overload, so a null context still selects it.
        /// </summary>
        [ShadowingAttribute("ExecuteResult@1")]
        public virtual void ExecuteResult(System.Web.Mvc.ControllerContext context)
        {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.Web.Mvc.ControllerContext);
            b[0] = context;
            m_privateObject.Invoke("ExecuteResult", a, b);
        }

        /// <summary>
        /// There is no setter, so tests can inspect the authorizer but cannot replace it through
        /// this class.
        /// </summary>
        [ShadowingAttribute("m_webAuth")]
        public LinqToTwitter.WebAuthorizer m_webAuth
        {
            get
            {
                return ((LinqToTwitter.WebAuthorizer)(object)m_privateObject.GetField("m_webAuth"));
            }
        }
    }
}
