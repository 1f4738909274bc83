/*
 * Exposes the LinqToTwitter.Json.ImageSize type to tests by reflection: instance access to its
 * type, w, h and resize properties and a call to its static Deserialize. The static constructor
 * resolves the target type once, and AttachShadow or the constructor binds a PrivateObject to an
 * instance. Each member forwards by name with explicit parameter types. Instance members go
 * through m_privateObject, while Deserialize goes through m_privateType because it needs no
 * instance.
 */
using System;
using LinqToTwitter.Json;

namespace LinqToTwitter.Json
{

  /// <summary>
  /// The attribute names the same full type name that the static constructor resolves.
  /// </summary>
  [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.Json.ImageSize")]
  public class ImageSize_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
  {

    #region Private initializations
    /// <summary>
    /// Runs once, before the first use of any member; if resolution fails, every later use of the
    /// class throws TypeInitializationException.
    /// </summary>
    static ImageSize_Accessor() { m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",@"LinqToTwitter.Json.ImageSize"); }
    public ImageSize_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a) {}
    #endregion


    #region Fields
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    #endregion

    #region Accessor properties

    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType { get { return m_privateType;} }

    /// <summary>
    /// The returned shadow and the caller's reference share one target, so setters called through
    /// the shadow change that object.
    /// </summary>
    public static ImageSize_Accessor AttachShadow(object a) { return new ImageSize_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a,m_privateType)); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"type")]
    public string type {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_type@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_type", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_type@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_type", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"w")]
    public int w {
      // The boxed result is unboxed directly, so the cast must name int exactly; unboxing to any
      // other numeric type throws InvalidCastException.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_w@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (int) m_privateObject.Invoke(@"get_w", ___AccessorParmTypes, ___AccessorParmValues); }
      // value is boxed into the argument array, and typeof(int) picks the setter that takes an
      // int.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_w@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(int); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_w", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"h")]
    public int h {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_h@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (int) m_privateObject.Invoke(@"get_h", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_h@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(int); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_h", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"resize")]
    public string resize {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_resize@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (string) m_privateObject.Invoke(@"get_resize", ___AccessorParmTypes, ___AccessorParmValues); }
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_resize@1")]
      set { Type[] ___AccessorParmTypes = new Type[1]; object[] ___AccessorParmValues = new object[1]; ___AccessorParmTypes[0] = typeof(string); ___AccessorParmValues[0] = value; m_privateObject.Invoke(@"set_resize", ___AccessorParmTypes, ___AccessorParmValues); }
    }
    #endregion

    #region Accessor methods

    /// <summary>
    /// Invoked through m_privateType.InvokeStatic with no target instance, so it works before any
    /// shadow is attached. Both parameter types are listed so that the two-argument method is
    /// found. The dictionary and serializer are passed as given, null included. The result is cast
    /// to the real ImageSize, not to this shadow; to reach its private members, wrap it with
    /// AttachShadow.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Deserialize@2")]
    public static LinqToTwitter.Json.ImageSize Deserialize(System.Collections.Generic.IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer) { Type[] ___AccessorParmTypes = new Type[2]; object[] ___AccessorParmValues = new object[2]; ___AccessorParmTypes[0] = typeof(System.Collections.Generic.IDictionary<string, object>); ___AccessorParmTypes[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer); ___AccessorParmValues[0] = dictionary; ___AccessorParmValues[1] = serializer; return (LinqToTwitter.Json.ImageSize) m_privateType.InvokeStatic(@"Deserialize", ___AccessorParmTypes, ___AccessorParmValues); }
    #endregion


  }

}
