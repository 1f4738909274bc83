using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LinqToTwitter
{
    /// <summary>
    /// A query over one entity type of the web API; enumerating it runs the query through the context.
    /// </summary>
    public class TwitterQueryable<T> : IOrderedQueryable<T>
    {
        /// <summary>
        /// The query over all entities of type T that the context reaches.
        /// </summary>
        public TwitterQueryable(TwitterContext context)
        {
            Provider = new TwitterQueryProvider { Context = context };
            Expression = Expression.Constant(this);
        }

        /// <summary>
        /// A query built by the provider from an earlier one.
        /// </summary>
        public TwitterQueryable(TwitterQueryProvider provider, Expression expression)
        {
            Provider = provider;
            Expression = expression;
        }

        public IQueryProvider Provider { get; private set; }

        public Expression Expression { get; private set; }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)Provider.Execute(Expression)).GetEnumerator();
        }
    }
}
