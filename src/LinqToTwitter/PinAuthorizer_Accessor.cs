/*
 * Exposes PinAuthorizer's PIN-based authorization steps and its two delegate hooks to tests
 * through reflection. The class derives from OAuthAuthorizer_Accessor, but it keeps its own
 * PrivateType for PinAuthorizer. The authorize methods forward their PIN and callback arguments by
 * exact parameter type. GetPin and GoToTwitterAuthorization read or replace the delegates stored
 * on the wrapped object.
 */
namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using global::System.Collections.Generic;
    using global::System.Collections;
    using global::System.Linq.Expressions;
    using global::LinqToTwitter;

[ShadowingAttribute("LinqToTwitter.PinAuthorizer")]
public class PinAuthorizer_Accessor : OAuthAuthorizer_Accessor {

    /// <summary>
    /// Inside this class the name m_privateType refers to this field, so AttachShadow binds targets
    /// to PinAuthorizer.
    /// </summary>
    protected static PrivateType m_privateType;

    static PinAuthorizer_Accessor() {
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.PinAuthorizer");
    }

    /// <summary>
    /// The wrapper goes to the base constructor, so inherited accessor members work on the same
    /// wrapped object.
    /// </summary>
    public PinAuthorizer_Accessor(PrivateObject privateObject) : 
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
    public static PinAuthorizer_Accessor AttachShadow(System.Object target) {
        // The target must be a PinAuthorizer for member lookups through this PrivateType to
        // succeed.
        return new PinAuthorizer_Accessor(new PrivateObject(target, m_privateType));
    }

    [ShadowingAttribute("Authorize@0")]
    public void Authorize() {
        Type[] paramTypes = new Type[0];
        object[] paramValues = new object[0];
        m_privateObject.Invoke("Authorize", paramTypes, paramValues);
    }

    [ShadowingAttribute("BeginAuthorize@1")]
    public void BeginAuthorize(System.Action<TwitterAsyncResponse<System.Object>> authorizationCompleteCallback) {
        Type[] paramTypes = new Type[1];
        object[] paramValues = new object[1];
        paramTypes[0] = typeof(System.Action<TwitterAsyncResponse<System.Object>>);
        paramValues[0] = authorizationCompleteCallback;
        m_privateObject.Invoke("BeginAuthorize", paramTypes, paramValues);
    }

    [ShadowingAttribute("CompleteAuthorize@2")]
    public void CompleteAuthorize(System.String pin, System.Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback) {
        Type[] paramTypes = new Type[2];
        object[] paramValues = new object[2];
        // The parameter order is the PIN string, then the callback; reversing the type array would
        // find no matching method.
        paramTypes[0] = typeof(System.String);
        paramTypes[1] = typeof(System.Action<TwitterAsyncResponse<UserIdentifier>>);
        paramValues[0] = pin;
        paramValues[1] = authorizationCompleteCallback;
        m_privateObject.Invoke("CompleteAuthorize", paramTypes, paramValues);
    }

    [ShadowingAttribute("GetPin")]
    public System.Func<System.String> GetPin {
        [ShadowingAttribute("get_GetPin@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            // The delegate currently held by the wrapped authorizer comes back as is, or null if
            // none is set.
            return ((System.Func<System.String>)(m_privateObject.Invoke("get_GetPin", paramTypes, paramValues)));
        }
        [ShadowingAttribute("set_GetPin@1")]
        set {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Func<System.String>);
            paramValues[0] = value;
            // Setting goes through set_GetPin, so any logic in the real setter runs, unlike a
            // direct field write.
            m_privateObject.Invoke("set_GetPin", paramTypes, paramValues);
        }
    }

    [ShadowingAttribute("GoToTwitterAuthorization")]
    public System.Action<System.String> GoToTwitterAuthorization {
        [ShadowingAttribute("get_GoToTwitterAuthorization@0")]
        get {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((System.Action<System.String>)(m_privateObject.Invoke("get_GoToTwitterAuthorization", paramTypes, paramValues)));
        }
        [ShadowingAttribute("set_GoToTwitterAuthorization@1")]
        set {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Action<System.String>);
            paramValues[0] = value;
            // This replaces the wrapped authorizer's hook with the test-supplied delegate.
            m_privateObject.Invoke("set_GoToTwitterAuthorization", paramTypes, paramValues);
        }
    }
}
}
