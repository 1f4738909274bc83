/*
 * Forwards every ITwitterAuthorizer member by reflection to an existing object that implements
 * that interface. AttachShadow pairs the target with the interface's PrivateType and stores the
 * result in BaseShadow's PrivateObject. Each method then fills matching arrays of parameter types
 * and values and calls Invoke by member name, casting the returned object back to the declared
 * type. Properties are reached through their get_ and set_ accessor methods, because Invoke calls
 * methods rather than properties.
 */
namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using global::System.Collections.Generic;
    using global::System.Collections;
    using global::System.Linq.Expressions;
    using global::LinqToTwitter;

/// <summary>
/// Members are virtual, so a test subclass can replace any single forwarded call.
/// </summary>
public class ITwitterAuthorizer_Impl : BaseShadow, ITwitterAuthorizer_Accessor {

    /// <summary>
    /// This names the interface rather than a concrete class, so reflection looks members up as the
    /// interface declares them.
    /// </summary>
    protected static PrivateType m_privateType;

    static ITwitterAuthorizer_Impl() {
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.ITwitterAuthorizer");
    }

    /// <summary>
    /// There is no parameterless constructor, since an interface type cannot be instantiated; a
    /// shadow can only wrap an object that already exists.
    /// </summary>
    public ITwitterAuthorizer_Impl(PrivateObject privateObject) : 
            base(privateObject) {
    }

    /// <summary>
    ///Gets the type this class is shadowing
    ///</summary>
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }

    /// <summary>
    ///Attaches this shadow to an instance of the shadowed type
    ///</summary>
    public static ITwitterAuthorizer_Impl AttachShadow(System.Object target) {
        return new ITwitterAuthorizer_Impl(new PrivateObject(target, m_privateType));
    }

    [ShadowingAttribute("Authorize@0")]
    public virtual void Authorize() {
        // Empty arrays, rather than null, tell Invoke to select the overload that takes no
        // parameters.
        Type[] paramTypes = new Type[0];
        object[] paramValues = new object[0];
        m_privateObject.Invoke("Authorize", paramTypes, paramValues);
    }

    [ShadowingAttribute("Get@1")]
    public virtual System.Net.WebRequest Get(Request request) {
        // The type array is what picks the overload: an overload whose parameters are not exactly
        // Request is not matched.
        Type[] paramTypes = new Type[1];
        object[] paramValues = new object[1];
        paramTypes[0] = typeof(Request);
        paramValues[0] = request;
        return ((System.Net.WebRequest)(m_privateObject.Invoke("Get", paramTypes, paramValues)));
    }

    [ShadowingAttribute("PostRequest@2")]
    public virtual System.Net.HttpWebRequest PostRequest(Request request, System.Collections.Generic.IDictionary<System.String, System.String> postData) {
        Type[] paramTypes = new Type[2];
        object[] paramValues = new object[2];
        paramTypes[0] = typeof(Request);
        // The declared IDictionary type is listed, not the runtime type of postData, so passing a
        // Dictionary still binds to this signature.
        paramTypes[1] = typeof(System.Collections.Generic.IDictionary<System.String, System.String>);
        paramValues[0] = request;
        paramValues[1] = postData;
        // The cast throws if the invoked member returns an object that is not an HttpWebRequest; a
        // null return passes through.
        return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("PostRequest", paramTypes, paramValues)));
    }

    [ShadowingAttribute("Post@2")]
    public virtual System.Net.HttpWebResponse Post(Request request, System.Collections.Generic.IDictionary<System.String, System.String> postData) {
        Type[] paramTypes = new Type[2];
        object[] paramValues = new object[2];
        paramTypes[0] = typeof(Request);
        paramTypes[1] = typeof(System.Collections.Generic.IDictionary<System.String, System.String>);
        paramValues[0] = request;
        paramValues[1] = postData;
        // The two arguments keep the same order as in the type array, so index 0 is the request
        // and index 1 the post data.
        return ((System.Net.HttpWebResponse)(m_privateObject.Invoke("Post", paramTypes, paramValues)));
    }

    [ShadowingAttribute("PostAsync@2")]
    public virtual System.Net.HttpWebRequest PostAsync(Request request, System.Collections.Generic.IDictionary<System.String, System.String> postData) {
        Type[] paramTypes = new Type[2];
        object[] paramValues = new object[2];
        paramTypes[0] = typeof(Request);
        paramTypes[1] = typeof(System.Collections.Generic.IDictionary<System.String, System.String>);
        paramValues[0] = request;
        paramValues[1] = postData;
        return ((System.Net.HttpWebRequest)(m_privateObject.Invoke("PostAsync", paramTypes, paramValues)));
    }

    [ShadowingAttribute("IsAuthorized")]
    public virtual System.Boolean IsAuthorized {
        [ShadowingAttribute("get_IsAuthorized@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // A property getter compiles to a method named get_IsAuthorized, which is why Invoke
            // can reach it by that name.
            return ((System.Boolean)(m_privateObject.Invoke("get_IsAuthorized", paramTypes, paramValues)));
        }
    }

    [ShadowingAttribute("UserId")]
    public virtual System.String UserId {
        [ShadowingAttribute("get_UserId@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.String)(m_privateObject.Invoke("get_UserId", paramTypes, paramValues)));
        }
    }

    [ShadowingAttribute("ScreenName")]
    public virtual System.String ScreenName {
        [ShadowingAttribute("get_ScreenName@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.String)(m_privateObject.Invoke("get_ScreenName", paramTypes, paramValues)));
        }
    }

    [ShadowingAttribute("ReadWriteTimeout")]
    public virtual System.TimeSpan ReadWriteTimeout {
        [ShadowingAttribute("get_ReadWriteTimeout@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // The result comes back boxed and is unboxed here into a TimeSpan.
            return ((System.TimeSpan)(m_privateObject.Invoke("get_ReadWriteTimeout", paramTypes, paramValues)));
        }
        [ShadowingAttribute("set_ReadWriteTimeout@1")]
        set {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.TimeSpan);
            // The value is boxed into the object array, and set_ReadWriteTimeout receives it as
            // its single argument.
            paramValues[0] = value;
            m_privateObject.Invoke("set_ReadWriteTimeout", paramTypes, paramValues);
        }
    }

    [ShadowingAttribute("Timeout")]
    public virtual System.TimeSpan Timeout {
        [ShadowingAttribute("get_Timeout@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.TimeSpan)(m_privateObject.Invoke("get_Timeout", paramTypes, paramValues)));
        }
        [ShadowingAttribute("set_Timeout@1")]
        set {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.TimeSpan);
            paramValues[0] = value;
            m_privateObject.Invoke("set_Timeout", paramTypes, paramValues);
        }
    }

    [ShadowingAttribute("UserAgent")]
    public virtual System.String UserAgent {
        [ShadowingAttribute("get_UserAgent@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.String)(m_privateObject.Invoke("get_UserAgent", paramTypes, paramValues)));
        }
        [ShadowingAttribute("set_UserAgent@1")]
        set {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // The parameter type is string, matching the setter's signature; a null value is still
            // placed into the array as the argument.
            paramTypes[0] = typeof(System.String);
            paramValues[0] = value;
            m_privateObject.Invoke("set_UserAgent", paramTypes, paramValues);
        }
    }

    [ShadowingAttribute("UseCompression")]
    public virtual System.Boolean UseCompression {
        [ShadowingAttribute("get_UseCompression@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.Boolean)(m_privateObject.Invoke("get_UseCompression", paramTypes, paramValues)));
        }
        [ShadowingAttribute("set_UseCompression@1")]
        set {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // The declared type must be Boolean for the lookup to find set_UseCompression.
            paramTypes[0] = typeof(System.Boolean);
            paramValues[0] = value;
            m_privateObject.Invoke("set_UseCompression", paramTypes, paramValues);
        }
    }
}
}
