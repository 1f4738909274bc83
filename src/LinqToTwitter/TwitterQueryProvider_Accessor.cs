/*
 * Gives test code reflective access to the LinqToTwitter query provider while itself implementing
 * IQueryProvider, so the accessor can be used wherever a provider is expected. The non-generic
 * CreateQuery and Execute call the target's explicit interface implementations by their qualified
 * names. The generic overloads call methods by plain name and supply TResult as the generic
 * argument. Context reads and writes the target's TwitterContext through its accessor methods.
 */
namespace LinqToTwitter
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Shadowing class for <see cref = "TwitterQueryProvider"/> 
    ///</summary>
    [ShadowingAttribute(@"LinqToTwitter.TwitterQueryProvider")]
    public  partial class TwitterQueryProvider_Accessor : BaseShadow, System.Linq.IQueryProvider
    {
        /// <summary>
        /// A single handle shared by all instances, since this class is not generic.
        /// </summary>
        protected static PrivateType m_privateType;

        static TwitterQueryProvider_Accessor()
        {
            // Both assembly and type are given as literal names, so the lookup runs the first time
            // the class is touched.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.TwitterQueryProvider");
        }

        public  TwitterQueryProvider_Accessor(PrivateObject shadowTarget) : base(shadowTarget) {}

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        ///Provides access to the shadow class instance held in the specified object
        ///</summary>
        ///<param name = "shadowTarget">Object from which to retrieve the private type</param>
        public static TwitterQueryProvider_Accessor AttachShadow(object shadowTarget)
        {
            // Wraps an existing provider with the shared type so later calls resolve members
            // declared on the target type.
            return new TwitterQueryProvider_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }

        /// <summary>
        ///Shadows the mthod named CreateQuery
        ///</summary>
        [ShadowingAttribute(@"CreateQuery@1")]
        public  System.Linq.IQueryable CreateQuery(System.Linq.Expressions.Expression expression)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (System.Linq.Expressions.Expression)};
            object[] paramValues = new object[] {expression};
            // Explicit parameter types pick the overload taking one Expression even for a null
            // argument; the target implements it explicitly, under the interface-qualified name.
            return (System.Linq.IQueryable) m_privateObject.Invoke(@"System.Linq.IQueryProvider.CreateQuery", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named CreateQuery
        ///</summary>
        [ShadowingAttribute(@"CreateQuery@1")]
        public  System.Linq.IQueryable<TResult> CreateQuery<TResult>(System.Linq.Expressions.Expression expression)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (System.Linq.Expressions.Expression)};
            object[] paramValues = new object[] {expression};
            // TResult is passed as the generic type argument so PrivateObject can close the
            // target's generic CreateQuery before invoking it.
            System.Type[] genericTypeArguments = new System.Type[] {typeof (TResult)};
            // Looked up by plain name, unlike the non-generic overload, which uses the
            // interface-qualified name.
            object retVal =  m_privateObject.Invoke(@"CreateQuery", paramTypes, paramValues, genericTypeArguments);
            Type typeResult = typeof(System.Linq.IQueryable<TResult>);

            if (typeResult.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo methodInfo = typeResult.GetMethod("AttachShadow");
                object[] shadowTarget = new object[]{retVal};
                retVal = methodInfo.Invoke(null, shadowTarget);
            }
                
            // A result that does not implement IQueryable<TResult> fails here with
            // InvalidCastException; a null result passes through.
            return (System.Linq.IQueryable<TResult>) retVal;
        }

        /// <summary>
        ///Shadows the mthod named Execute
        ///</summary>
        [ShadowingAttribute(@"Execute@1")]
        public  object Execute(System.Linq.Expressions.Expression expression)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (System.Linq.Expressions.Expression)};
            object[] paramValues = new object[] {expression};
            // The target's result is returned as object unchanged; a value-type result arrives
            // boxed.
            return m_privateObject.Invoke(@"System.Linq.IQueryProvider.Execute", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named Execute
        ///</summary>
        [ShadowingAttribute(@"Execute@1")]
        public  TResult Execute<TResult>(System.Linq.Expressions.Expression expression)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (System.Linq.Expressions.Expression)};
            object[] paramValues = new object[] {expression};
            System.Type[] genericTypeArguments = new System.Type[] {typeof (TResult)};
            // If TResult is a value type and the target returns null, this unboxing cast throws
            // NullReferenceException; an incompatible type throws InvalidCastException.
            return (TResult) m_privateObject.Invoke(@"Execute", paramTypes, paramValues, genericTypeArguments);
        }

        /// <summary>
        ///Shadows the property named Context
        ///</summary>
        [ShadowingAttribute(@"Context")]
        public  TwitterContext Context
        {
            [ShadowingAttribute(@"get_Context@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Goes through get_Context on every read, so any logic in the target's getter
                // runs; nothing is cached on the accessor.
                return (TwitterContext) m_privateObject.Invoke(@"get_Context", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Context@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (TwitterContext)};
                object[] paramValues = new object[] {value};
                 // Replacing the context through set_Context changes the wrapped provider itself,
                 // since no copy of it is made here.
                 m_privateObject.Invoke(@"set_Context", paramTypes, paramValues);
            }
        }
    }
}
