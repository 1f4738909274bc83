/*
 * Drives the LinqToTwitter.WebAuthorizer type by reflection for tests: its Callback and
 * PerformRedirect properties plus Authorize, two BeginAuthorization overloads and
 * CompleteAuthorization. It derives from OAuthAuthorizer_Accessor, so members inherited from that
 * accessor act on the same PrivateObject built here. Each call forwards the member name, the
 * parameter types and the argument values to m_privateObject and casts the result back.
 */
using System;
using LinqToTwitter;

namespace LinqToTwitter
{

  [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.WebAuthorizer")]
  public class WebAuthorizer_Accessor : LinqToTwitter.OAuthAuthorizer_Accessor
  {

    #region Private initializations
    /// <summary>
    /// Fills this class's own m_privateType; the base accessor's static field of the same name is
    /// hidden, not overwritten.
    /// </summary>
    static WebAuthorizer_Accessor() { m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",@"LinqToTwitter.WebAuthorizer"); }
    public WebAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a) {}
    #endregion


    #region Fields
    /// <summary>
    /// new hides the base field, so code inside OAuthAuthorizer_Accessor that reads m_privateType
    /// still sees the base type, while AttachShadow here uses this one.
    /// </summary>
    protected static new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    #endregion

    #region Accessor properties

    /// <summary>
    /// Also hides the base property; which one runs depends on the type named at the call site, so
    /// OAuthAuthorizer_Accessor.ShadowedType still returns the base type.
    /// </summary>
    public static new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType { get { return m_privateType;} }

    public static WebAuthorizer_Accessor AttachShadow(object a) { return new WebAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a,m_privateType)); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Callback")]
    public System.Uri Callback {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Callback@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (System.Uri) m_privateObject.Invoke(@"get_Callback", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Callback@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(System.Uri); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_Callback", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"PerformRedirect")]
    public System.Action<string> PerformRedirect {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_PerformRedirect@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (System.Action<string>) m_privateObject.Invoke(@"get_PerformRedirect", ___AccessorParmTypes, ___AccessorParmValues); }
      // typeof(System.Action<System.String>) is the same type as Action<string>; a null delegate
      // is forwarded as is.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_PerformRedirect@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(System.Action<System.String>); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_PerformRedirect", ___AccessorParmTypes, ___AccessorParmValues); }
    }
    #endregion

    #region Accessor methods

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Authorize@0")]
    public void Authorize() { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; m_privateObject.Invoke(@"Authorize", ___AccessorParmTypes, ___AccessorParmValues); }

    /// <summary>
    /// The one-element Type array picks the overload that takes only a Uri and keeps the lookup
    /// apart from the two-parameter overload below.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginAuthorization@1")]
    public void BeginAuthorization(System.Uri callback) { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(System.Uri); ___AccessorParmValues[0] = callback; m_privateObject.Invoke(@"BeginAuthorization", ___AccessorParmTypes, ___AccessorParmValues); }

    /// <summary>
    /// Both types, Uri then bool, must be given in the target's parameter order for this overload
    /// to be found.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginAuthorization@2")]
    public void BeginAuthorization(System.Uri callback, bool forceLogin) { Type[] ___AccessorParmTypes = new Type[2]; object[] ___AccessorParmValues = new object[2]; ___AccessorParmTypes[0] = typeof(System.Uri); ___AccessorParmTypes[1] = typeof(bool); ___AccessorParmValues[0] = callback; ___AccessorParmValues[1] = forceLogin; m_privateObject.Invoke(@"BeginAuthorization", ___AccessorParmTypes, ___AccessorParmValues); }

    /// <summary>
    /// The target's bool comes back boxed and is unboxed here.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CompleteAuthorization@1")]
    public bool CompleteAuthorization(System.Uri callback) { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(System.Uri); ___AccessorParmValues[0] = callback; return (bool) m_privateObject.Invoke(@"CompleteAuthorization", ___AccessorParmTypes, ___AccessorParmValues); }
    #endregion


  }

}
