/*
 * Wraps four types from the LinqToTwitter assembly in test-side accessor classes, so unit tests
 * can reach their non-public members by reflection. Each accessor keeps a static PrivateType,
 * resolved once by assembly and type name, for static calls. It also holds the inherited
 * PrivateObject around one live instance for instance calls. Every wrapped property or method
 * packs its argument types and values into parallel arrays and calls the target member by name,
 * then casts the object that comes back. Tests get a wrapper either through AttachShadow on an
 * existing object or through a constructor that takes a ready PrivateObject.
 */
namespace LinqToTwitter.Json
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using LinqToTwitter.Json;
    
    
    /// <summary>
    /// Shadow over LinqToTwitter.Json.Trend: one static Deserialize call plus five string
    /// properties, each forwarded by name to the wrapped object.
    /// </summary>
    [Shadowing("LinqToTwitter.Json.Trend")]
    public class Trend_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every Trend_Accessor instance. It serves both the static Deserialize call and
        /// the construction of PrivateObject wrappers in AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;

        static Trend_Accessor()
        {
            // Resolves the target type from a full strong assembly name plus type name. If that
            // name does not match the assembly the tests can load, the type cannot be resolved and
            // no member of this accessor can work.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.Trend");
        }

        /// <summary>
        /// Expects a PrivateObject already bound to a Trend instance; the base class keeps it as
        /// m_privateObject, which all instance property calls below use.
        /// </summary>
        public Trend_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        /// Exposes the resolved PrivateType so tests can make their own static reflective calls on
        /// Trend.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }

        /// <summary>
        /// Pairs the given object with m_privateType, so the object must be a Trend (or derived)
        /// instance for later member lookups to succeed.
        /// </summary>
        public static Trend_Accessor AttachShadow(object a)
        {
            return (new Trend_Accessor(new PrivateObject(a, m_privateType)));
        }
        [Shadowing("Deserialize@2")]
        public static global::LinqToTwitter.Json.Trend Deserialize(global::System.Collections.Generic.IDictionary<string, object> dictionary, global::System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // paramTypes and paramValues are parallel: index 0 is the dictionary, index 1 the
            // serializer. The type array picks the exact overload, so it must match the target
            // signature even when a value passed in is null.
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(global::System.Collections.Generic.IDictionary<string, object>);
            paramTypes[1] = typeof(global::System.Web.Script.Serialization.JavaScriptSerializer);
            paramValues[0] = dictionary;
            paramValues[1] = serializer;
            // The result of the reflective call is cast back to the real Trend type. Tests receive
            // the actual object, not another accessor.
            return ((global::LinqToTwitter.Json.Trend)(m_privateType.InvokeStatic("Deserialize", paramTypes, paramValues)));
        }

        /// <summary>
        /// Reads and writes go through the property's get_query and set_query methods by name, so
        /// any logic inside those accessors on Trend still runs.
        /// </summary>
        [Shadowing("query")]
        public string query
        {
            [Shadowing("get_query@0")]
            get
            {
                // Empty arrays select the parameterless getter; if the target lacks a member with
                // this name and signature, the lookup fails at run time.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_query", paramTypes, paramValues)));
            }
            [Shadowing("set_query@1")]
            set
            {
                // A single string parameter selects set_query. Passing null as the value is still
                // matched by the declared typeof(string).
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_query", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Same by-name getter and setter forwarding as query, aimed at get_name and set_name.
        /// </summary>
        [Shadowing("name")]
        public string name
        {
            [Shadowing("get_name@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_name", paramTypes, paramValues)));
            }
            [Shadowing("set_name@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_name", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards to get_url and set_url on the wrapped Trend in the same way.
        /// </summary>
        [Shadowing("url")]
        public string url
        {
            [Shadowing("get_url@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_url", paramTypes, paramValues)));
            }
            [Shadowing("set_url@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_url", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards to get_events and set_events; the shadow types the value as string, matching
        /// the target signature.
        /// </summary>
        [Shadowing("events")]
        public string events
        {
            [Shadowing("get_events@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_events", paramTypes, paramValues)));
            }
            [Shadowing("set_events@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_events", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards to get_promoted_content and set_promoted_content; the name keeps its underscore
        /// because lookup is by exact member name.
        /// </summary>
        [Shadowing("promoted_content")]
        public string promoted_content
        {
            [Shadowing("get_promoted_content@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_promoted_content", paramTypes, paramValues)));
            }
            [Shadowing("set_promoted_content@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_promoted_content", paramTypes, paramValues);
            }
        }
    }
}
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using LinqToTwitter;
    
    
    /// <summary>
    /// Shadow over LinqToTwitter.InMemoryCredentials. Its members are virtual so that
    /// SessionStateCredentials_Accessor can override them. It also implements the credentials
    /// accessor interface, so tests can treat the two credential shadows alike.
    /// </summary>
    [Shadowing("LinqToTwitter.InMemoryCredentials")]
    public class InMemoryCredentials_Accessor : BaseShadow, global::LinqToTwitter.IOAuthCredentials_Accessor
    {
        
        /// <summary>
        /// Resolves only InMemoryCredentials; the derived accessor declares its own field of the
        /// same name for its own target type.
        /// </summary>
        protected static PrivateType m_privateType;

        static InMemoryCredentials_Accessor()
        {
            // Uses the same assembly name as the other accessors here; only the type name differs.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.InMemoryCredentials");
        }

        public InMemoryCredentials_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }

        /// <summary>
        /// Returns the base-class accessor even when the object is a SessionStateCredentials. Calls
        /// then resolve members against InMemoryCredentials, not the derived type.
        /// </summary>
        public static InMemoryCredentials_Accessor AttachShadow(object a)
        {
            return (new InMemoryCredentials_Accessor(new PrivateObject(a, m_privateType)));
        }
        /// <summary>
        /// Forwards the single string to Load on the wrapped object. Any change that Load makes to
        /// the credential fields shows up through the properties below.
        /// </summary>
        [Shadowing("Load@1")]
        public virtual void Load(string credentialString)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = credentialString;
            m_privateObject.Invoke("Load", paramTypes, paramValues);
        }

        /// <summary>
        /// Overrides object.ToString on the shadow so that printing it returns the wrapped object's
        /// ToString result, not the accessor's type name.
        /// </summary>
        [Shadowing("ToString@0")]
        public override string ToString()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", paramTypes, paramValues)));
        }

        /// <summary>
        /// Virtual so that a reference typed as this accessor still dispatches to the
        /// SessionStateCredentials_Accessor override when the wrapper is that derived shadow.
        /// </summary>
        [Shadowing("ConsumerKey")]
        public virtual string ConsumerKey
        {
            [Shadowing("get_ConsumerKey@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConsumerKey", paramTypes, paramValues)));
            }
            [Shadowing("set_ConsumerKey@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ConsumerKey", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards get_ConsumerSecret and set_ConsumerSecret by name, one string argument on set.
        /// </summary>
        [Shadowing("ConsumerSecret")]
        public virtual string ConsumerSecret
        {
            [Shadowing("get_ConsumerSecret@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConsumerSecret", paramTypes, paramValues)));
            }
            [Shadowing("set_ConsumerSecret@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ConsumerSecret", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards get_OAuthToken and set_OAuthToken by name on the wrapped credentials.
        /// </summary>
        [Shadowing("OAuthToken")]
        public virtual string OAuthToken
        {
            [Shadowing("get_OAuthToken@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthToken", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthToken@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_OAuthToken", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards get_AccessToken and set_AccessToken by name on the wrapped credentials.
        /// </summary>
        [Shadowing("AccessToken")]
        public virtual string AccessToken
        {
            [Shadowing("get_AccessToken@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_AccessToken", paramTypes, paramValues)));
            }
            [Shadowing("set_AccessToken@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_AccessToken", paramTypes, paramValues);
            }
        }
    }
}
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using LinqToTwitter;
    
    
    /// <summary>
    /// Shadow over LinqToTwitter.SessionStateCredentials. It inherits Load and ToString forwarding,
    /// overrides the four credential properties, and adds access to the private session field.
    /// </summary>
    [Shadowing("LinqToTwitter.SessionStateCredentials")]
    public class SessionStateCredentials_Accessor : InMemoryCredentials_Accessor
    {
        
        /// <summary>
        /// Hides the base class's static field of the same name, so static members declared here
        /// resolve SessionStateCredentials while inherited ones still use InMemoryCredentials.
        /// </summary>
        protected static PrivateType m_privateType;

        static SessionStateCredentials_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.SessionStateCredentials");
        }

        /// <summary>
        /// Passes the PrivateObject up unchanged; the base class stores it, and both levels of
        /// accessor share that single instance wrapper.
        /// </summary>
        public SessionStateCredentials_Accessor(PrivateObject a)
            : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }

        public static SessionStateCredentials_Accessor AttachShadow(object a)
        {
            // Binds the object to the SessionStateCredentials type, so field lookups such as
            // m_session search that class and not its base.
            return (new SessionStateCredentials_Accessor(new PrivateObject(a, m_privateType)));
        }
        /// <summary>
        /// The override calls the same member names as the base version. What differs is that the
        /// PrivateObject was built against the derived type by this class's AttachShadow.
        /// </summary>
        [Shadowing("ConsumerKey")]
        public override string ConsumerKey
        {
            [Shadowing("get_ConsumerKey@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConsumerKey", paramTypes, paramValues)));
            }
            [Shadowing("set_ConsumerKey@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ConsumerKey", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards to the derived type's ConsumerSecret getter and setter by name.
        /// </summary>
        [Shadowing("ConsumerSecret")]
        public override string ConsumerSecret
        {
            [Shadowing("get_ConsumerSecret@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_ConsumerSecret", paramTypes, paramValues)));
            }
            [Shadowing("set_ConsumerSecret@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ConsumerSecret", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards to the derived type's OAuthToken getter and setter by name.
        /// </summary>
        [Shadowing("OAuthToken")]
        public override string OAuthToken
        {
            [Shadowing("get_OAuthToken@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_OAuthToken", paramTypes, paramValues)));
            }
            [Shadowing("set_OAuthToken@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_OAuthToken", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Forwards to the derived type's AccessToken getter and setter by name.
        /// </summary>
        [Shadowing("AccessToken")]
        public override string AccessToken
        {
            [Shadowing("get_AccessToken@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_AccessToken", paramTypes, paramValues)));
            }
            [Shadowing("set_AccessToken@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_AccessToken", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Reads and writes the private field directly with GetField and SetField, bypassing any
        /// property logic. Tests can use it to inject or inspect the HttpSessionState the
        /// credentials use.
        /// </summary>
        [Shadowing("m_session")]
        public global::System.Web.SessionState.HttpSessionState m_session
        {
            get
            {
                return ((global::System.Web.SessionState.HttpSessionState)(m_privateObject.GetField("m_session")));
            }
            set
            {
                m_privateObject.SetField("m_session", value);
            }
        }
    }
}
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
            using System.Reflection;
    
    
    /// <summary>
    /// Shadow over LinqToTwitter.UserType. It exposes an int field named value__ and eight static
    /// fields typed as UserType, read through the shared PrivateType.
    /// </summary>
    [Shadowing("LinqToTwitter.UserType")]
    public class UserType_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static UserType_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.UserType");
        }

        public UserType_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        /// Builds a new instance of the referenced type from m_privateType instead of wrapping an
        /// existing one, so the static constructor must already have run.
        /// </summary>
        public UserType_Accessor()
            : base(new PrivateObject(m_privateType.ReferencedType))
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return (m_privateType);
            }
        }

        public static UserType_Accessor AttachShadow(object a)
        {
            return (new UserType_Accessor(new PrivateObject(a, m_privateType)));
        }
        /// <summary>
        /// value__ is the name the runtime gives an enum's underlying integer field. Setting it
        /// through SetField changes the value held by the wrapped instance, not a copy held by the
        /// shadow.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Static fields are read through m_privateType with GetStaticField, with no instance
        /// needed. The result is cast to the real UserType, so tests can compare it directly with
        /// values used by the library.
        /// </summary>
        [Shadowing("Friends")]
        public static global::LinqToTwitter.UserType Friends
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Friends")));
            }
        }

        [Shadowing("Followers")]
        public static global::LinqToTwitter.UserType Followers
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Followers")));
            }
        }

        [Shadowing("Show")]
        public static global::LinqToTwitter.UserType Show
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Show")));
            }
        }

        [Shadowing("Categories")]
        public static global::LinqToTwitter.UserType Categories
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Categories")));
            }
        }

        /// <summary>
        /// Read by exact field name, like the other static members; renaming the field on UserType
        /// breaks the lookup at run time, not at compile time.
        /// </summary>
        [Shadowing("Category")]
        public static global::LinqToTwitter.UserType Category
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Category")));
            }
        }

        [Shadowing("CategoryStatus")]
        public static global::LinqToTwitter.UserType CategoryStatus
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("CategoryStatus")));
            }
        }

        [Shadowing("Lookup")]
        public static global::LinqToTwitter.UserType Lookup
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Lookup")));
            }
        }

        /// <summary>
        /// Same static-field read as the members above, for the Search field.
        /// </summary>
        [Shadowing("Search")]
        public static global::LinqToTwitter.UserType Search
        {
            get
            {
                return ((global::LinqToTwitter.UserType)(m_privateType.GetStaticField("Search")));
            }
        }
    }
}
