using System;
using System.Globalization;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Reads "member == value" comparisons of a where clause.
    /// </summary>
    internal static class ExpressionTreeHelpers
    {
        /// <summary>
        /// True when exp compares the member named memberName of declaringType with a value.
        /// </summary>
        internal static bool IsMemberEqualsValueExpression(Expression exp, Type declaringType, string memberName)
        {
            if (exp.NodeType != ExpressionType.Equal)
                return false;

            var be = (BinaryExpression)exp;
            bool left = IsSpecificMemberExpression(be.Left, declaringType, memberName);
            bool right = IsSpecificMemberExpression(be.Right, declaringType, memberName);

            if (left && right)
                throw new InvalidQueryException("Cannot compare " + memberName + " with " + memberName + " in a query.");

            return left || right;
        }

        /// <summary>
        /// True when exp reads the member named memberName of declaringType (through a conversion, as an
        /// enum member is compared).
        /// </summary>
        internal static bool IsSpecificMemberExpression(Expression exp, Type declaringType, string memberName)
        {
            var member = StripConvert(exp) as MemberExpression;
            return member != null &&
                   member.Member.DeclaringType.IsAssignableFrom(declaringType) &&
                   member.Member.Name == memberName;
        }

        /// <summary>
        /// The value the member named memberName is compared with; an enum member's value by its name.
        /// </summary>
        internal static string GetValueFromEqualsExpression(BinaryExpression be, Type memberDeclaringType, string memberName)
        {
            if (be.NodeType != ExpressionType.Equal)
                throw new InvalidQueryException("Only == comparisons give a query's parameters, not " + be.NodeType + ".");

            Expression member;
            Expression value;
            if (IsSpecificMemberExpression(be.Left, memberDeclaringType, memberName))
            {
                member = StripConvert(be.Left);
                value = be.Right;
            }
            else if (IsSpecificMemberExpression(be.Right, memberDeclaringType, memberName))
            {
                member = StripConvert(be.Right);
                value = be.Left;
            }
            else
            {
                throw new InvalidQueryException(memberName + " isn't compared in this expression.");
            }

            Type memberType = Nullable.GetUnderlyingType(member.Type) ?? member.Type;
            if (memberType.IsEnum)
            {
                object enumValue = Evaluate(value);
                return enumValue == null ? null : Enum.ToObject(memberType, enumValue).ToString();
            }
            return GetValueFromExpression(value);
        }

        /// <summary>
        /// The value an expression evaluates to, as a string in the invariant culture.
        /// </summary>
        internal static string GetValueFromExpression(Expression expression)
        {
            object value = Evaluate(expression);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static object Evaluate(Expression expression)
        {
            var constant = expression as ConstantExpression;
            if (constant != null)
                return constant.Value;
            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }

        static Expression StripConvert(Expression exp)
        {
            while (exp.NodeType == ExpressionType.Convert || exp.NodeType == ExpressionType.ConvertChecked)
                exp = ((UnaryExpression)exp).Operand;
            return exp;
        }
    }
}
