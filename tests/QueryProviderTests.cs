/*
 * Tests the LINQ provider. Expression trees are inspected for their entity type, rewritten onto an
 * in-memory source, and cleaned of Visual Basic string-compare calls. Where-clause comparisons are
 * read into values, and parameters are turned into URLs. The integration tests sign a
 * TwitterContext against an ApiServer and post statuses through its executor. They then check that
 * enumerating a query goes through the provider, its request processor and the URL the executor
 * last used. Most checks reach non-public helpers through accessor wrappers.
 */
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
        /// <summary>
        /// The context gets a null executor, so queries built from this are only inspected or
        /// rewritten, never enumerated against it.
        /// </summary>
        static IQueryable<Legal> LegalQuery()
        {
            return new TwitterQueryable<Legal>(new TwitterContext((ITwitterExecute)null));
        }

        [Fact]
        public void VisitorsReadAndRewriteAQuerysExpression()
        {
            // A Where followed by a Select, so the expression's result type is string while the
            // entity type the provider needs is Legal.
            IQueryable<string> query = LegalQuery().Where(l => l.Type == LegalType.Privacy).Select(l => l.Text);

            var finder = new MethodCallExpressionTypeFinder_Accessor(new PrivateObject(MethodCallExpressionTypeFinder_Accessor.ShadowedType.ReferencedType));
            // The finder reports the element type of the root queryable and also keeps it in
            // m_genericType.
            Xunit.Assert.Equal(typeof(Legal), finder.GetGenericType(query.Expression));
            Xunit.Assert.Equal(typeof(Legal), finder.m_genericType);
            var texts = new List<string> { "privacy" };
            // The predicate holds a First() call over a captured List<string>, whose generic
            // argument is string; the finder must still report Legal.
            Xunit.Assert.Equal(typeof(Legal), finder.GetGenericType(LegalQuery().Where(l => l.Text == texts.First()).Expression));

            IQueryable<Legal> items = new List<Legal>
            {
                new Legal { Type = LegalType.TOS, Text = "terms" },
                new Legal { Type = LegalType.Privacy, Text = "privacy" }
            }.AsQueryable();
            // Built with the in-memory items, the modifier swaps the query's TwitterQueryable root
            // for them. The rewritten tree then runs on LINQ to Objects, where filtering on
            // Privacy and selecting Text leaves just privacy.
            var modifier = new ExpressionTreeModifier_Accessor<Legal>(new PrivateObject(ExpressionTreeModifier_Accessor<Legal>.ShadowedType.ReferencedType, items));
            Expression modified = modifier.CopyAndModify(query.Expression);
            Xunit.Assert.Same(items, modifier.queryableItems);
            Xunit.Assert.Equal(new[] { "privacy" }, items.Provider.CreateQuery<string>(modified).ToList());
        }

        [Fact]
        public void UrlHelpersBuildAndEncode()
        {
            // Keys are property names; each helper uses only the entries it asks for.
            var parameters = new Dictionary<string, string> { { "ID", "4004" }, { "ScreenName", "Dora Day/\u00e9" } };

            // With an ID entry, TransformIDUrl inserts /4004 before the .xml extension. Without
            // one, as in the last check, the URL comes back unchanged.
            Xunit.Assert.Equal("http://127.0.0.1:9/1/statuses/show/4004.xml",
                BuildUrlHelper_Accessor.TransformIDUrl(parameters, "http://127.0.0.1:9/1/statuses/show.xml"));
            // The named value is appended as one more path segment, URL-encoded: space as %20,
            // slash as %2F, é as %C3%A9. The encoded slash can't split the segment.
            Xunit.Assert.Equal("http://127.0.0.1:9/1/users/show/Dora%20Day%2F%C3%A9",
                BuildUrlHelper_Accessor.TransformParameterUrl(parameters, "ScreenName", "http://127.0.0.1:9/1/users/show"));
            // The unreserved - _ . ~ pass through. Space, +, & and = are escaped, and the euro
            // sign becomes its three UTF-8 bytes.
            Xunit.Assert.Equal("a-_.~%20%2B%26%3D%E2%82%AC", BuildUrlHelper_Accessor.UrlEncode("a-_.~ +&=\u20ac"));
            Xunit.Assert.Equal("http://127.0.0.1:9/1/users/show.xml",
                BuildUrlHelper_Accessor.TransformIDUrl(new Dictionary<string, string> { { "ScreenName", "gus" } }, "http://127.0.0.1:9/1/users/show.xml"));
        }

        [Fact]
        public void VisitorTurnsAVisualBasicStringCompareIntoAnEquality()
        {
            // The Visual Basic runtime is loaded by name. VB turns string = into
            // Operators.CompareString(a, b, textCompare) = 0, and this test builds that shape by
            // hand.
            Type operators = Type.GetType("Microsoft.VisualBasic.CompilerServices.Operators, Microsoft.VisualBasic, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            ParameterExpression legal = Expression.Parameter(typeof(Legal), "l");
            Expression text = Expression.Property(legal, "Text");
            BinaryExpression vbCompare = Expression.Equal(
                Expression.Call(operators.GetMethod("CompareString"), text, Expression.Constant("privacy"), Expression.Constant(false)),
                Expression.Constant(0));
            // A bare finder instance serves as the ExpressionVisitor, giving access to
            // ConvertVBStringCompare and Visit.
            var visitor = ExpressionVisitor_Accessor.AttachShadow(new PrivateObject(MethodCallExpressionTypeFinder_Accessor.ShadowedType.ReferencedType).Target);

            // CompareString(Text, "privacy", false) == 0 is rewritten to Text == "privacy",
            // reusing the original left operand node.
            BinaryExpression converted = visitor.ConvertVBStringCompare(vbCompare);
            Xunit.Assert.Equal(ExpressionType.Equal, converted.NodeType);
            Xunit.Assert.Same(text, converted.Left);
            Xunit.Assert.Equal("privacy", ((ConstantExpression)converted.Right).Value);

            BinaryExpression plain = Expression.Equal(text, Expression.Constant("terms"));
            // An equality with no CompareString call is returned as the very same instance.
            Xunit.Assert.Same(plain, visitor.ConvertVBStringCompare(plain));
            // A GreaterThan over the call keeps the same call node on its left, so only the
            // equals-zero form is converted.
            Xunit.Assert.Same(vbCompare.Left, ((BinaryExpression)visitor.Visit(Expression.GreaterThan(vbCompare.Left, vbCompare.Right))).Left);
            // Visiting a lambda reaches the comparison in its body, so the VB form is converted
            // wherever it sits in the tree.
            var lambda = (LambdaExpression)visitor.Visit(Expression.Lambda<Func<Legal, bool>>(vbCompare, legal));
            Xunit.Assert.Equal("(l.Text == \"privacy\")", lambda.Body.ToString());
        }

        /// <summary>
        /// Issues a token for the given user, authorizes with it, and points BaseUrl at the
        /// server's 1/ path so every query from this context goes there.
        /// </summary>
        static TwitterContext SignedContext(ApiServer.ApiServer server, string userId, string screenName)
        {
            ApiServer.TokenInfo token = server.IssueToken(true, userId, screenName);
            var authorizer = new SingleUserAuthorizer
            {
                Credentials = new InMemoryCredentials { ConsumerKey = "key", ConsumerSecret = "secret", OAuthToken = token.Token, AccessToken = token.Secret }
            };
            authorizer.Authorize();
            return new TwitterContext(authorizer) { BaseUrl = server.Url + "1/" };
        }

        /// <summary>
        /// Posts through the executor directly with a status processor, bypassing the query side,
        /// to seed the timelines.
        /// </summary>
        static void Post(TwitterContext ctx, string text)
        {
            ctx.TwitterExecutor.ExecuteTwitter(ctx.BaseUrl + "statuses/update.json", new Dictionary<string, string> { { "status", text } }, new StatusRequestProcessor<Status>());
        }

        [Fact]
        public void ALinqQueryOnTheContextRunsThroughItsProcessorAgainstTheStandIn()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                TwitterContext ctx = SignedContext(server, "4004", "DoraDay");
                Post(ctx, "first");
                // Another user's status is posted between the two, so the expected result shows
                // the screen-name filter at work and not just the timeline.
                Post(SignedContext(server, "5005", "EveUser"), "not Dora's");
                Post(ctx, "second");

                IQueryable<string> query = from status in ctx.Status
                                           where status.Type == StatusType.User && status.ScreenName == "DoraDay"
                                           select status.Text;
                // The queryable's element type is the selected string rather than Status, and its
                // provider keeps the context it came from.
                var queryable = TwitterQueryable_Accessor<string>.AttachShadow(query);
                Xunit.Assert.Equal(typeof(string), queryable.ElementType);
                var provider = TwitterQueryProvider_Accessor.AttachShadow(queryable.Provider);
                Xunit.Assert.Same(ctx, provider.Context);

                // Results come newest first. The where clause's Type and ScreenName select the
                // user_timeline.json endpoint with a screen_name parameter, which LastUrl exposes.
                Xunit.Assert.Equal(new[] { "second", "first" }, provider.Execute<IEnumerable<string>>(queryable.Expression).ToArray());
                Xunit.Assert.Equal(ctx.BaseUrl + "statuses/user_timeline.json?screen_name=DoraDay", ctx.TwitterExecutor.LastUrl);
                // Enumerating the queryable, First(), and a query re-created from the same
                // expression each give the same newest-first order.
                Xunit.Assert.Equal(new[] { "second", "first" }, queryable.ToArray());
                Xunit.Assert.Equal("second", query.First());
                Xunit.Assert.Equal(new[] { "second", "first" }, provider.CreateQuery(query.Expression).Cast<string>().ToArray());
            }
        }

        [Fact]
        public void AnAsyncQueryHandsItsEntitiesToTheCallback()
        {
            using (var server = new ApiServer.ApiServer("key", "secret").Start())
            {
                TwitterContext ctx = SignedContext(server, "4004", "DoraDay");
                Post(ctx, "hello");
                var done = new System.Threading.ManualResetEvent(false);
                List<Status> received = null;

                // AsyncCallback attaches a callback to the query. Enumerating it then returns
                // nothing at once and hands the statuses to the callback once they arrive.
                IQueryable<Status> query = TwitterExtensions_Accessor.AsyncCallback(
                    ctx.Status.Where(status => status.Type == StatusType.Home),
                    statuses => { received = statuses.ToList(); done.Set(); });

                // The immediate result is empty; the wait of up to ten seconds collects the
                // callback's list.
                Xunit.Assert.Empty(query.ToList());
                Xunit.Assert.True(done.WaitOne(10000));
                Xunit.Assert.Equal("hello", received.Single().Text);
                // Without a callback, the same query returns the entities directly.
                Xunit.Assert.Equal("hello", ctx.Status.Where(status => status.Type == StatusType.Home).ToList().Single().Text);
            }
        }

        [Fact]
        public void TypeHelpersTellSequencesFromSingleValues()
        {
            // A queryable or array yields its element type, and a type that is not a sequence
            // comes back as itself.
            Xunit.Assert.Equal(typeof(Status), TypeSystem_Accessor.GetElementType(typeof(IOrderedQueryable<Status>)));
            Xunit.Assert.Equal(typeof(Status), TypeSystem_Accessor.GetElementType(typeof(Status[])));
            Xunit.Assert.Equal(typeof(Status), TypeSystem_Accessor.GetElementType(typeof(Status)));
            // string implements IEnumerable<char> yet gives null, so a string is handled as a
            // single value rather than a sequence.
            Xunit.Assert.Null(TypeSystem_Accessor.FindIEnumerable(typeof(string)));
            // ToEnumerable wraps one value in a one-item sequence.
            Xunit.Assert.Equal(new[] { "one" }, LinqExtensions_Accessor.ToEnumerable("one"));
            var visitor = ExpressionVisitor_Accessor.AttachShadow(new PrivateObject(MethodCallExpressionTypeFinder_Accessor.ShadowedType.ReferencedType).Target);
            // The test checks that the single item is the very same visitor instance.
            Xunit.Assert.Same(visitor.Target, LinqExtensions_Accessor.ToEnumerable(visitor).Single().Target);
        }

        [Fact]
        public void ExpressionHelpersReadAWhereClausesComparisons()
        {
            // The captured variable and the concatenation make the right-hand comparison's value
            // an expression to evaluate, not a constant.
            string screenName = "Dora";
            Expression<Func<Status, bool>> where = s => s.Type == StatusType.User && screenName + "Day" == s.ScreenName;
            var both = (BinaryExpression)where.Body;

            // Type == User matches for the member Type only. Asking for ScreenName on it, or
            // passing the whole && node, gives false.
            Xunit.Assert.True(ExpressionTreeHelpers_Accessor.IsMemberEqualsValueExpression(both.Left, typeof(Status), "Type"));
            Xunit.Assert.False(ExpressionTreeHelpers_Accessor.IsMemberEqualsValueExpression(both.Left, typeof(Status), "ScreenName"));
            Xunit.Assert.False(ExpressionTreeHelpers_Accessor.IsMemberEqualsValueExpression(both, typeof(Status), "Type"));
            // The member may sit on either side; here ScreenName is the right operand.
            Xunit.Assert.True(ExpressionTreeHelpers_Accessor.IsSpecificMemberExpression(((BinaryExpression)both.Right).Right, typeof(Status), "ScreenName"));
            // Enum values come back as their name. The concatenation of the captured string and
            // Day is evaluated into one string.
            Xunit.Assert.Equal("User", ExpressionTreeHelpers_Accessor.GetValueFromEqualsExpression((BinaryExpression)both.Left, typeof(Status), "Type"));
            Xunit.Assert.Equal("DoraDay", ExpressionTreeHelpers_Accessor.GetValueFromEqualsExpression((BinaryExpression)both.Right, typeof(Status), "ScreenName"));

            // Both sides are the same member, so there is no value to read, and the helper throws
            // InvalidQueryException.
            Expression<Func<Status, bool>> selfCompare = s => s.ScreenName == s.ScreenName;
            Xunit.Assert.Throws<InvalidQueryException>(() => ExpressionTreeHelpers_Accessor.IsMemberEqualsValueExpression(selfCompare.Body, typeof(Status), "ScreenName"));
        }
    }
}
