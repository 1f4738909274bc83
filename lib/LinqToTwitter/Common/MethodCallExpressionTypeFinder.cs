using System;
using System.Linq.Expressions;

namespace LinqToTwitter.Common
{
    /// <summary>
    /// Finds the entity type a query starts from: the first type argument of the innermost query
    /// operator (Where, Select, ...) applied to the context's queryable.
    /// </summary>
    internal class MethodCallExpressionTypeFinder : ExpressionVisitor
    {
        private Type m_genericType;

        internal Type GetGenericType(Expression exp)
        {
            m_genericType = null;
            Visit(exp);
            return m_genericType;
        }

        protected override Expression VisitMethodCall(MethodCallExpression expression)
        {
            // the operators below this one come first, so the innermost operator sets the type
            Visit(expression.Object);
            if (expression.Arguments.Count > 0)
                Visit(expression.Arguments[0]);
            if (m_genericType == null && expression.Method.IsGenericMethod)
                m_genericType = expression.Method.GetGenericArguments()[0];
            return expression;
        }
    }
}
