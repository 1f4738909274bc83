using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LinqToTwitter;
using LinqToTwitter.Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs of area L: running a LINQ query, reading and rewriting expressions, building URLs.</summary>
    public class QueryProviderTests
    {
        static IQueryable<Legal> LegalQuery()
        {
            return new TwitterQueryable<Legal>(new TwitterContext((ITwitterExecute)null));
        }

        [Fact]
        public void VisitorsReadAndRewriteAQuerysExpression()
        {
            IQueryable<string> query = LegalQuery().Where(l => l.Type == LegalType.Privacy).Select(l => l.Text);

            var finder = new MethodCallExpressionTypeFinder_Accessor(new PrivateObject(MethodCallExpressionTypeFinder_Accessor.ShadowedType.ReferencedType));
            Xunit.Assert.Equal(typeof(Legal), finder.GetGenericType(query.Expression));
            Xunit.Assert.Equal(typeof(Legal), finder.m_genericType);

            IQueryable<Legal> items = new List<Legal>
            {
                new Legal { Type = LegalType.TOS, Text = "terms" },
                new Legal { Type = LegalType.Privacy, Text = "privacy" }
            }.AsQueryable();
            var modifier = new ExpressionTreeModifier_Accessor<Legal>(new PrivateObject(ExpressionTreeModifier_Accessor<Legal>.ShadowedType.ReferencedType, items));
            Expression modified = modifier.CopyAndModify(query.Expression);
            Xunit.Assert.Same(items, modifier.queryableItems);
            Xunit.Assert.Equal(new[] { "privacy" }, items.Provider.CreateQuery<string>(modified).ToList());
        }
    }
}
