/*
 * Gives tests access to the non-public members of an expression-visiting class by reflection,
 * through MSTest's PrivateType and PrivateObject helpers. A static constructor resolves the target
 * type once from its assembly and full type name. Each wrapper then forwards a call to the wrapped
 * instance by member name: GetGenericType and VisitMethodCall run the target's own code, and the
 * m_genericType property reads and writes the field that code keeps. A test can therefore call
 * VisitMethodCall and then check m_genericType on the same wrapper.
 */
namespace LinqToTwitter.Common
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.Linq;
    using global::System.Text;
    using global::LinqToTwitter;
    using global::Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Common.MethodCallExpressionTypeFinder")]
    public class MethodCallExpressionTypeFinder_Accessor : global::LinqToTwitter.ExpressionVisitor_Accessor
    {
        
        /// <summary>
        /// Resolved target type shared by every instance of this accessor; AttachShadow needs it to
        /// build the PrivateObject, so it must be set before any instance exists.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MethodCallExpressionTypeFinder_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be" +
                    "965c25d9", "LinqToTwitter.Common.MethodCallExpressionTypeFinder");
        }
        
        public MethodCallExpressionTypeFinder_Accessor(PrivateObject a) : 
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
        
        /// <summary>
        /// Wraps an existing target instance. The PrivateObject is built against m_privateType, so
        /// later name lookups resolve on the target type and not on whatever runtime subtype a
        /// happens to be.
        /// </summary>
        public static MethodCallExpressionTypeFinder_Accessor AttachShadow(object a)
        {
            return new MethodCallExpressionTypeFinder_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetGenericType@1")]
        public global::System.Type GetGenericType(global::System.Linq.Expressions.Expression exp)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::System.Linq.Expressions.Expression);
            b[0] = exp;
            return ((global::System.Type)(m_privateObject.Invoke("GetGenericType", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VisitMethodCall@1")]
        public override global::System.Linq.Expressions.Expression VisitMethodCall(global::System.Linq.Expressions.MethodCallExpression expression)
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::System.Linq.Expressions.MethodCallExpression);
            b[0] = expression;
            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitMethodCall", a, b)));
        }
        
        /// <summary>
        /// Reads and writes the target's field directly by name, bypassing any property. A test can
        /// seed a value before a visit or inspect the type recorded after one.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("m_genericType")]
        public global::System.Type m_genericType
        {
            get
            {
                return ((global::System.Type)(m_privateObject.GetField("m_genericType")));
            }
            set
            {
                m_privateObject.SetField("m_genericType", value);
            }
        }
    }
}
