/*
 * Wraps a LinqToTwitter.SavedSearch object so tests can read and write its properties by
 * reflection rather than direct member access. The static constructor resolves the target type
 * once into m_privateType. AttachShadow pairs an object with that type in a PrivateObject, and the
 * base class keeps it as m_privateObject. Each property then forwards to the target's get_ or set_
 * method by name, so every read and write reaches the wrapped object when it is called.
 */
namespace LinqToTwitter
{
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SavedSearch")]
public class SavedSearch_Accessor : BaseShadow
{
    
    /// <summary>
    /// Shared by every instance and set by the static constructor, which the runtime runs before
    /// AttachShadow or ShadowedType can read it.
    /// </summary>
    protected static PrivateType m_privateType;

    static SavedSearch_Accessor()
    {
        // The two literals join to the full type name LinqToTwitter.SavedSearch, which is looked
        // up in the assembly named by the first argument.
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "L" +
                "inqToTwitter.SavedSearch");
    }

    /// <summary>
    /// The PrivateObject passed in must already wrap the target; the base constructor stores it as
    /// m_privateObject, which every property below calls into.
    /// </summary>
    public SavedSearch_Accessor(PrivateObject a) : 
            base(a)
    {
    }

    /// <summary>
    /// Returns the shared resolved type so a caller can build another PrivateObject against the
    /// same type.
    /// </summary>
    public static PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }
    
    /// <summary>
    /// The object should be a SavedSearch, because later Invoke calls look up members of
    /// m_privateType by name on it.
    /// </summary>
    public static SavedSearch_Accessor AttachShadow(object a)
    {
        return new SavedSearch_Accessor(new PrivateObject(a, m_privateType));
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
    public SavedSearchType Type
    {
        // The number after @ matches the argument count, zero for a getter and one for a setter,
        // the same as the lengths of argTypes below.
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Invoke returns object, so the cast unboxes it to SavedSearchType and throws if the
            // wrapped getter returns null.
            return ((SavedSearchType)(this.m_privateObject.Invoke("get_Type", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // argTypes[0] must be the setter's declared parameter type so Invoke finds
            // set_Type(SavedSearchType); args[0] holds the boxed value in the same position.
            argTypes[0] = typeof(SavedSearchType);
            args[0] = value;
            this.m_privateObject.Invoke("set_Type", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
    public string ID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_ID", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_ID", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IDString")]
    public string IDString
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IDString@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_IDString", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IDString@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_IDString", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
    public string Name
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_Name", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_Name", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Query")]
    public string Query
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Query@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_Query", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Query@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_Query", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Postition")]
    public int Postition
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Postition@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // The lookup string must match the wrapped member's name as written, here Postition;
            // the int result is unboxed as in Type.
            return ((int)(this.m_privateObject.Invoke("get_Postition", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Postition@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(int);
            args[0] = value;
            this.m_privateObject.Invoke("set_Postition", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreatedAt")]
    public System.DateTime CreatedAt
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CreatedAt@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // CreatedAt is a DateTime here, while the SearchEntry wrapper types its CreatedAt as
            // DateTimeOffset; the setter's argTypes entry must follow this type for the lookup to
            // succeed.
            return ((System.DateTime)(this.m_privateObject.Invoke("get_CreatedAt", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CreatedAt@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(System.DateTime);
            args[0] = value;
            this.m_privateObject.Invoke("set_CreatedAt", argTypes, args);
        }
    }
}
}
