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
                if (member != null && member.Type == typeof(bool) &&
                    memberNames.Any(name => ExpressionTreeHelpers.IsSpecificMemberExpression(member, entity, name)))
                    parameters[member.Member.Name] = bool.TrueString;
                return;
            }
            if (binary.NodeType == ExpressionType.Equal)
            {
                string name = memberNames.FirstOrDefault(memberName => ExpressionTreeHelpers.IsMemberEqualsValueExpression(binary, entity, memberName));
                if (name != null)
                    parameters[name] = ExpressionTreeHelpers.GetValueFromEqualsExpression(binary, entity, name);
                return;
            }
            Collect(binary.Left, entity, memberNames, parameters);
            Collect(binary.Right, entity, memberNames, parameters);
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
