using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// What every request processor needs: the values a where clause compares its members with, and enum parameters.
    /// </summary>
    public static class RequestProcessorHelper
    {
        /// <summary>
        /// Reads the where clause's "member == value" comparisons of the named members of T, by member name.
        /// </summary>
        public static Dictionary<string, string> GetParameters<T>(LambdaExpression lambdaExpression, params string[] memberNames)
        {
            var parameters = new Dictionary<string, string>();
            if (lambdaExpression != null)
                Collect(lambdaExpression.Body, typeof(T), memberNames, parameters);
            return parameters;
        }

        static void Collect(Expression expression, Type entity, string[] memberNames, Dictionary<string, string> parameters)
        {
            var binary = expression as BinaryExpression;
            if (binary == null)
            {
                var member = expression as MemberExpression;
                if (member != null && member.Type == typeof(bool) && IsEntityMember(member, entity, memberNames))
                    parameters[member.Member.Name] = bool.TrueString;
                return;
            }
            if (binary.NodeType == ExpressionType.Equal)
            {
                if (!Add(binary.Left, binary.Right, entity, memberNames, parameters))
                    Add(binary.Right, binary.Left, entity, memberNames, parameters);
                return;
            }
            Collect(binary.Left, entity, memberNames, parameters);
            Collect(binary.Right, entity, memberNames, parameters);
        }

        static bool Add(Expression side, Expression other, Type entity, string[] memberNames, Dictionary<string, string> parameters)
        {
            while (side.NodeType == ExpressionType.Convert) side = ((UnaryExpression)side).Operand;
            var member = side as MemberExpression;
            if (member == null || !IsEntityMember(member, entity, memberNames)) return false;
            object value = Expression.Lambda(other).Compile().DynamicInvoke();
            Type type = Nullable.GetUnderlyingType(member.Type) ?? member.Type;
            if (value != null && type.IsEnum) value = Enum.ToObject(type, value);
            parameters[member.Member.Name] = value == null ? null : value.ToString();
            return true;
        }

        static bool IsEntityMember(MemberExpression member, Type entity, string[] memberNames)
        {
            return member.Expression is ParameterExpression &&
                   member.Member.DeclaringType.IsAssignableFrom(entity) &&
                   memberNames.Contains(member.Member.Name);
        }

        /// <summary>
        /// The enum value a parameter holds, by name or number.
        /// </summary>
        public static TEnum ParseQueryEnumType<TEnum>(string value)
        {
            return (TEnum)Enum.Parse(typeof(TEnum), value);
        }
    }
}
