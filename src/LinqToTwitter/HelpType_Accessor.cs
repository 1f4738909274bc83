/*
 * Exposes the HelpType enum to tests through MSTest reflection helpers instead of direct
 * references. A static PrivateType, bound once by assembly-qualified name, serves the static
 * members, and a per-instance PrivateObject from BaseShadow serves the instance field. The static
 * getters read the named enum members, and value__ reads or writes the underlying integer of one
 * wrapped enum value.
 */
namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Reflection;
    using global::System.Collections.Generic;
    using global::System.Collections;
    using global::System.Linq.Expressions;
    using global::LinqToTwitter;

[ShadowingAttribute("LinqToTwitter.HelpType")]
public class HelpType_Accessor : BaseShadow {

    /// <summary>
    /// Shared by every instance; this is the only link from the static members to the real type.
    /// </summary>
    protected static PrivateType m_privateType;

    /// <summary>
    /// If the named assembly or type cannot be loaded here, the first use of this class fails with
    /// a TypeInitializationException.
    /// </summary>
    static HelpType_Accessor() {
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.HelpType");
    }

    public HelpType_Accessor(PrivateObject privateObject) : 
            base(privateObject) {
    }

    /// <summary>
    /// Builds a PrivateObject around a freshly created HelpType; for an enum that is a boxed
    /// default value of zero.
    /// </summary>
    public HelpType_Accessor() : 
            base(new PrivateObject(m_privateType.ReferencedType)) {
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
    public static HelpType_Accessor AttachShadow(System.Object target) {
        // The target must be a HelpType value, because it is paired with this class's PrivateType.
        return new HelpType_Accessor(new PrivateObject(target, m_privateType));
    }

    /// <summary>
    /// value__ is the runtime's backing field of an enum, so this reads and writes the integer
    /// behind the wrapped value.
    /// </summary>
    [ShadowingAttribute("value__")]
    public System.Int32 value__ {
        get {
            return ((System.Int32)(m_privateObject.GetField("value__")));
        }
        set {
            m_privateObject.SetField("value__", value);
        }
    }

    [ShadowingAttribute("Test")]
    public static HelpType Test {
        get {
            // Enum members are static fields, so each is fetched by name and unboxed to HelpType.
            return ((LinqToTwitter.HelpType)(m_privateType.GetStaticField("Test")));
        }
    }

    [ShadowingAttribute("Configuration")]
    public static HelpType Configuration {
        get {
            return ((LinqToTwitter.HelpType)(m_privateType.GetStaticField("Configuration")));
        }
    }

    [ShadowingAttribute("Languages")]
    public static HelpType Languages {
        get {
            return ((LinqToTwitter.HelpType)(m_privateType.GetStaticField("Languages")));
        }
    }
}
}
