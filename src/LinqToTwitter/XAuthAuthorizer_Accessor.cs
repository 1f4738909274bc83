/*
 * Reaches the LinqToTwitter.XAuthAuthorizer type by reflection for tests. It adds Authorize and
 * BeginAuthorize to the members inherited from OAuthAuthorizer_Accessor. All calls forward by name
 * to the PrivateObject bound in AttachShadow or the constructor.
 */
using System;
using LinqToTwitter;

namespace LinqToTwitter
{

  [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.XAuthAuthorizer")]
  public class XAuthAuthorizer_Accessor : LinqToTwitter.OAuthAuthorizer_Accessor
  {

    #region Private initializations
    static XAuthAuthorizer_Accessor() { m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",@"LinqToTwitter.XAuthAuthorizer"); }
    public XAuthAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a) {}
    #endregion


    #region Fields
    /// <summary>
    /// Hides the base field, so AttachShadow below builds its PrivateObject against XAuthAuthorizer
    /// rather than the base type.
    /// </summary>
    protected static new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    #endregion

    #region Accessor properties

    public static new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType { get { return m_privateType;} }

    public static XAuthAuthorizer_Accessor AttachShadow(object a) { return new XAuthAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a,m_privateType)); }

    #endregion

    #region Accessor methods

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Authorize@0")]
    public void Authorize() { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; m_privateObject.Invoke(@"Authorize", ___AccessorParmTypes, ___AccessorParmValues); }

    /// <summary>
    /// The fully spelled parameter type must match the target's callback type exactly for the
    /// method to be found; the delegate is handed over unchanged, and any outcome reaches test code
    /// only through that callback.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginAuthorize@1")]
    public void BeginAuthorize(System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.UserIdentifier>> authorizationCompleteCallback) { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(System.Action<LinqToTwitter.TwitterAsyncResponse<LinqToTwitter.UserIdentifier>>); ___AccessorParmValues[0] = authorizationCompleteCallback; m_privateObject.Invoke(@"BeginAuthorize", ___AccessorParmTypes, ___AccessorParmValues); }
    #endregion


  }

}
