/*
 * Lets unit tests call the account request processor's non-public members by forwarding each call
 * through reflection to a wrapped instance of the shadowed generic class. The static constructor
 * resolves the target type for the current T once and keeps it in m_privateType. Each instance
 * holds a PrivateObject, stored by BaseShadow as m_privateObject, which every method and property
 * invokes by member name with an explicit parameter-type array. GetParameters yields the
 * dictionary type that BuildUrl accepts. JSON strings go to ProcessResults, ProcessActionResult or
 * the Handle*Response methods, and each returns the shadowed code's result cast to the declared
 * type.
 */
namespace LinqToTwitter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Private accessor for the generic class AccountRequestProcessor`1
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.AccountRequestProcessor`1")]
    public class AccountRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>, IRequestProcessorWithAction_Accessor<T>, IRequestProcessorWantsJson_Accessor where T : class
    {
        
        #region Fields
        
        /// <summary>
        ///AccountRequestProcessor`1 Accessor for AccountRequestProcessor`1
        ///</summary>
        protected static PrivateType m_privateType;
        #endregion
        
        #region Constructors
        
        /// <summary>
        ///Initializes static members of the AccountRequestProcessor_Accessor class
        ///</summary>
        static AccountRequestProcessor_Accessor()
        {
            // The assembly is loaded by its full strong name, so its name, version and public key
            // token must all match this string. If they don't, the type initializer throws, and
            // every later use of this accessor type fails with that error.
            string assemblyName = "LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            // Closes the accessor's own generic definition over T and asks BaseShadow for the
            // target type that corresponds to it. Static fields of a generic class exist once per
            // closed type, so with T = Account this runs once for
            // AccountRequestProcessor_Accessor<Account>, and again separately for any other T.
            Type targetType = BaseShadow.GetTargetType(typeof(AccountRequestProcessor_Accessor<>).MakeGenericType(typeof(T)));
            // Only targetType's full name is used here; the PrivateType is built from the assembly
            // name plus that name, and it serves ShadowedType and AttachShadow.
            m_privateType = new PrivateType(assemblyName, targetType.FullName);
        }
        
        /// <summary>
        ///Initializes a new instance of the AccountRequestProcessor_Accessor class
        ///</summary>
        public AccountRequestProcessor_Accessor(PrivateObject obj) : 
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
        public static AccountRequestProcessor_Accessor<T> AttachShadow(object o)
        {
            // Wraps an existing processor rather than creating one; passing m_privateType makes
            // the PrivateObject bind member calls against the shadowed type.
            return new AccountRequestProcessor_Accessor<T>(new PrivateObject(o, m_privateType));
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        ///GetParameters Test Helper
        ///</summary>
        [ShadowingAttribute("GetParameters@1")]
        public virtual Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            // Each forwarding method fills a parameter-type array in step with the argument array.
            // PrivateObject.Invoke uses these types to pick the overload by exact signature, so if
            // a shadowed method's parameter types change, these arrays must change with them.
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(System.Linq.Expressions.LambdaExpression);
            args[0] = lambdaExpression;
            // The dictionary built by the shadowed method is returned as is, with only a cast; a
            // result of any other type would throw InvalidCastException here.
            return ((Dictionary<string, string>)(m_privateObject.Invoke("GetParameters", paramTypes, args)));
        }
        
        /// <summary>
        ///BuildUrl Test Helper
        ///</summary>
        [ShadowingAttribute("BuildUrl@1")]
        public virtual Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(Dictionary<string, string>);
            args[0] = parameters;
            // The dictionary from GetParameters has exactly the type BuildUrl declares, so a test
            // can pass one into the other. The returned Request can be wrapped with
            // Request_Accessor.AttachShadow to read its members.
            return ((Request)(m_privateObject.Invoke("BuildUrl", paramTypes, args)));
        }
        
        /// <summary>
        ///ProcessResults Test Helper
        ///</summary>
        [ShadowingAttribute("ProcessResults@1")]
        public virtual List<T> ProcessResults(string responseJson)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(string);
            args[0] = responseJson;
            // The raw result is kept as object so it can pass the shadow-wrapping check below
            // before the final cast to List<T>.
            object returnValue = m_privateObject.Invoke("ProcessResults", paramTypes, args);
            Type expectedReturnType = typeof(List<T>);
            if (expectedReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachShadow = expectedReturnType.GetMethod("AttachShadow");
                object[] attachShadowArgs = new object[1];
                attachShadowArgs[0] = returnValue;
                returnValue = ((System.Reflection.MethodInfo)(attachShadow)).Invoke(null, attachShadowArgs);
            }
            return ((List<T>)(returnValue));
        }
        
        /// <summary>
        ///HandleSettingsResponse Test Helper
        ///</summary>
        [ShadowingAttribute("HandleSettingsResponse@1")]
        public Account HandleSettingsResponse(string responseJson)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(string);
            args[0] = responseJson;
            // Each of the four Handle*Response helpers has this same shape: it takes one JSON
            // string, invokes its own handler by name and returns an Account.
            return ((Account)(m_privateObject.Invoke("HandleSettingsResponse", paramTypes, args)));
        }
        
        /// <summary>
        ///HandleRateLimitResponse Test Helper
        ///</summary>
        [ShadowingAttribute("HandleRateLimitResponse@1")]
        public Account HandleRateLimitResponse(string responseJson)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(string);
            args[0] = responseJson;
            return ((Account)(m_privateObject.Invoke("HandleRateLimitResponse", paramTypes, args)));
        }
        
        /// <summary>
        ///HandleVerifyCredentialsResponse Test Helper
        ///</summary>
        [ShadowingAttribute("HandleVerifyCredentialsResponse@1")]
        public Account HandleVerifyCredentialsResponse(string responseJson)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(string);
            args[0] = responseJson;
            return ((Account)(m_privateObject.Invoke("HandleVerifyCredentialsResponse", paramTypes, args)));
        }
        
        /// <summary>
        ///HandleTotalsResponse Test Helper
        ///</summary>
        [ShadowingAttribute("HandleTotalsResponse@1")]
        public Account HandleTotalsResponse(string responseJson)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(string);
            args[0] = responseJson;
            return ((Account)(m_privateObject.Invoke("HandleTotalsResponse", paramTypes, args)));
        }
        
        /// <summary>
        ///HandleEndSessionResponse Test Helper
        ///</summary>
        [ShadowingAttribute("HandleEndSessionResponse@1")]
        public Account HandleEndSessionResponse(string responseJson)
        {
            Type[] paramTypes = new Type[1];
            object[] args = new object[1];
            paramTypes[0] = typeof(string);
            args[0] = responseJson;
            return ((Account)(m_privateObject.Invoke("HandleEndSessionResponse", paramTypes, args)));
        }
        
        /// <summary>
        ///ProcessActionResult Test Helper
        ///</summary>
        [ShadowingAttribute("ProcessActionResult@2")]
        public virtual T ProcessActionResult(string responseJson, Enum theAction)
        {
            // The action parameter is declared as Enum, so paramTypes[1] is typeof(Enum) rather
            // than a concrete enum type; this matches the shadowed signature for any enum value,
            // which is boxed into args[1].
            Type[] paramTypes = new Type[2];
            object[] args = new object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(Enum);
            args[0] = responseJson;
            args[1] = theAction;
            // The result is cast to T. T is constrained to class, so a null result passes through
            // as null.
            return ((T)(m_privateObject.Invoke("ProcessActionResult", paramTypes, args)));
        }
        #endregion
        
        #region Properties
        
        /// <summary>
        ///BaseUrl Test Helper
        ///</summary>
        [ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get
            {
                // BaseUrl is reached through its accessor methods get_BaseUrl and set_BaseUrl,
                // which are invoked like ordinary methods. The getter passes empty arrays because
                // it takes no arguments.
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_BaseUrl", paramTypes, args)));
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_BaseUrl", paramTypes, args);
            }
        }
        
        /// <summary>
        ///Type Test Helper
        ///</summary>
        [ShadowingAttribute("Type")]
        public AccountType Type
        {
            [ShadowingAttribute("get_Type@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] args = new object[0];
                // The getter's result is cast back to AccountType. In the setter, paramTypes names
                // AccountType so that set_Type is matched, and the value is placed in args as an
                // object.
                return ((AccountType)(m_privateObject.Invoke("get_Type", paramTypes, args)));
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] args = new object[1];
                paramTypes[0] = typeof(AccountType);
                args[0] = value;
                m_privateObject.Invoke("set_Type", paramTypes, args);
            }
        }
        #endregion
    }
}
