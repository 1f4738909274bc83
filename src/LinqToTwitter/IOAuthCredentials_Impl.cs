/*
 * Lets test code read and write four string properties and call Load on an instance of the
 * LinqToTwitter.IOAuthCredentials type by reflection instead of direct calls. The static
 * constructor resolves that type once into m_privateType. AttachShadow or the constructor then
 * binds one PrivateObject to a target instance. Every member below forwards to that PrivateObject
 * with a member name, a Type array that picks the overload and an object array of arguments, then
 * casts the returned object to the declared type.
 */
using System;
using LinqToTwitter;

namespace LinqToTwitter
{

  /// <summary>
  /// The properties and Load are virtual, so a subclass can intercept any call before it reaches
  /// the reflected target.
  /// </summary>
  public class IOAuthCredentials_Impl : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IOAuthCredentials_Accessor
  {

    #region Private initializations
    /// <summary>
    /// Resolves the target by assembly display name and full type name, so the assembly must be
    /// loadable under exactly that identity; if this throws, the first use of the class fails with
    /// a TypeInitializationException.
    /// </summary>
    static IOAuthCredentials_Impl() { m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",@"LinqToTwitter.IOAuthCredentials"); }
    /// <summary>
    /// BaseShadow keeps the wrapper as m_privateObject, which every instance member below invokes
    /// on, so the wrapper must already point at the intended object.
    /// </summary>
    public IOAuthCredentials_Impl(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a) {}
    #endregion


    #region Fields
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    #endregion

    #region Accessor properties

    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType { get { return m_privateType;} }

    /// <summary>
    /// Wraps an existing instance, with member lookups going through m_privateType.
    /// </summary>
    public static IOAuthCredentials_Impl AttachShadow(object a) { return new IOAuthCredentials_Impl(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a,m_privateType)); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ConsumerKey")]
    public virtual string ConsumerKey {
      // Getter names follow the C# get_ prefix for property accessors. The empty arrays select the
      // parameterless overload, and the number after @ in the attribute matches that parameter
      // count: 0 here, 1 for the setters.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ConsumerKey@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_ConsumerKey", ___AccessorParmTypes, ___AccessorParmValues); }
      // The single typeof(string) entry is what matches set_ConsumerKey; a null value is put in
      // the argument array unchanged.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ConsumerKey@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_ConsumerKey", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ConsumerSecret")]
    public virtual string ConsumerSecret {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ConsumerSecret@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_ConsumerSecret", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ConsumerSecret@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_ConsumerSecret", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthToken")]
    public virtual string OAuthToken {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_OAuthToken@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_OAuthToken", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_OAuthToken@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_OAuthToken", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"AccessToken")]
    public virtual string AccessToken {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_AccessToken@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_AccessToken", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_AccessToken@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_AccessToken", ___AccessorParmTypes, ___AccessorParmValues); }
    }
    #endregion

    #region Accessor methods

    /// <summary>
    /// Forwards credentialsString as the one string argument; how null or malformed input is
    /// handled is up to the target's Load.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Load@1")]
    public virtual void Load(string credentialsString) { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = credentialsString; m_privateObject.Invoke(@"Load", ___AccessorParmTypes, ___AccessorParmValues); }
    #endregion


  }

}
