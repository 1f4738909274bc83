/*
 * Exposes the LitJson.OrderedDictionaryEnumerator type to tests by reflection. It also implements
 * IDictionaryEnumerator and IEnumerator, so the shadow itself can be used wherever such an
 * enumerator is expected. Each interface member forwards to the same-named member of the wrapped
 * object, so the shadow's position is the target's position. listEnumerator reads the target's
 * private list_enumerator field directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace LitJson
{

  /// <summary>
  /// The public members below have the signatures the two interfaces need, so they implement them
  /// implicitly; this shadow holds no enumeration state of its own.
  /// </summary>
  [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LitJson.OrderedDictionaryEnumerator")]
  public class OrderedDictionaryEnumerator_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IDictionaryEnumerator, IEnumerator
  {

    #region Private initializations
    static OrderedDictionaryEnumerator_Accessor() { m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9",@"LitJson.OrderedDictionaryEnumerator"); }
    public OrderedDictionaryEnumerator_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : base(a) {}
    #endregion


    #region Fields
    protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
    #endregion

    #region Accessor properties

    public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType { get { return m_privateType;} }

    public static OrderedDictionaryEnumerator_Accessor AttachShadow(object a) { return new OrderedDictionaryEnumerator_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a,m_privateType)); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Entry")]
    public System.Collections.DictionaryEntry Entry {
      // DictionaryEntry is a struct, so the boxed result is unboxed into a local copy, and
      // changing that copy does not touch the target.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Entry@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (System.Collections.DictionaryEntry) m_privateObject.Invoke(@"get_Entry", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Key")]
    public object Key {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Key@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (object) m_privateObject.Invoke(@"get_Key", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Value")]
    public object Value {
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Value@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (object) m_privateObject.Invoke(@"get_Value", ___AccessorParmTypes, ___AccessorParmValues); }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Current")]
    public object Current {
      // Like the other read-only members here, this has only a getter, because the interfaces
      // define no setter.
      [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Current@0")]
      get { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (object) m_privateObject.Invoke(@"get_Current", ___AccessorParmTypes, ___AccessorParmValues); }
    }
    #endregion

    #region Accessor methods

    /// <summary>
    /// Advances the target and unboxes its bool. Under the IEnumerator contract, Key, Value, Entry
    /// and Current are meaningful only after this has returned true.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"MoveNext@0")]
    public bool MoveNext() { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; return (bool) m_privateObject.Invoke(@"MoveNext", ___AccessorParmTypes, ___AccessorParmValues); }

    /// <summary>
    /// Forwarded as is; the position after the call is whatever the target's Reset sets.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Reset@0")]
    public void Reset() { Type[] ___AccessorParmTypes = new Type[0]; object[] ___AccessorParmValues = new object[0]; m_privateObject.Invoke(@"Reset", ___AccessorParmTypes, ___AccessorParmValues); }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"list_enumerator")]
    public System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, LitJson.JsonData>> listEnumerator {
      // GetField reads the private field by name and skips any property logic. If the declared
      // field type were a BaseShadow subclass, its static AttachShadow would be found and invoked
      // with a null target to wrap the value. Otherwise the raw field value is cast to the
      // declared interface type.
      get { object ___AccessorParm0 = m_privateObject.GetField(@"list_enumerator"); System.Type ___AccessorParm1 = typeof(System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, LitJson.JsonData>>); if (___AccessorParm1.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) { System.Reflection.MethodInfo ___AccessorParm2 = ___AccessorParm1.GetMethod("AttachShadow"); object[] ___AccessorParm3 = new object[]{___AccessorParm0}; ___AccessorParm0 = ___AccessorParm2.Invoke(null, ___AccessorParm3);}return (System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, LitJson.JsonData>>)(System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, LitJson.JsonData>>) ___AccessorParm0; 
      }
    }
    #endregion


  }

}
