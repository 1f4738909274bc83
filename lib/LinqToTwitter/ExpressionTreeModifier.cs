using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// Copies a query's expression tree with its TwitterQueryable source replaced by the entities that the
    /// web API returned, so the rest of the query runs over them in memory.
    /// </summary>
    internal class ExpressionTreeModifier<T> : ExpressionVisitor
    {
        private IQueryable<T> queryableItems;

        internal ExpressionTreeModifier(IQueryable<T> items)
        {
            queryableItems = items;
        }

        internal Expression CopyAndModify(Expression expression)
        {
            return Visit(expression);
        }

        protected override Expression VisitConstant(ConstantExpression c)
        {
            // replace the queryable the query started from with the items read from the response
            if (c.Type == typeof(TwitterQueryable<T>))
                return Expression.Constant(queryableItems);
            return c;
        }
    }
}
