using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LinqToTwitter
{
    /// <summary>
    /// Builds the queryables of a query and runs a query through its context.
    /// </summary>
    public class TwitterQueryProvider : IQueryProvider
    {
        public TwitterContext Context { get; set; }

        public IQueryable CreateQuery(Expression expression)
        {
            Type elementType = TypeSystem.GetElementType(expression.Type);
            try
            {
                return (IQueryable)Activator.CreateInstance(
                    typeof(TwitterQueryable<>).MakeGenericType(elementType), new object[] { this, expression });
            }
            catch (TargetInvocationException tie)
            {
                throw tie.InnerException;
            }
        }

        public IQueryable<TResult> CreateQuery<TResult>(Expression expression)
        {
            return new TwitterQueryable<TResult>(this, expression);
        }

        public object Execute(Expression expression)
        {
            return Context.Execute(expression, TypeSystem.FindIEnumerable(expression.Type) != null);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            bool isEnumerable = typeof(TResult).Name == "IEnumerable`1";
            return (TResult)Context.Execute(expression, isEnumerable);
        }
    }
}
