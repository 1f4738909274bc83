/*
 * Lets tests call static helpers of the shadowed extension class through reflection. The three
 * helper methods are static and go through m_privateType, so they need no accessor instance, even
 * though a constructor and AttachShadow exist. StreamingCallback comes in two overloads that
 * differ only in the element type of the query. AsyncCallback is generic, so it is closed over the
 * caller's T before it is invoked. Each helper returns the query that the shadowed method
 * produced, cast to the matching IQueryable type.
 */
namespace LinqToTwitter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Private accessor for the type TwitterExtensions
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.TwitterExtensions")]
    public class TwitterExtensions_Accessor : BaseShadow
    {
        
        #region Fields
        
        /// <summary>
        ///TwitterExtensions Accessor for TwitterExtensions
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        
        /// <summary>
        ///Initializes static members of the TwitterExtensions_Accessor class
        ///</summary>
        static TwitterExtensions_Accessor()
        {
            // The type name is resolved inside the named assembly once, when the class is first
            // used; a failure here makes every member of this accessor unusable.
            string assemblyName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            string typeName = "LinqToTwitter.TwitterExtensions";
            m_privateType = new PrivateType(assemblyName, typeName);
        }
        
        /// <summary>
        ///Initializes a new instance of the TwitterExtensions_Accessor class
        ///</summary>
        public TwitterExtensions_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///Gets the type object for the shadowed class
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion
        
        #region Explicit Interface Implementations
        
        /// <summary>
        ///Attaches a shadow object to an existing instance
        ///</summary>
        /// <param name="o">the object to shadow</param>
        public static TwitterExtensions_Accessor AttachShadow(object o)
        {
            return new TwitterExtensions_Accessor(new PrivateObject(o, m_privateType));
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        ///StreamingCallback Test Helper
        ///</summary>
        [ShadowingAttribute("StreamingCallback@2")]
        public static System.Linq.IQueryable<Streaming> StreamingCallback(System.Linq.IQueryable<Streaming> streaming, Action<StreamContent> callback)
        {
            // Both StreamingCallback overloads share one shadowed name. The first parameter type,
            // IQueryable<Streaming> here and IQueryable<UserStream> below, is what lets
            // InvokeStatic tell the two overloads apart.
            Type[] paramTypes = new Type[2];
            object[] args = new object[2];
            paramTypes[0] = typeof(System.Linq.IQueryable<Streaming>);
            paramTypes[1] = typeof(Action<StreamContent>);
            args[0] = streaming;
            args[1] = callback;
            return ((System.Linq.IQueryable<Streaming>)(m_privateType.InvokeStatic("StreamingCallback", paramTypes, args)));
        }
        
        /// <summary>
        ///StreamingCallback Test Helper
        ///</summary>
        [ShadowingAttribute("StreamingCallback@2")]
        public static System.Linq.IQueryable<UserStream> StreamingCallback(System.Linq.IQueryable<UserStream> streaming, Action<StreamContent> callback)
        {
            Type[] paramTypes = new Type[2];
            object[] args = new object[2];
            paramTypes[0] = typeof(System.Linq.IQueryable<UserStream>);
            paramTypes[1] = typeof(Action<StreamContent>);
            args[0] = streaming;
            args[1] = callback;
            // The result is cast to IQueryable<UserStream>; a query with another element type
            // would throw InvalidCastException.
            return ((System.Linq.IQueryable<UserStream>)(m_privateType.InvokeStatic("StreamingCallback", paramTypes, args)));
        }
        
        /// <summary>
        ///AsyncCallback Test Helper
        ///</summary>
        [ShadowingAttribute("AsyncCallback@2")]
        public static System.Linq.IQueryable<T> AsyncCallback<T>(System.Linq.IQueryable<T> queryType, Action<IEnumerable<T>> callback)
        {
            Type[] paramTypes = new Type[2];
            object[] args = new object[2];
            paramTypes[0] = typeof(System.Linq.IQueryable<T>);
            paramTypes[1] = typeof(Action<IEnumerable<T>>);
            args[0] = queryType;
            args[1] = callback;
            // The shadowed method is generic, so it is fetched from ReferencedType and closed over
            // T with MakeGenericMethod before it is invoked. For a query of Account items this
            // yields AsyncCallback<Account>.
            Type[] typeArgs = new Type[1];
            typeArgs[0] = typeof(T);
            // GetMethod with only a name searches public members and throws
            // AmbiguousMatchException if more than one matches, so this depends on the shadowed
            // class having exactly one public AsyncCallback. Invoke gets null as its target
            // because the method is static.
            object returnValue = m_privateType.ReferencedType.GetMethod("AsyncCallback").MakeGenericMethod(typeArgs).Invoke(null, args);
            Type expectedReturnType = typeof(System.Linq.IQueryable<T>);
            if (expectedReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachShadow = expectedReturnType.GetMethod("AttachShadow");
                object[] attachShadowArgs = new object[1];
                attachShadowArgs[0] = returnValue;
                returnValue = ((System.Reflection.MethodInfo)(attachShadow)).Invoke(null, attachShadowArgs);
            }
            // The cast uses the same T that closed the method, so the returned query keeps the
            // caller's element type.
            return ((System.Linq.IQueryable<T>)(returnValue));
        }
        #endregion
    }
}
