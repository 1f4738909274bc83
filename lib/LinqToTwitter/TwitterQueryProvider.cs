using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LinqToTwitter
{
    /// <summary>
    /// Builds the queryables of a query and runs a query through its context. The non-generic members are
    /// explicit, as in TwitterQueryable, so a look-up by name and parameter types finds one CreateQuery and
    /// one Execute.
    /// </summary>
    public class TwitterQueryProvider : IQueryProvider
    {
        public TwitterContext Context { get; set; }

        IQueryable IQueryProvider.CreateQuery(Expression expression)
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

        object IQueryProvider.Execute(Expression expression)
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
