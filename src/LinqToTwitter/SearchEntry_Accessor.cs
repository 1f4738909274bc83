/*
 * Gives tests read and write access to the properties of a LinqToTwitter.SearchEntry object by
 * reflection, in the same way as the SavedSearch wrapper. The static constructor resolves the
 * target type once into m_privateType. AttachShadow wraps a given object in a PrivateObject bound
 * to that type, and the base class keeps it as m_privateObject. Every getter invokes the target's
 * get_ method with empty argument arrays and casts the returned object. Every setter invokes the
 * matching set_ method with a one-element type array and value array. No state is kept here beyond
 * the wrapped object and the shared type, so each read reflects the target at the moment of the
 * call.
 */
namespace LinqToTwitter
{
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;


[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SearchEntry")]
public class SearchEntry_Accessor : BaseShadow
{
    
    /// <summary>
    /// Static and shared by all instances of this wrapper; it is separate from the field of the
    /// same name in SavedSearch_Accessor, since each class declares its own.
    /// </summary>
    protected static PrivateType m_privateType;

    static SearchEntry_Accessor()
    {
        // Runs once, so m_privateType is set before AttachShadow or ShadowedType reads it; if
        // resolving the type throws, the runtime reports it as a TypeInitializationException on
        // first use of this class. The two literals join to LinqToTwitter.SearchEntry.
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "L" +
                "inqToTwitter.SearchEntry");
    }

    /// <summary>
    /// The PrivateObject passed in must already wrap a SearchEntry; the base class keeps it, and
    /// every property below calls through it.
    /// </summary>
    public SearchEntry_Accessor(PrivateObject a) : 
            base(a)
    {
    }

    /// <summary>
    /// Returns the shared resolved type, so a caller can wrap further SearchEntry objects with the
    /// same type information.
    /// </summary>
    public static PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }
    
    /// <summary>
    /// Example: AttachShadow(entry) builds new PrivateObject(entry, m_privateType), so a later read
    /// of FromUser becomes a reflective call to get_FromUser on entry.
    /// </summary>
    public static SearchEntry_Accessor AttachShadow(object a)
    {
        return new SearchEntry_Accessor(new PrivateObject(a, m_privateType));
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreatedAt")]
    public System.DateTimeOffset CreatedAt
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CreatedAt@0")]
        get
        {
            // Zero-length arrays make Invoke pick the getter that takes no parameters; the
            // DateTimeOffset cast then unboxes the result and would throw if the call returned
            // null.
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((System.DateTimeOffset)(this.m_privateObject.Invoke("get_CreatedAt", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CreatedAt@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // The parameter type here is DateTimeOffset, not the DateTime used by SavedSearch, and
            // argTypes[0] has to agree with it for the lookup to find set_CreatedAt.
            argTypes[0] = typeof(System.DateTimeOffset);
            args[0] = value;
            this.m_privateObject.Invoke("set_CreatedAt", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Entities")]
    public Entities Entities
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Entities@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((Entities)(this.m_privateObject.Invoke("get_Entities", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Entities@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // typeof(Entities) must be the exact parameter type of set_Entities for Invoke to
            // select that method; args[0] is passed in the matching position.
            argTypes[0] = typeof(Entities);
            args[0] = value;
            this.m_privateObject.Invoke("set_Entities", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FromUser")]
    public string FromUser
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FromUser@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Because string is a reference type, a null returned by the wrapped getter comes back
            // as null rather than throwing.
            return ((string)(this.m_privateObject.Invoke("get_FromUser", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FromUser@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_FromUser", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FromUserID")]
    public ulong FromUserID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FromUserID@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Unboxing needs the exact boxed type, so the wrapped getter must return a ulong; any
            // other numeric type fails here with an InvalidCastException.
            return ((ulong)(this.m_privateObject.Invoke("get_FromUserID", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FromUserID@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            // Assigning value to args[0] boxes the ulong, and typeof(ulong) in argTypes[0] lets
            // Invoke match set_FromUserID(ulong).
            argTypes[0] = typeof(ulong);
            args[0] = value;
            this.m_privateObject.Invoke("set_FromUserID", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FromUserName")]
    public string FromUserName
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FromUserName@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // FromUserName is read on its own; this wrapper neither derives it from FromUser nor
            // checks that the two agree.
            return ((string)(this.m_privateObject.Invoke("get_FromUserName", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FromUserName@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_FromUserName", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Geo")]
    public Geometry Geo
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Geo@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // The cast to Geometry fails at run time if the wrapped member returns an object of
            // another type.
            return ((Geometry)(this.m_privateObject.Invoke("get_Geo", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Geo@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(Geometry);
            args[0] = value;
            this.m_privateObject.Invoke("set_Geo", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
    public ulong ID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Unlike SavedSearch_Accessor, whose ID is a string, ID here is a ulong, so this
            // getter unboxes and the setter below declares typeof(ulong).
            return ((ulong)(this.m_privateObject.Invoke("get_ID", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(ulong);
            args[0] = value;
            this.m_privateObject.Invoke("set_ID", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsoLanguageCode")]
    public string IsoLanguageCode
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsoLanguageCode@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // The language code is passed through as the wrapped string, with no format check in
            // this wrapper.
            return ((string)(this.m_privateObject.Invoke("get_IsoLanguageCode", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsoLanguageCode@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_IsoLanguageCode", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MetaData")]
    public SearchMetaData MetaData
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MetaData@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Each read invokes get_MetaData again, so two reads can differ if the wrapped object
            // changes between them.
            return ((SearchMetaData)(this.m_privateObject.Invoke("get_MetaData", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MetaData@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(SearchMetaData);
            args[0] = value;
            this.m_privateObject.Invoke("set_MetaData", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileImageUrl")]
    public string ProfileImageUrl
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileImageUrl@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // ProfileImageUrl and ProfileImageUrlHttps are separate members on the wrapped object,
            // and setting one through this wrapper leaves the other as it was.
            return ((string)(this.m_privateObject.Invoke("get_ProfileImageUrl", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileImageUrl@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_ProfileImageUrl", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileImageUrlHttps")]
    public string ProfileImageUrlHttps
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileImageUrlHttps@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_ProfileImageUrlHttps", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileImageUrlHttps@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            // The string goes to set_ProfileImageUrlHttps unchanged; null and empty strings are
            // sent as given.
            this.m_privateObject.Invoke("set_ProfileImageUrlHttps", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Source")]
    public string Source
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Source@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // Source is fetched with the same empty argument arrays that every getter in this
            // wrapper uses.
            return ((string)(this.m_privateObject.Invoke("get_Source", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Source@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_Source", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Text")]
    public string Text
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Text@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_Text", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Text@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            // The value reaches set_Text only through Invoke, so a mismatch between argTypes[0]
            // and the wrapped setter's parameter type surfaces as a reflection error at run time.
            this.m_privateObject.Invoke("set_Text", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToUser")]
    public string ToUser
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ToUser@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // The To properties have the same types as the From ones: ToUser and ToUserName are
            // strings, ToUserID is a ulong.
            return ((string)(this.m_privateObject.Invoke("get_ToUser", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ToUser@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            this.m_privateObject.Invoke("set_ToUser", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToUserID")]
    public ulong ToUserID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ToUserID@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            // As with FromUserID, this unboxes to ulong, so a null from the wrapped getter throws
            // a NullReferenceException at the cast.
            return ((ulong)(this.m_privateObject.Invoke("get_ToUserID", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ToUserID@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(ulong);
            args[0] = value;
            this.m_privateObject.Invoke("set_ToUserID", argTypes, args);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ToUserName")]
    public string ToUserName
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ToUserName@0")]
        get
        {
            System.Type[] argTypes = new System.Type[0];
            object[] args = new object[0];
            return ((string)(this.m_privateObject.Invoke("get_ToUserName", argTypes, args)));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ToUserName@1")]
        set
        {
            System.Type[] argTypes = new System.Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(string);
            args[0] = value;
            // The value is forwarded to set_ToUserName, and the result of Invoke is discarded, as
            // in every setter here.
            this.m_privateObject.Invoke("set_ToUserName", argTypes, args);
        }
    }
}
}
