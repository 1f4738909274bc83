/*
 * Lets test code drive the LinqToTwitter raw request processor through reflection instead of
 * direct calls. The static constructor resolves the target type once per closed T, and
 * AttachShadow pairs an existing target instance with that type. Every method and property then
 * forwards to the inherited m_privateObject, passing explicit parameter types and boxed arguments
 * and casting the returned object to the declared type. GetParameters produces the same dictionary
 * type that BuildUrl accepts, so a test can feed one into the other.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Shadowing class for <see cref = "RawRequestProcessor&lt;T&gt;"/> 
    ///</summary>
    [ShadowingAttribute(@"LinqToTwitter.RawRequestProcessor`1")]
    public  class RawRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T> where T: class, new ()
    {
        /// <summary>
        /// Static inside a generic class, so each closed T has its own handle, shared by every
        /// accessor with that T and read by AttachShadow and ShadowedType.
        /// </summary>
        protected static PrivateType m_privateType;

        static RawRequestProcessor_Accessor()
        {
            // Runs once per closed T before first use; the type name comes from
            // BaseShadow.GetTargetType applied to this accessor closed over T, so each T resolves
            // its own target name.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", BaseShadow.GetTargetType(typeof(RawRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }

        /// <summary>
        /// Only hands the PrivateObject on to BaseShadow; nothing here checks which type it wraps.
        /// </summary>
        public  RawRequestProcessor_Accessor(PrivateObject shadowTarget) : base(shadowTarget) {}

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        ///Provides access to the shadow class instance held in the specified object
        ///</summary>
        ///<param name = "shadowTarget">Object from which to retrieve the private type</param>
        public static RawRequestProcessor_Accessor<T> AttachShadow(object shadowTarget)
        {
            // Passing the shared PrivateType makes member lookups use the target type rather than
            // whatever runtime type shadowTarget has.
            return new RawRequestProcessor_Accessor<T>(new PrivateObject(shadowTarget, m_privateType));
        }

        /// <summary>
        ///Shadows the mthod named GetParameters
        ///</summary>
        [ShadowingAttribute(@"GetParameters@1")]
        public virtual  Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            // Stating the parameter type lets reflection select the overload by signature even
            // when lambdaExpression is null, since a null argument carries no type of its own.
            System.Type[] paramTypes = new System.Type[] {typeof (System.Linq.Expressions.LambdaExpression)};
            object[] paramValues = new object[] {lambdaExpression};
            return (Dictionary<string, string>) m_privateObject.Invoke(@"GetParameters", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named BuildUrl
        ///</summary>
        [ShadowingAttribute(@"BuildUrl@1")]
        public virtual  Request BuildUrl(Dictionary<string, string> parameters)
        {
            // The dictionary reference itself goes into the argument array, so the target works on
            // the caller's instance, not a copy.
            System.Type[] paramTypes = new System.Type[] {typeof (Dictionary<string, string>)};
            object[] paramValues = new object[] {parameters};
            return (Request) m_privateObject.Invoke(@"BuildUrl", paramTypes, paramValues);
        }

        /// <summary>
        ///Shadows the mthod named ProcessResults
        ///</summary>
        [ShadowingAttribute(@"ProcessResults@1")]
        public virtual  List<T> ProcessResults(string responseXml)
        {
            System.Type[] paramTypes = new System.Type[] {typeof (string)};
            object[] paramValues = new object[] {responseXml};
            object retVal =  m_privateObject.Invoke(@"ProcessResults", paramTypes, paramValues);
            Type typeResult = typeof(List<T>);

            if (typeResult.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo methodInfo = typeResult.GetMethod("AttachShadow");
                object[] shadowTarget = new object[]{retVal};
                retVal = methodInfo.Invoke(null, shadowTarget);
            }
                
            // List<T> is invariant, so this cast throws InvalidCastException if the target
            // returned a list with a different element type; a null result passes through as null.
            return (List<T>) retVal;
        }

        /// <summary>
        ///Shadows the property named BaseUrl
        ///</summary>
        [ShadowingAttribute(@"BaseUrl")]
        public virtual  string BaseUrl
        {
            [ShadowingAttribute(@"get_BaseUrl@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Properties are reached by invoking their get_ and set_ accessor methods as
                // ordinary methods; the empty type array selects the parameterless getter.
                return (string) m_privateObject.Invoke(@"get_BaseUrl", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_BaseUrl@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 // The setter receives value as its single string argument; a null string still
                 // matches because the type is given explicitly.
                 m_privateObject.Invoke(@"set_BaseUrl", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named QueryString
        ///</summary>
        [ShadowingAttribute(@"QueryString")]
        public  string QueryString
        {
            [ShadowingAttribute(@"get_QueryString@0")]
            get
            {
                // Unlike BaseUrl, QueryString and Result are not virtual, so a subclass of this
                // accessor cannot override their forwarding.
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (string) m_privateObject.Invoke(@"get_QueryString", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_QueryString@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_QueryString", paramTypes, paramValues);
            }
        }

        /// <summary>
        ///Shadows the property named Result
        ///</summary>
        [ShadowingAttribute(@"Result")]
        public  string Result
        {
            [ShadowingAttribute(@"get_Result@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (string) m_privateObject.Invoke(@"get_Result", paramTypes, paramValues);
            }
            [ShadowingAttribute(@"set_Result@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[] {typeof (string)};
                object[] paramValues = new object[] {value};
                 m_privateObject.Invoke(@"set_Result", paramTypes, paramValues);
            }
        }
    }
}
