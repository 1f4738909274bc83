/*
 * Lets tests reach OAuthAuthorizer's non-public members by reflection. The static constructor
 * resolves the type into a PrivateType, and each instance holds a PrivateObject around a real
 * authorizer. Every property and method fills parallel arrays of parameter types and values,
 * invokes the member by name on that object and casts the result back, so a mismatched name or
 * signature fails only when called.
 */
using System;
using LinqToTwitter;

namespace LinqToTwitter
{

  /// <summary>
  /// Wraps the library's shared OAuth authorizer; the authorizer accessors derive from it.
  /// </summary>
  [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.OAuthAuthorizer")]
  public class OAuthAuthorizer_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
  {

    #region Private initializations
    /// <summary>
    /// The type is resolved by its full assembly name; if that fails, the static constructor throws
    /// and every later use of this class throws TypeInitializationException.
    /// </summary>
    static OAuthAuthorizer_Accessor() { m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",@"LinqToTwitter.OAuthAuthorizer"); }
    /// <summary>
    /// The wrapped PrivateObject becomes the base's m_privateObject, the target of every getter and
    /// method below.
    /// </summary>
    public OAuthAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a) {}
    #endregion


    #region Fields
    /// <summary>
    /// Static and protected: one resolved type shared by all instances and by accessor classes
    /// derived from this one.
    /// </summary>
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    #endregion

    #region Accessor properties

    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType { get { return m_privateType;} }

    /// <summary>
    /// Wraps an existing authorizer with the resolved type, so calls act on that object's own
    /// state; the object must be an OAuthAuthorizer or derived from one.
    /// </summary>
    public static OAuthAuthorizer_Accessor AttachShadow(object a) { return new OAuthAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a,m_privateType)); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"IsAuthorized")]
    public bool IsAuthorized {
      // Empty type and value arrays select the parameterless get_IsAuthorized; ScreenName and
      // UserId below follow the same pattern.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_IsAuthorized@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (bool) m_privateObject.Invoke(@"get_IsAuthorized", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ScreenName")]
    public string ScreenName {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ScreenName@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_ScreenName", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"UserId")]
    public string UserId {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_UserId@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_UserId", ___AccessorParmTypes, ___AccessorParmValues); }
    }
    #endregion

    #region Accessor methods

    /// <summary>
    /// The single-entry type array picks the Get overload that takes a Request; the result is cast
    /// to WebRequest.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Get@1")]
    public System.Net.WebRequest Get(Request request) { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(Request); ___AccessorParmValues[0] = request; return (System.Net.WebRequest) m_privateObject.Invoke(@"Get", ___AccessorParmTypes, ___AccessorParmValues); }

    /// <summary>
    /// Virtual, so a derived accessor can replace it; both arguments travel in parallel arrays,
    /// each type at the same index as its value.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"PostRequest@2")]
    public virtual System.Net.HttpWebRequest PostRequest(Request request, System.Collections.Generic.IDictionary<string, string> postData) { Type[] ___AccessorParmTypes = new Type[2]; object[] ___AccessorParmValues = new object[2]; ___AccessorParmTypes[0] = typeof(Request); ___AccessorParmTypes[1] = typeof(System.Collections.Generic.IDictionary<string, string>); ___AccessorParmValues[0] = request; ___AccessorParmValues[1] = postData; return (System.Net.HttpWebRequest) m_privateObject.Invoke(@"PostRequest", ___AccessorParmTypes, ___AccessorParmValues); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Post@2")]
    public virtual System.Net.HttpWebResponse Post(Request request, System.Collections.Generic.IDictionary<string, string> postData) { Type[] ___AccessorParmTypes = new Type[2]; object[] ___AccessorParmValues = new object[2]; ___AccessorParmTypes[0] = typeof(Request); ___AccessorParmTypes[1] = typeof(System.Collections.Generic.IDictionary<string, string>); ___AccessorParmValues[0] = request; ___AccessorParmValues[1] = postData; return (System.Net.HttpWebResponse) m_privateObject.Invoke(@"Post", ___AccessorParmTypes, ___AccessorParmValues); }
    #endregion


  }

}
