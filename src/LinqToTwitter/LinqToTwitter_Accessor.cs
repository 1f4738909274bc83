/*
 * Gives unit tests reflective access to non-public members of LinqToTwitter's TwitterQueryable<T>,
 * Help, Relationship and ExpressionTreeHelpers, and of LitJson's WriterContext. Each accessor
 * keeps one static PrivateType naming its target type, used for static calls through InvokeStatic.
 * Instance members go through the m_privateObject field inherited from BaseShadow, a PrivateObject
 * wrapping a real target instance. A test must get an accessor from AttachShadow(target) or the
 * constructor before touching any instance member. Every forwarded call passes a member name with
 * matching type and argument arrays and casts the returned object, so type mismatches show up only
 * at run time.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    ///Accessor for  type .
    ///This allows you to access private members on LinqToTwitter.TwitterQueryable`1
    ///Contains all of the access methods for the class.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TwitterQueryable`1")]
    public  class TwitterQueryable_Accessor<T> : BaseShadow, IOrderedQueryable<T>, IQueryable<T>, IEnumerable<T>, IEnumerable, IQueryable, IOrderedQueryable
    {
        #region Fields
        /// <summary>
        /// This is used to keep the accessor as Type only
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", BaseShadow.GetTargetType(typeof(TwitterQueryable_Accessor<>).MakeGenericType(typeof(T))).FullName);
        #endregion
        /// <summary>
        /// Initializes a new instance of the TwitterQueryable_Accessor class that contains the specifed 
        /// PrivateObject. The core constructor that all the rest of the constructors sets the base's 
        /// m_privateObject to.
        /// </summary>
        /// <param name="obj">PrivateObject to contain</param>
        public TwitterQueryable_Accessor(PrivateObject obj) : base(obj)
        {
        }

        #region Factory anding Static Methods
        /// <summary>
        /// Gets the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Hands out the same static PrivateType the accessor uses internally, so a test can
            // make its own PrivateObject or static invocation against the target type without
            // going through this class.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to a specifed object.
        /// </summary>
        /// <param name="value">The object to which a shadow is to be attached.</param>
        public static TwitterQueryable_Accessor<T> AttachShadow(Object value)
        {
            // Wraps the given instance in a PrivateObject bound to m_privateType, so member
            // lookups run against the shadowed type. The value should be an instance of that type
            // for the forwarded calls to resolve. Each call builds a new accessor around the same
            // underlying object, so state changes made through one accessor are seen through any
            // other wrapping that object.
            return new TwitterQueryable_Accessor<T>(new PrivateObject(value, m_privateType));
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// The attribute string names the target member this accessor stands for. In every
        /// attribute in this file, the number after "@" equals the parameter count of the forwarded
        /// method: 0 for getters, 1 for setters.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ElementType")]
        public System.Type ElementType
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ElementType@0")]
            get
            {
                // Zero-length arrays ask reflection for the overload that takes no parameters,
                // which is the shape of a property getter.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Properties are reached through their get_ accessor method by name, and the
                // object result is cast back to Type. A null result passes through the reference
                // cast unchanged.
                return (global::System.Type)(m_privateObject.Invoke("get_ElementType", paramTypes, args));
            }
        }
        #endregion
        #region Accessor methods
        /// <summary>
        /// Forwards enumeration to the wrapped queryable, so iterating this accessor runs whatever
        /// enumeration the target itself performs.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetEnumerator@0")]
        public System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            Type[] paramTypes = new Type[0];
            Object[] args = new Object[0];

            // Shadow
            object result = m_privateObject.Invoke("GetEnumerator", paramTypes, args);

            // Only a return type that derives from BaseShadow is itself an accessor. For such a
            // type, the raw object would need wrapping before callers could use it through that
            // accessor's members.
            Type type = typeof(global::System.Collections.Generic.IEnumerator<T>);
            if (type.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
            {
                // AttachShadow is looked up by name as a public static method on the return type
                // and invoked with a null target because it is static. The raw result is its only
                // argument, and the accessor it returns replaces result before the final cast.
                MethodInfo method = type.GetMethod("AttachShadow");
                Object[] NewArgs = { result };
                result = method.Invoke(null, NewArgs);
            }

            // return shadow
            return (global::System.Collections.Generic.IEnumerator<T>)result;
        }

        /// <summary>
        /// Stands in for the target's explicit IEnumerable.GetEnumerator. The member name carries
        /// the full interface qualifier because explicitly implemented members are named that way
        /// in metadata, and a plain "GetEnumerator" lookup would select the generic method instead.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("System.Collections.IEnumerable.GetEnumerator@0")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // No parameter types means the parameterless, interface-qualified method is chosen.
            // The non-generic enumerator it returns is handed back without any wrapping.
            Type[] paramTypes = new Type[0];
            Object[] args = new Object[0];

            // Shadow
            return (global::System.Collections.IEnumerator)m_privateObject.Invoke("System.Collections.IEnumerable.GetEnumerator", paramTypes, args);
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Exposes the target's query provider for both reading and replacement. Setting it changes
        /// the provider the wrapped queryable reports from then on.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Provider")]
        public System.Linq.IQueryProvider Provider
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Provider@0")]
            get
            {
                // Same parameterless-getter lookup as ElementType, with the result cast to
                // IQueryProvider.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::System.Linq.IQueryProvider)(m_privateObject.Invoke("get_Provider", paramTypes, args));
            }
            // Setter shadows take exactly one parameter, which matches the "@1" in the attribute.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Provider@1")]
            set
            {
                // The explicit parameter type lets set_Provider(IQueryProvider) be found even when
                // value is null, because a null argument carries no runtime type that reflection
                // could match on. Example: Provider = null still resolves the setter through
                // paramTypes[0] and passes null through args[0].
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(global::System.Linq.IQueryProvider);
                args[0] = value;
                m_privateObject.Invoke("set_Provider", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Gives read and write access to the expression tree held by the wrapped queryable.
        /// Replacing it changes the query that later enumeration of the target would run.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Expression")]
        public System.Linq.Expressions.Expression Expression
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Expression@0")]
            get
            {
                // Empty arrays select get_Expression with no arguments, and the result is cast
                // back to Expression.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::System.Linq.Expressions.Expression)(m_privateObject.Invoke("get_Expression", paramTypes, args));
            }
            // Assigning through this setter writes straight into the wrapped instance, not into a
            // copy held by the accessor.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Expression@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                // Declaring the parameter as Expression keeps the lookup matched to the setter's
                // signature whatever concrete expression subclass, or null, is passed as value.
                paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
                args[0] = value;
                m_privateObject.Invoke("set_Expression", paramTypes, args);
            }
        }
        #endregion
    }
}

namespace LinqToTwitter
{
    /// <summary>
    ///Accessor for  type .
    ///This allows you to access private members on LinqToTwitter.Help
    ///Contains all of the access methods for the class.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Help")]
    public  class Help_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is used to keep the accessor as Type only
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Help");
        #endregion
        /// <summary>
        /// Initializes a new instance of the Help_Accessor class that contains the specifed 
        /// PrivateObject. The core constructor that all the rest of the constructors sets the base's 
        /// m_privateObject to.
        /// </summary>
        /// <param name="obj">PrivateObject to contain</param>
        public Help_Accessor(PrivateObject obj) : base(obj)
        {
        }

        #region Factory anding Static Methods
        /// <summary>
        /// Gets the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Shares the same PrivateType every Help_Accessor uses for static calls.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to a specifed object.
        /// </summary>
        /// <param name="value">The object to which a shadow is to be attached.</param>
        public static Help_Accessor AttachShadow(Object value)
        {
            // Wraps an existing Help instance so its properties below can be read or set by name.
            return new Help_Accessor(new PrivateObject(value, m_privateType));
        }
        #endregion
        #region Accessor methods
        /// <summary>
        /// Static members need no wrapped instance, so a test can call Help_Accessor.Create
        /// directly without attaching to a Help object first.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Create@1")]
        public static global::LinqToTwitter.Help Create(System.Xml.Linq.XElement help)
        {
            Type[] paramTypes = new Type[1];
            Object[] args = new Object[1];

            // Shadow
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            // The XElement argument is passed as is. What Create does with a null or unexpected
            // element depends entirely on the target method.
            args[0] = help;
            // InvokeStatic runs on the target type through m_privateType. The cast assumes Create
            // returns a Help or null.
            return (global::LinqToTwitter.Help)m_privateType.InvokeStatic("Create", paramTypes, args);
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Shadows the HelpType property of the wrapped Help object.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public global::LinqToTwitter.HelpType Type
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get
            {
                // Parameterless lookup of get_Type. The boxed enum returned by reflection is
                // unboxed back to HelpType by the cast.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::LinqToTwitter.HelpType)(m_privateObject.Invoke("get_Type", paramTypes, args));
            }
            // Writes the enum value back through set_Type on the wrapped instance.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                // typeof(HelpType) pins the setter overload. The enum value is boxed when stored
                // in the object array.
                paramTypes[0] = typeof(global::LinqToTwitter.HelpType);
                args[0] = value;
                m_privateObject.Invoke("set_Type", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// A bool property, so the cast in the getter unboxes the result. A null result would fail
        /// that cast.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OK")]
        public bool OK
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OK@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_OK", paramTypes, args));
            }
            // The bool is boxed into args[0], and paramTypes[0] declares it as bool so
            // set_OK(bool) is matched.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OK@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_OK", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Shadows the Configuration object held by the wrapped Help.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Configuration")]
        public global::LinqToTwitter.Configuration Configuration
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Configuration@0")]
            get
            {
                // Getter lookup with no parameters, cast to Configuration. A null result passes
                // through the reference cast.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::LinqToTwitter.Configuration)(m_privateObject.Invoke("get_Configuration", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Configuration@1")]
            set
            {
                // Declaring the parameter as Configuration lets a null value still select
                // set_Configuration.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(global::LinqToTwitter.Configuration);
                args[0] = value;
                m_privateObject.Invoke("set_Configuration", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Gives access to the Help object's language list. Whether the list returned is the
        /// target's own instance depends on the target getter.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Languages")]
        public global::System.Collections.Generic.List<global::LinqToTwitter.Language> Languages
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Languages@0")]
            get
            {
                // No-argument invocation of get_Languages, cast to List<Language>.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::System.Collections.Generic.List<global::LinqToTwitter.Language>)(m_privateObject.Invoke("get_Languages", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Languages@1")]
            set
            {
                // The generic list type is spelled out in full because reflection matches
                // parameter types exactly.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(global::System.Collections.Generic.List<global::LinqToTwitter.Language>);
                args[0] = value;
                m_privateObject.Invoke("set_Languages", paramTypes, args);
            }
        }
        #endregion
    }
}

namespace LinqToTwitter
{
    /// <summary>
    ///Accessor for  type .
    ///This allows you to access private members on LinqToTwitter.Relationship
    ///Contains all of the access methods for the class.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Relationship")]
    public  class Relationship_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is used to keep the accessor as Type only
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Relationship");
        #endregion
        /// <summary>
        /// Initializes a new instance of the Relationship_Accessor class that contains the specifed 
        /// PrivateObject. The core constructor that all the rest of the constructors sets the base's 
        /// m_privateObject to.
        /// </summary>
        /// <param name="obj">PrivateObject to contain</param>
        public Relationship_Accessor(PrivateObject obj) : base(obj)
        {
        }

        #region Factory anding Static Methods
        /// <summary>
        /// Gets the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Shares the PrivateType that CreateRelationship uses for its static call.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to a specifed object.
        /// </summary>
        /// <param name="value">The object to which a shadow is to be attached.</param>
        public static Relationship_Accessor AttachShadow(Object value)
        {
            // Wraps an existing Relationship so the properties below read and write that object.
            return new Relationship_Accessor(new PrivateObject(value, m_privateType));
        }
        #endregion
        #region Accessor methods
        /// <summary>
        /// Static entry point, so a test can build a Relationship from XML without any existing
        /// instance or accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateRelationship@1")]
        public static global::LinqToTwitter.Relationship CreateRelationship(System.Xml.Linq.XElement relationshipXml)
        {
            Type[] paramTypes = new Type[1];
            Object[] args = new Object[1];

            // Shadow
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            // The XML element is forwarded unchanged, and any handling of missing elements or
            // attributes belongs to the target method.
            args[0] = relationshipXml;
            // Runs the static method on the Relationship type. The cast assumes the result is a
            // Relationship or null.
            return (global::LinqToTwitter.Relationship)m_privateType.InvokeStatic("CreateRelationship", paramTypes, args);
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// String property shadow. Both directions go through get_ID and set_ID on the wrapped
        /// instance.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                // Parameterless lookup, then a reference cast to string, which lets null through.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (string)(m_privateObject.Invoke("get_ID", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                // The declared string parameter type keeps the setter lookup working when value is
                // null.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ID", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Shadows ScreenName, following the same string get and set pattern as ID.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                // No-argument getter invocation by the get_ScreenName name.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (string)(m_privateObject.Invoke("get_ScreenName", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                // A one-element array holds the single string argument for set_ScreenName.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_ScreenName", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Shadows Name the same way as the other string properties.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
        public string Name
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
            get
            {
                // Reads Name through its getter method, cast to string.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (string)(m_privateObject.Invoke("get_Name", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
            set
            {
                // The string parameter type lets a null Name be forwarded to the setter.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Name", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Bool property. Its getter result is unboxed, so a non-bool result would fail the cast.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Following")]
        public bool Following
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Following@0")]
            get
            {
                // Parameterless lookup of get_Following.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_Following", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Following@1")]
            set
            {
                // The value is boxed into args[0] and matched as a bool parameter.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_Following", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Another bool shadow, handled exactly like Following.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FollowedBy")]
        public bool FollowedBy
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FollowedBy@0")]
            get
            {
                // No-argument invocation of get_FollowedBy.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_FollowedBy", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FollowedBy@1")]
            set
            {
                // A one-element array carries the boxed bool to set_FollowedBy.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_FollowedBy", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// A nullable bool. A boxed Nullable with no value arrives as null, and casting null to
        /// bool? yields a null result rather than an exception, so an unset value reads back as
        /// null.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Blocking")]
        public global::System.Nullable<bool> Blocking
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Blocking@0")]
            get
            {
                // Parameterless getter lookup. The cast to Nullable<bool> accepts either a boxed
                // bool or null.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::System.Nullable<bool>)(m_privateObject.Invoke("get_Blocking", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Blocking@1")]
            set
            {
                // Boxing a bool? produces either a boxed bool or null, so the runtime argument
                // alone cannot show the Nullable<bool> parameter type. The explicit typeof keeps
                // set_Blocking matched in both cases, for example value = null or value = true.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(global::System.Nullable<bool>);
                args[0] = value;
                m_privateObject.Invoke("set_Blocking", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// A nullable bool with the same null-in, null-out handling as Blocking.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NotificationsEnabled")]
        public global::System.Nullable<bool> NotificationsEnabled
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NotificationsEnabled@0")]
            get
            {
                // Getter invocation whose null result becomes a bool? with no value.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::System.Nullable<bool>)(m_privateObject.Invoke("get_NotificationsEnabled", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NotificationsEnabled@1")]
            set
            {
                // As with Blocking, the declared Nullable<bool> type picks the setter even when
                // value is null.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(global::System.Nullable<bool>);
                args[0] = value;
                m_privateObject.Invoke("set_NotificationsEnabled", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Plain bool shadow. Unlike Blocking, this getter result must be a boxed bool for the cast
        /// to succeed.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RetweetsWanted")]
        public bool RetweetsWanted
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RetweetsWanted@0")]
            get
            {
                // Parameterless lookup of get_RetweetsWanted.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_RetweetsWanted", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RetweetsWanted@1")]
            set
            {
                // The boxed bool is matched against a bool parameter on set_RetweetsWanted.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_RetweetsWanted", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Shadows a list of strings. Whether the returned list is the target's own instance
        /// depends on the target getter.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Connections")]
        public global::System.Collections.Generic.List<string> Connections
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Connections@0")]
            get
            {
                // No-argument invocation, cast to List<string>. A null result passes through.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (global::System.Collections.Generic.List<string>)(m_privateObject.Invoke("get_Connections", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Connections@1")]
            set
            {
                // The exact generic list type is required for the setter lookup to match.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(global::System.Collections.Generic.List<string>);
                args[0] = value;
                m_privateObject.Invoke("set_Connections", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Bool shadow with the standard get and set forwarding.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AllReplies")]
        public bool AllReplies
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AllReplies@0")]
            get
            {
                // Parameterless lookup of get_AllReplies.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_AllReplies", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AllReplies@1")]
            set
            {
                // The single boxed bool argument is passed to set_AllReplies.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_AllReplies", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Bool shadow for MarkedSpam, with the same forwarding as the other bool properties.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MarkedSpam")]
        public bool MarkedSpam
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MarkedSpam@0")]
            get
            {
                // No-argument getter invocation, unboxed to bool.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_MarkedSpam", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MarkedSpam@1")]
            set
            {
                // The bool parameter type selects set_MarkedSpam.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_MarkedSpam", paramTypes, args);
            }
        }
        #endregion
        #region Accessor properties
        /// <summary>
        /// Last bool shadow on Relationship, handled like the others.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CanDm")]
        public bool CanDm
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CanDm@0")]
            get
            {
                // Parameterless lookup of get_CanDm.
                Type[] paramTypes = new Type[0];
                Object[] args = new Object[0];

                // Shadow
                return (bool)(m_privateObject.Invoke("get_CanDm", paramTypes, args));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CanDm@1")]
            set
            {
                // The boxed value goes to set_CanDm through a one-element argument array.
                Type[] paramTypes = new Type[1];
                Object[] args = new Object[1];
                paramTypes[0] = typeof(bool);
                args[0] = value;
                m_privateObject.Invoke("set_CanDm", paramTypes, args);
            }
        }
        #endregion
    }
}

namespace LinqToTwitter
{
    /// <summary>
    ///Accessor for  type .
    ///This allows you to access private members on LinqToTwitter.ExpressionTreeHelpers
    ///Contains all of the access methods for the class.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ExpressionTreeHelpers")]
    public  class ExpressionTreeHelpers_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is used to keep the accessor as Type only
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.ExpressionTreeHelpers");
        #endregion
        /// <summary>
        /// Initializes a new instance of the ExpressionTreeHelpers_Accessor class that contains the specifed 
        /// PrivateObject. The core constructor that all the rest of the constructors sets the base's 
        /// m_privateObject to.
        /// </summary>
        /// <param name="obj">PrivateObject to contain</param>
        public ExpressionTreeHelpers_Accessor(PrivateObject obj) : base(obj)
        {
        }

        #region Factory anding Static Methods
        /// <summary>
        /// Gets the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Exposes the PrivateType through which all four static helpers below are invoked.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to a specifed object.
        /// </summary>
        /// <param name="value">The object to which a shadow is to be attached.</param>
        public static ExpressionTreeHelpers_Accessor AttachShadow(Object value)
        {
            // Creates an instance accessor. Every helper method shown here is static and is called
            // through m_privateType, so none of them need this instance.
            return new ExpressionTreeHelpers_Accessor(new PrivateObject(value, m_privateType));
        }
        #endregion
        #region Accessor methods
        /// <summary>
        /// Forwards a three-argument static check. The order of entries in both arrays must match
        /// the target's parameter order: expression, declaring type, member name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsMemberEqualsValueExpression@3")]
        public static bool IsMemberEqualsValueExpression(global::System.Linq.Expressions.Expression exp, global::System.Type declaringType, string memberName)
        {
            // Three-slot arrays, one slot per parameter, matching the "@3" in the attribute.
            Type[] paramTypes = new Type[3];
            Object[] args = new Object[3];

            // Shadow
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            args[0] = exp;
            paramTypes[1] = typeof(global::System.Type);
            args[1] = declaringType;
            paramTypes[2] = typeof(string);
            args[2] = memberName;
            // The boolean result is unboxed, so a target that returned something other than bool
            // would fail here.
            return (bool)m_privateType.InvokeStatic("IsMemberEqualsValueExpression", paramTypes, args);
        }

        /// <summary>
        /// Same argument shape as IsMemberEqualsValueExpression but forwards to a differently named
        /// static method.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsSpecificMemberExpression@3")]
        public static bool IsSpecificMemberExpression(global::System.Linq.Expressions.Expression exp, global::System.Type declaringType, string memberName)
        {
            // Arrays sized for the three parameters, filled in signature order.
            Type[] paramTypes = new Type[3];
            Object[] args = new Object[3];

            // Shadow
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            args[0] = exp;
            paramTypes[1] = typeof(global::System.Type);
            args[1] = declaringType;
            paramTypes[2] = typeof(string);
            args[2] = memberName;
            // Unboxes the static method's result to bool.
            return (bool)m_privateType.InvokeStatic("IsSpecificMemberExpression", paramTypes, args);
        }

        /// <summary>
        /// Its first parameter is declared as BinaryExpression rather than Expression, so
        /// paramTypes[0] must use that narrower type or the lookup would not match.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetValueFromEqualsExpression@3")]
        public static string GetValueFromEqualsExpression(global::System.Linq.Expressions.BinaryExpression be, global::System.Type memberDeclaringType, string memberName)
        {
            // Three-element arrays pairing each argument with its declared parameter type.
            Type[] paramTypes = new Type[3];
            Object[] args = new Object[3];

            // Shadow
            paramTypes[0] = typeof(global::System.Linq.Expressions.BinaryExpression);
            args[0] = be;
            paramTypes[1] = typeof(global::System.Type);
            args[1] = memberDeclaringType;
            paramTypes[2] = typeof(string);
            args[2] = memberName;
            // The reference cast to string lets a null result through unchanged.
            return (string)m_privateType.InvokeStatic("GetValueFromEqualsExpression", paramTypes, args);
        }

        /// <summary>
        /// Single-argument helper that yields a string taken from the given expression tree.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetValueFromExpression@1")]
        public static string GetValueFromExpression(global::System.Linq.Expressions.Expression expression)
        {
            // One parameter, matching the "@1" in the attribute.
            Type[] paramTypes = new Type[1];
            Object[] args = new Object[1];

            // Shadow
            paramTypes[0] = typeof(global::System.Linq.Expressions.Expression);
            args[0] = expression;
            // Static invocation on the target type, with the result cast to string.
            return (string)m_privateType.InvokeStatic("GetValueFromExpression", paramTypes, args);
        }
        #endregion
    }
}

namespace LitJson
{
    /// <summary>
    ///Accessor for  type .
    ///This allows you to access private members on LitJson.WriterContext
    ///Contains all of the access methods for the class.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LitJson.WriterContext")]
    public  class WriterContext_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// This is used to keep the accessor as Type only
        /// </summary>
        protected static PrivateType m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson.WriterContext");
        #endregion
        /// <summary>
        /// Initializes a new instance of the WriterContext_Accessor class that contains the specifed 
        /// PrivateObject. The core constructor that all the rest of the constructors sets the base's 
        /// m_privateObject to.
        /// </summary>
        /// <param name="obj">PrivateObject to contain</param>
        public WriterContext_Accessor(PrivateObject obj) : base(obj)
        {
        }

        #region Factory anding Static Methods
        /// <summary>
        /// Gets the shadowed type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Returns the PrivateType for LitJson.WriterContext. The library assembly named in the
            // field also contains this LitJson type.
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to a specifed object.
        /// </summary>
        /// <param name="value">The object to which a shadow is to be attached.</param>
        public static WriterContext_Accessor AttachShadow(Object value)
        {
            // Wraps an existing WriterContext. The members below read and write its fields
            // directly, so changes affect that object at once.
            return new WriterContext_Accessor(new PrivateObject(value, m_privateType));
        }
        #endregion
        #region Accessor fields
        /// <summary>
        ///Gets or sets the Count field.
        ///Shadowing Field: Int32 Count
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Count")]
        public int Count
        {
            // Fields are reached with GetField by name, with no parameter-type array. The int is
            // unboxed, so a non-int value would fail the cast.
            get
            {
                // Shadow: Int32 Count
                return (int)(m_privateObject.GetField("Count"));
            }
            // SetField boxes the int and writes it straight into the wrapped object's Count field,
            // with no checks beyond what reflection itself applies.
            set
            {
                // Shadow: Int32 Count
                m_privateObject.SetField("Count", value);
            }
        }
        #endregion
        #region Accessor fields
        /// <summary>
        ///Gets or sets the InArray field.
        ///Shadowing Field: Boolean InArray
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InArray")]
        public bool InArray
        {
            // Reads the InArray flag directly from the wrapped context's field.
            get
            {
                // Shadow: Boolean InArray
                return (bool)(m_privateObject.GetField("InArray"));
            }
            // Overwrites InArray without any check against the other flags, so a test can put the
            // context into any combination of states.
            set
            {
                // Shadow: Boolean InArray
                m_privateObject.SetField("InArray", value);
            }
        }
        #endregion
        #region Accessor fields
        /// <summary>
        ///Gets or sets the InObject field.
        ///Shadowing Field: Boolean InObject
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InObject")]
        public bool InObject
        {
            // Direct field read of InObject, unboxed to bool.
            get
            {
                // Shadow: Boolean InObject
                return (bool)(m_privateObject.GetField("InObject"));
            }
            // Writes InObject independently of InArray and ExpectingValue.
            set
            {
                // Shadow: Boolean InObject
                m_privateObject.SetField("InObject", value);
            }
        }
        #endregion
        #region Accessor fields
        /// <summary>
        ///Gets or sets the ExpectingValue field.
        ///Shadowing Field: Boolean ExpectingValue
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExpectingValue")]
        public bool ExpectingValue
        {
            // Reads ExpectingValue straight from the field.
            get
            {
                // Shadow: Boolean ExpectingValue
                return (bool)(m_privateObject.GetField("ExpectingValue"));
            }
            // Sets ExpectingValue directly on the wrapped context.
            set
            {
                // Shadow: Boolean ExpectingValue
                m_privateObject.SetField("ExpectingValue", value);
            }
        }
        #endregion
        #region Accessor fields
        /// <summary>
        ///Gets or sets the Padding field.
        ///Shadowing Field: Int32 Padding
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Padding")]
        public int Padding
        {
            // Reads the Padding int field, unboxed.
            get
            {
                // Shadow: Int32 Padding
                return (int)(m_privateObject.GetField("Padding"));
            }
            // Writes Padding with no range check, so any int, including negatives, can be stored.
            set
            {
                // Shadow: Int32 Padding
                m_privateObject.SetField("Padding", value);
            }
        }
        #endregion
    }
}
