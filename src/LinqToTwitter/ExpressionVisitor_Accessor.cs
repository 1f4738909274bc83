/*
 * Lets test code call the non-public members of LinqToTwitter.ExpressionVisitor through
 * reflection, looked up by name instead of referenced at compile time. A static constructor
 * resolves the target type once from an assembly name and a type name. Each instance wraps one
 * target object in a PrivateObject, which it hands to the base class, and AttachShadow builds such
 * a wrapper from a plain object. Every visit method puts its argument and declared parameter type
 * into parallel arrays, asks the wrapped object to run the method of the same name, and casts the
 * returned object back.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting; // For PrivateObject and PrivateType
    using LinqToTwitter;
    using System;
    using System.Collections.Generic;
    
    
    [ShadowingAttribute("LinqToTwitter.ExpressionVisitor")]
    public class ExpressionVisitor_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Reflection handle for the target type, shared by every instance and by AttachShadow.
        /// Only the static constructor assigns it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The runtime runs this before the first use of ShadowedType, AttachShadow or the instance
        /// constructor, so m_privateType is set before any of them reads it. An exception thrown
        /// here reaches that first access as a type-initialization error.
        /// </summary>
        static ExpressionVisitor_Accessor()
        {
            // Both names are matched as text, so renaming the target class or its namespace means
            // changing the second string here.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.ExpressionVisitor");
        }

        /// <summary>
        /// Takes an already prepared PrivateObject. The base class keeps it as m_privateObject, and
        /// every instance method below invokes through it.
        /// </summary>
        public ExpressionVisitor_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// The new modifier hides the base class's static member of the same name, so asking this
        /// accessor for its shadowed type returns the handle built in the static constructor.
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs a plain object with the cached type handle, so member lookups on the wrapper use
        /// the target type.
        /// </summary>
        public static ExpressionVisitor_Accessor AttachShadow(object a)
        {
            return new ExpressionVisitor_Accessor(new PrivateObject(a, m_privateType));
        }

        
        // Shadow method 'Visit' method '.Expression' overload.
        [ShadowingAttribute("Visit@1")]
        public virtual global::System.Linq.Expressions.Expression Visit(global::System.Linq.Expressions.Expression exp)
        {
            // These are parallel arrays. types[i] holds the declared parameter type that picks the
            // overload, and arguments[i] holds the value. Their length and order must match the
            // target method's signature.
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // The declared type drives the lookup, not exp.GetType(). A BinaryExpression passed
            // here still selects the Expression overload, and a null exp still resolves because
            // the type is given explicitly.
            types[0] = typeof(global::System.Linq.Expressions.Expression);
            arguments[0] = exp;


            // The result comes back as object and is cast. A null return passes through as null,
            // while a result of an unrelated type would throw InvalidCastException here.
            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("Visit", types, arguments)));
        }
        
        // Shadow method 'VisitBinding' method '.MemberBinding' overload.
        [ShadowingAttribute("VisitBinding@1")]
        public virtual global::System.Linq.Expressions.MemberBinding VisitBinding(global::System.Linq.Expressions.MemberBinding binding)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // Any subclass of MemberBinding passed here, such as a MemberAssignment, still matches
            // this single-parameter overload by its declared type.
            types[0] = typeof(global::System.Linq.Expressions.MemberBinding);
            arguments[0] = binding;


            return ((global::System.Linq.Expressions.MemberBinding)(m_privateObject.Invoke("VisitBinding", types, arguments)));
        }
        
        // Shadow method 'VisitElementInitializer' method '.ElementInit' overload.
        [ShadowingAttribute("VisitElementInitializer@1")]
        public virtual global::System.Linq.Expressions.ElementInit VisitElementInitializer(global::System.Linq.Expressions.ElementInit initializer)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // The target method is found by name at run time. Renaming it or changing its
            // parameter type breaks the call only when this line runs, not at compile time.
            types[0] = typeof(global::System.Linq.Expressions.ElementInit);
            arguments[0] = initializer;


            return ((global::System.Linq.Expressions.ElementInit)(m_privateObject.Invoke("VisitElementInitializer", types, arguments)));
        }
        
        // Shadow method 'VisitUnary' method '.UnaryExpression' overload.
        [ShadowingAttribute("VisitUnary@1")]
        public virtual global::System.Linq.Expressions.Expression VisitUnary(global::System.Linq.Expressions.UnaryExpression u)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // The parameter is typed as UnaryExpression, but the result is cast to Expression.
            // Callers must not assume the visitor returns a node of the same kind.
            types[0] = typeof(global::System.Linq.Expressions.UnaryExpression);
            arguments[0] = u;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitUnary", types, arguments)));
        }

        // Shadow method 'ConvertVBStringCompare' method '.BinaryExpression' overload.
        [ShadowingAttribute("ConvertVBStringCompare@1")]
        public global::System.Linq.Expressions.BinaryExpression ConvertVBStringCompare(global::System.Linq.Expressions.BinaryExpression exp)
        {
            // Unlike the visit wrappers, this one is not virtual, and it casts to the narrower
            // BinaryExpression return type.
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            arguments[0] = exp;


            return ((global::System.Linq.Expressions.BinaryExpression)(m_privateObject.Invoke("ConvertVBStringCompare", types, arguments)));
        }
        
        // Shadow method 'VisitBinary' method '.BinaryExpression' overload.
        [ShadowingAttribute("VisitBinary@1")]
        public virtual global::System.Linq.Expressions.Expression VisitBinary(global::System.Linq.Expressions.BinaryExpression b)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // This and ConvertVBStringCompare both go through the same m_privateObject, so a test
            // can drive the two steps separately on one wrapped visitor.
            types[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            arguments[0] = b;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitBinary", types, arguments)));
        }
        
        // Shadow method 'VisitTypeIs' method 'TypeBinaryExpression' overload.
        [ShadowingAttribute("VisitTypeIs@1")]
        public virtual global::System.Linq.Expressions.Expression VisitTypeIs(global::System.Linq.Expressions.TypeBinaryExpression b)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // Only the exact declared type TypeBinaryExpression selects this overload of the
            // target.
            types[0] = typeof(global::System.Linq.Expressions.TypeBinaryExpression);
            arguments[0] = b;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitTypeIs", types, arguments)));
        }
        
        // Shadow method 'VisitConstant' method 'ConstantExpression' overload.
        [ShadowingAttribute("VisitConstant@1")]
        public virtual global::System.Linq.Expressions.Expression VisitConstant(global::System.Linq.Expressions.ConstantExpression c)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.ConstantExpression);
            arguments[0] = c;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitConstant", types, arguments)));
        }
        
        // Shadow method 'VisitConditional' method '.ConditionalExpression' overload.
        [ShadowingAttribute("VisitConditional@1")]
        public virtual global::System.Linq.Expressions.Expression VisitConditional(global::System.Linq.Expressions.ConditionalExpression c)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.ConditionalExpression);
            arguments[0] = c;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitConditional", types, arguments)));
        }
        
        // Shadow method 'VisitParameter' method 'ParameterExpression' overload.
        [ShadowingAttribute("VisitParameter@1")]
        public virtual global::System.Linq.Expressions.Expression VisitParameter(global::System.Linq.Expressions.ParameterExpression p)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.ParameterExpression);
            arguments[0] = p;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitParameter", types, arguments)));
        }
        
        // Shadow method 'VisitMemberAccess' method '.MemberExpression' overload.
        [ShadowingAttribute("VisitMemberAccess@1")]
        public virtual global::System.Linq.Expressions.Expression VisitMemberAccess(global::System.Linq.Expressions.MemberExpression m)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.MemberExpression);
            arguments[0] = m;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitMemberAccess", types, arguments)));
        }
        
        // Shadow method 'VisitMethodCall' method '.MethodCallExpression' overload.
        [ShadowingAttribute("VisitMethodCall@1")]
        public virtual global::System.Linq.Expressions.Expression VisitMethodCall(global::System.Linq.Expressions.MethodCallExpression m)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // Method-call nodes are routed by name to the target's VisitMethodCall. The wrapper
            // does no dispatch of its own on the method being called.
            types[0] = typeof(global::System.Linq.Expressions.MethodCallExpression);
            arguments[0] = m;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitMethodCall", types, arguments)));
        }
        
        // Shadow method 'VisitExpressionList' method '.ReadOnlyCollection<Expression>' overload.
        [ShadowingAttribute("VisitExpressionList@1")]
        public virtual global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression> VisitExpressionList(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression> original)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // The closed generic type ReadOnlyCollection<Expression> must equal the target
            // parameter's type exactly for the lookup to find the method.
            types[0] = typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>);
            arguments[0] = original;


            // The result is cast back to the same read-only collection type, so the target has to
            // return that type or the cast throws.
            return ((global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.Expression>)(m_privateObject.Invoke("VisitExpressionList", types, arguments)));
        }
        
        // Shadow method 'VisitMemberAssignment' method '.MemberAssignment' overload.
        [ShadowingAttribute("VisitMemberAssignment@1")]
        public virtual global::System.Linq.Expressions.MemberAssignment VisitMemberAssignment(global::System.Linq.Expressions.MemberAssignment assignment)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // MemberAssignment, MemberMemberBinding and MemberListBinding each have their own
            // wrapper, while VisitBinding above takes their common base type.
            types[0] = typeof(global::System.Linq.Expressions.MemberAssignment);
            arguments[0] = assignment;


            return ((global::System.Linq.Expressions.MemberAssignment)(m_privateObject.Invoke("VisitMemberAssignment", types, arguments)));
        }
        
        // Shadow method 'VisitMemberMemberBinding' method '.MemberMemberBinding' overload.
        [ShadowingAttribute("VisitMemberMemberBinding@1")]
        public virtual global::System.Linq.Expressions.MemberMemberBinding VisitMemberMemberBinding(global::System.Linq.Expressions.MemberMemberBinding binding)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.MemberMemberBinding);
            arguments[0] = binding;


            return ((global::System.Linq.Expressions.MemberMemberBinding)(m_privateObject.Invoke("VisitMemberMemberBinding", types, arguments)));
        }
        
        // Shadow method 'VisitMemberListBinding' method '.MemberListBinding' overload.
        [ShadowingAttribute("VisitMemberListBinding@1")]
        public virtual global::System.Linq.Expressions.MemberListBinding VisitMemberListBinding(global::System.Linq.Expressions.MemberListBinding binding)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.MemberListBinding);
            arguments[0] = binding;


            return ((global::System.Linq.Expressions.MemberListBinding)(m_privateObject.Invoke("VisitMemberListBinding", types, arguments)));
        }
        
        // Shadow method 'VisitBindingList' method '.ReadOnlyCollection<MemberBinding>' overload.
        [ShadowingAttribute("VisitBindingList@1")]
        public virtual global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.MemberBinding> VisitBindingList(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.MemberBinding> original)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // The input is the read-only binding collection, but the result is typed only as
            // IEnumerable<MemberBinding>. Callers should not cast it to a list.
            types[0] = typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.MemberBinding>);
            arguments[0] = original;


            return ((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.MemberBinding>)(m_privateObject.Invoke("VisitBindingList", types, arguments)));
        }
        
        // Shadow method 'VisitElementInitializerList' method '.ReadOnlyCollection<ElementInit>' overload.
        [ShadowingAttribute("VisitElementInitializerList@1")]
        public virtual global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ElementInit> VisitElementInitializerList(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ElementInit> original)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // The same split as VisitBindingList applies: a read-only collection goes in, and an
            // IEnumerable of ElementInit comes out.
            types[0] = typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Linq.Expressions.ElementInit>);
            arguments[0] = original;


            return ((global::System.Collections.Generic.IEnumerable<global::System.Linq.Expressions.ElementInit>)(m_privateObject.Invoke("VisitElementInitializerList", types, arguments)));
        }
        
        // Shadow method 'VisitLambda' method '.LambdaExpression' overload.
        [ShadowingAttribute("VisitLambda@1")]
        public virtual global::System.Linq.Expressions.Expression VisitLambda(global::System.Linq.Expressions.LambdaExpression lambda)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // Any Expression<TDelegate> argument matches too, since that class derives from
            // LambdaExpression.
            types[0] = typeof(global::System.Linq.Expressions.LambdaExpression);
            arguments[0] = lambda;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitLambda", types, arguments)));
        }
        
        // Shadow method 'VisitNew' method '.NewExpression' overload.
        [ShadowingAttribute("VisitNew@1")]
        public virtual global::System.Linq.Expressions.NewExpression VisitNew(global::System.Linq.Expressions.NewExpression nex)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.NewExpression);
            arguments[0] = nex;


            // Unlike VisitMemberInit and VisitListInit, which return Expression, this wrapper
            // casts to NewExpression. The target must produce one here or the cast throws.
            return ((global::System.Linq.Expressions.NewExpression)(m_privateObject.Invoke("VisitNew", types, arguments)));
        }
        
        // Shadow method 'VisitMemberInit' method '.MemberInitExpression' overload.
        [ShadowingAttribute("VisitMemberInit@1")]
        public virtual global::System.Linq.Expressions.Expression VisitMemberInit(global::System.Linq.Expressions.MemberInitExpression init)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.MemberInitExpression);
            arguments[0] = init;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitMemberInit", types, arguments)));
        }
        
        // Shadow method 'VisitListInit' method '.ListInitExpression' overload.
        [ShadowingAttribute("VisitListInit@1")]
        public virtual global::System.Linq.Expressions.Expression VisitListInit(global::System.Linq.Expressions.ListInitExpression init)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.ListInitExpression);
            arguments[0] = init;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitListInit", types, arguments)));
        }
        
        // Shadow method 'VisitNewArray' method '.NewArrayExpression' overload.
        [ShadowingAttribute("VisitNewArray@1")]
        public virtual global::System.Linq.Expressions.Expression VisitNewArray(global::System.Linq.Expressions.NewArrayExpression na)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            types[0] = typeof(global::System.Linq.Expressions.NewArrayExpression);
            arguments[0] = na;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitNewArray", types, arguments)));
        }
        
        // Shadow method 'VisitInvocation' method '.InvocationExpression' overload.
        [ShadowingAttribute("VisitInvocation@1")]
        public virtual global::System.Linq.Expressions.Expression VisitInvocation(global::System.Linq.Expressions.InvocationExpression iv)
        {
            Type[] types = new Type[1];
            object[] arguments = new object[1];
            // Each wrapper stands alone. Covering another node type means repeating this pattern
            // with its own ShadowingAttribute key and declared parameter type.
            types[0] = typeof(global::System.Linq.Expressions.InvocationExpression);
            arguments[0] = iv;


            return ((global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("VisitInvocation", types, arguments)));
        }
    }
}
