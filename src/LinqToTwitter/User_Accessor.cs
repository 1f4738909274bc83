/*
 * Lets test code reach the members of LinqToTwitter.User by name through the unit-testing
 * reflection wrappers, rather than through compiled member references. The static constructor
 * resolves the target type once into m_privateType. The two static shadows use that field
 * directly, and AttachShadow passes it along when it wraps an existing object. Instance properties
 * go through the inherited m_privateObject, so a shadow must first be built around an instance,
 * either by the constructor or by AttachShadow. Each shadow builds a parameter-type array and a
 * matching value array, invokes the member by name, and casts any result back to the declared
 * type.
 */
using System;
namespace LinqToTwitter
{


    /// <summary>
    /// The attribute names the shadowed type by its full name. On the accessors and the two static
    /// methods, the number after the @ equals the number of arguments the shadow passes: zero for
    /// getters, and one for setters, CreateUser and GrandParentOrNull.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.User")]
    public class User_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {

        #region Class to support calls into the class under test
        // this section contains methods that are used to support access to the class under test
        /// <summary>
        /// Static constructor to initialize PrivateType object
        /// </summary>
        static User_Accessor()
        {
            // The assembly is loaded from its full display name, and the class is then looked up
            // by its namespace-qualified name, so that identity must match the assembly the tests
            // run against. If loading or lookup throws, the exception surfaces as a
            // TypeInitializationException on the first use of any User_Accessor member. Later uses
            // in the same run keep throwing it, because a failed type initializer is not retried.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.User");

        }

        /// <summary>
        /// Static variable used to hold the PrivateType object
        /// This object is the entry point into the private members 
        /// of the class under test
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Constructor used to access the instance members of the class.  
        /// Requires an existing instance of the Class Under Test.
        /// </summary>
        /// <param name="target">PrivateObject encapsulating
        /// the class instance that this shadow should attach to.</param>
        public User_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) :
                base(target)
        {
        }

        /// <summary>
        /// Static getter to get reference to the type being shadowed.
        /// </summary>
        /// <value>Returns the PrivateType object which can be used
        /// as an entry point into the private members of the class.</value>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                // Returns whatever the shared field holds at the time of the call. The field is
                // protected, so a derived class can reassign it, and that would change the type
                // every static shadow and AttachShadow works against.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches shadow to an existing instance.
        /// </summary>
        /// <param name="objectToAttach">Instance of a type to Attach to. Accepts both the type and
        /// PrivateObject as argument.</param>
        public static User_Accessor AttachShadow(object objectToAttach)
        {
            // Pairs the given object with the cached type, so member lookups resolve against
            // User's definition. Property calls made through the returned shadow then act on the
            // object inside that wrapper.
            return new User_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(objectToAttach, m_privateType));
        }
        #endregion

        #region Shadows of class methods
        /// <summary>
        /// Forwards to User's static CreateUser, which takes an XElement, and returns its result
        /// typed as User. A result of any other runtime type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateUser@1")]
        public static LinqToTwitter.User CreateUser(System.Xml.Linq.XElement user)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Xml.Linq.XElement);
            // The element goes into the value array unchanged. The type array, not the runtime
            // type of user, decides which method is matched, so passing null still selects the
            // XElement signature instead of leaving the lookup without a type.
            paramValues[0] = user;
            // InvokeStatic needs no instance, so this works on the cached type alone, even before
            // any shadow object has been created.
            return (LinqToTwitter.User)m_privateType.InvokeStatic("CreateUser", paramTypes, paramValues);
        }


        /// <summary>
        /// Forwards to User's static GrandParentOrNull with one XElement argument. The value is
        /// passed as given, and no check of its parent chain happens on this side.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GrandParentOrNull@1")]
        public static System.Xml.Linq.XElement GrandParentOrNull(System.Xml.Linq.XElement node)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(System.Xml.Linq.XElement);
            paramValues[0] = node;
            // XElement is a class, so a null returned by the target passes back as null. Callers
            // therefore have to test for null themselves before walking further up the tree.
            return (System.Xml.Linq.XElement)m_privateType.InvokeStatic("GrandParentOrNull", paramTypes, paramValues);
        }

        /// <summary>
        /// Reads and writes User's Type through its get_Type and set_Type accessors. These are
        /// found by name on the wrapped instance held in m_privateObject, which this class inherits
        /// from BaseShadow and never assigns itself.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public LinqToTwitter.UserType Type
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get
            {
                // Empty type and value arrays ask Invoke for the parameterless get_Type. The cast
                // then requires the returned object to be a UserType, and throws
                // InvalidCastException for anything else.
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (LinqToTwitter.UserType)m_privateObject.Invoke("get_Type", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The parameter type is stated rather than taken from value, so set_Type is
                // matched by its declared signature whatever is passed. The result of Invoke is
                // dropped because a property setter returns void.
                paramTypes[0] = typeof(LinqToTwitter.UserType);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Type", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// A null returned by get_ID comes back as null, because the cast is to a reference type.
        /// Assigning null sends null on to set_ID, and the String entry in paramTypes still selects
        /// the right method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public global::System.String ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ID", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ID", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The global:: prefix makes System resolve from the root namespace. A type or namespace
        /// called System declared inside LinqToTwitter therefore cannot redirect String here or in
        /// the other shadows that use this spelling.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserID")]
        public global::System.String UserID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserID@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_UserID", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserID@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_UserID", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// For example, assigning "abc" places that string in paramValues[0] beside typeof(String),
        /// and Invoke calls set_ScreenName with it. A later read calls get_ScreenName, so the test
        /// sees whatever that getter returns; the shadow keeps no field of its own for the value.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public global::System.String ScreenName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ScreenName", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ScreenName", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Both directions name UserIdentifier explicitly. Method lookup uses the declared type in
        /// paramTypes, so a value whose runtime type derives from UserIdentifier still selects the
        /// UserIdentifier signature.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Identifier")]
        public LinqToTwitter.UserIdentifier Identifier
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Identifier@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The cast accepts only a UserIdentifier result, so a get_Identifier of a
                // different return type fails here at run time rather than at compile time.
                return (LinqToTwitter.UserIdentifier)m_privateObject.Invoke("get_Identifier", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Identifier@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(LinqToTwitter.UserIdentifier);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Identifier", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Page is an Int32 forward. For example, assigning 3 boxes 3 into paramValues[0] with
        /// typeof(int), and set_Page receives 3.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Page")]
        public global::System.Int32 Page
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Page@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The getter unboxes the returned object, so it has to hold exactly an Int32. A
                // boxed long 3 would throw InvalidCastException instead of converting, and a null
                // result would throw NullReferenceException.
                return (global::System.Int32)m_privateObject.Invoke("get_Page", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Page@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // typeof(int) yields the same Type object as typeof(System.Int32), so this matches
                // a setter declared with either spelling.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Page", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Nothing in the shadow checks range. Setting PerPage to 0, to a negative number or to
        /// int.MaxValue hands that exact value to set_PerPage.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PerPage")]
        public global::System.Int32 PerPage
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PerPage@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_PerPage", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PerPage@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_PerPage", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Cursor carries a String through get_Cursor and set_Cursor. CursorMovement, further down,
        /// is a separate member of type Cursors with its own pair of accessors.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Cursor")]
        public global::System.String Cursor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Cursor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Cursor", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Cursor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Cursor", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Empty strings and null are forwarded exactly as given, because the shadow neither trims
        /// nor validates the value before calling set_Slug.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Slug")]
        public global::System.String Slug
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Slug@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Slug", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Slug@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Slug", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Every read builds fresh arrays and invokes get_Query again, with nothing cached. Two
        /// reads can therefore differ if the target's state changed between them.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Query")]
        public global::System.String Query
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Query@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Query", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Query@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Query", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The getter's cast requires get_CursorMovement to return a Cursors value. The setter
        /// states typeof(Cursors), so the match does not depend on what value holds at run time.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CursorMovement")]
        public LinqToTwitter.Cursors CursorMovement
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CursorMovement@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (LinqToTwitter.Cursors)m_privateObject.Invoke("get_CursorMovement", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CursorMovement@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(LinqToTwitter.Cursors);
                paramValues[0] = value;
                m_privateObject.Invoke("set_CursorMovement", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Name is forwarded without conversion: the setter passes on the reference it receives,
        /// and the getter returns the reference Invoke gives back.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
        public global::System.String Name
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Name", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Name", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// No call here catches anything, so an exception raised while finding or running
        /// get_Location or set_Location propagates straight out of this property to the test.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Location")]
        public global::System.String Location
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Location@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Location", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Location@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Location", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Each access to Description costs one reflective lookup and invocation, so a test that
        /// reads it in a loop repeats that work on every pass.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Description")]
        public global::System.String Description
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Description@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Description", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Description@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Description", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The URL is handled as a plain String with no parsing or format check, so any text,
        /// including text that is not a URL, reaches set_ProfileImageUrl.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileImageUrl")]
        public global::System.String ProfileImageUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileImageUrl@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ProfileImageUrl", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileImageUrl@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileImageUrl", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Declared with the string keyword instead of global::System.String. Both name the same
        /// type, so typeof(string) matches the same accessor signatures that the other string
        /// shadows match.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileImageUrlHttps")]
        public string ProfileImageUrlHttps
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileImageUrlHttps@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (string)m_privateObject.Invoke("get_ProfileImageUrlHttps", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileImageUrlHttps@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileImageUrlHttps", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Boolean shadow whose getter unboxes the object returned by get_DefaultProfileImage. A
        /// null result throws NullReferenceException, and a boxed value of another type throws
        /// InvalidCastException instead of being converted.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DefaultProfileImage")]
        public global::System.Boolean DefaultProfileImage
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DefaultProfileImage@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_DefaultProfileImage", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_DefaultProfileImage@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // typeof(bool) and typeof(System.Boolean) are one Type, so the spelling does not
                // affect which setter is found.
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_DefaultProfileImage", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Url and ProfileImageUrl forward to different accessor names, so setting one through the
        /// shadow invokes only its own setter.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Url")]
        public global::System.String Url
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Url@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Url", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Url@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Url", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Writing true here puts a boxed true into paramValues[0], and Invoke reaches
        /// set_DefaultProfile alone, not set_DefaultProfileImage.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DefaultProfile")]
        public global::System.Boolean DefaultProfile
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DefaultProfile@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_DefaultProfile", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_DefaultProfile@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_DefaultProfile", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Protected differs from the keyword protected only in case, and C# is case-sensitive, so
        /// it is a valid member name with no @ escape.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Protected")]
        public global::System.Boolean Protected
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Protected@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_Protected", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Protected@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Protected", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// For example, if the target yields 150 from get_FollowersCount, Invoke returns a boxed
        /// 150 and the cast unboxes it back to 150.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FollowersCount")]
        public global::System.Int32 FollowersCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FollowersCount@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_FollowersCount", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FollowersCount@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_FollowersCount", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Colors travel as String, so no conversion to or from any color type happens, and the
        /// text is passed exactly as it is given or received.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileBackgroundColor")]
        public global::System.String ProfileBackgroundColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileBackgroundColor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ProfileBackgroundColor", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileBackgroundColor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileBackgroundColor", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Same String forward as the other color members, with its own accessor names
        /// get_ProfileTextColor and set_ProfileTextColor.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileTextColor")]
        public global::System.String ProfileTextColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileTextColor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ProfileTextColor", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileTextColor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileTextColor", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The attribute on each accessor lists its accessor name and argument count. For
        /// ProfileLinkColor these are get_ProfileLinkColor with zero arguments and
        /// set_ProfileLinkColor with one.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileLinkColor")]
        public global::System.String ProfileLinkColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileLinkColor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ProfileLinkColor", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileLinkColor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileLinkColor", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// If no set_ProfileSidebarFillColor taking a String exists on the wrapped type, the
        /// failure appears when this setter runs, not when the test compiles.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileSidebarFillColor")]
        public global::System.String ProfileSidebarFillColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileSidebarFillColor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ProfileSidebarFillColor", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileSidebarFillColor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileSidebarFillColor", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// A null border color is forwarded as null. Any handling of null is left to
        /// set_ProfileSidebarBorderColor on the target.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileSidebarBorderColor")]
        public global::System.String ProfileSidebarBorderColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileSidebarBorderColor@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_ProfileSidebarBorderColor", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileSidebarBorderColor@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileSidebarBorderColor", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Int32 carries the sign and the shadow imposes no lower bound, so assigning -1 passes -1
        /// to set_FriendsCount as is.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FriendsCount")]
        public global::System.Int32 FriendsCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FriendsCount@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_FriendsCount", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FriendsCount@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_FriendsCount", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// DateTime is a value type, so the cast unboxes a copy of the returned value, Kind
        /// included. A null from get_CreatedAt throws NullReferenceException, while
        /// default(DateTime) is an ordinary value that passes through unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreatedAt")]
        public global::System.DateTime CreatedAt
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CreatedAt@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.DateTime)m_privateObject.Invoke("get_CreatedAt", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CreatedAt@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The setter looks for a DateTime parameter specifically. A nullable DateTime
                // signature on the target would not be matched by this type array.
                paramTypes[0] = typeof(global::System.DateTime);
                paramValues[0] = value;
                m_privateObject.Invoke("set_CreatedAt", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Unboxing rules are the same as for the other Int32 counts: the getter yields exactly
        /// what get_FavoritesCount returns, and the setter performs no range check.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FavoritesCount")]
        public global::System.Int32 FavoritesCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FavoritesCount@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_FavoritesCount", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FavoritesCount@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_FavoritesCount", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The setter here names the parameter type global::System.Int32, where the other Int32
        /// setters write int. The two denote one type, so the lookup for set_UtcOffset is
        /// unaffected, and the shadow does not interpret the number it carries.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UtcOffset")]
        public global::System.Int32 UtcOffset
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UtcOffset@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_UtcOffset", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UtcOffset@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Int32);
                paramValues[0] = value;
                m_privateObject.Invoke("set_UtcOffset", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The time zone travels as String. The shadow does not parse it into any time-zone type,
        /// so no conversion error can arise on this side.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TimeZone")]
        public global::System.String TimeZone
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_TimeZone@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_TimeZone", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TimeZone@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_TimeZone", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Declared with the string keyword, like ProfileImageUrlHttps, which matches the same
        /// signature as the global::System.String spelling.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileBackgroundImageUrl")]
        public string ProfileBackgroundImageUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileBackgroundImageUrl@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (string)m_privateObject.Invoke("get_ProfileBackgroundImageUrl", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileBackgroundImageUrl@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileBackgroundImageUrl", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The plain and Https background-image members forward to different accessor names, so
        /// each assignment reaches only its own setter.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileBackgroundImageUrlHttps")]
        public string ProfileBackgroundImageUrlHttps
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileBackgroundImageUrlHttps@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (string)m_privateObject.Invoke("get_ProfileBackgroundImageUrlHttps", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileBackgroundImageUrlHttps@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileBackgroundImageUrlHttps", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Boolean forward: reading ProfileBackgroundTile requires get_ProfileBackgroundTile to
        /// return a boxed bool, or the unboxing cast throws.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileBackgroundTile")]
        public global::System.Boolean ProfileBackgroundTile
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileBackgroundTile@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_ProfileBackgroundTile", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileBackgroundTile@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileBackgroundTile", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Assigning false sends a boxed false on to set_ProfileUseBackgroundImage. The shadow does
        /// not skip the call when the value is unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProfileUseBackgroundImage")]
        public global::System.Boolean ProfileUseBackgroundImage
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ProfileUseBackgroundImage@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_ProfileUseBackgroundImage", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ProfileUseBackgroundImage@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ProfileUseBackgroundImage", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// StatusesCount and Status are separate members: this one carries an Int32 count, and
        /// Status below carries a Status object.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatusesCount")]
        public global::System.Int32 StatusesCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StatusesCount@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_StatusesCount", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StatusesCount@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_StatusesCount", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Each read of Notifications invokes get_Notifications afresh. The shadow holds no Boolean
        /// of its own that could fall out of step with the target.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Notifications")]
        public global::System.Boolean Notifications
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Notifications@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_Notifications", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Notifications@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Notifications", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The getter's empty arrays match get_GeoEnabled@0, and the setter's single typeof(bool)
        /// entry matches set_GeoEnabled@1, in line with the counts in their attributes.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GeoEnabled")]
        public global::System.Boolean GeoEnabled
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_GeoEnabled@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_GeoEnabled", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_GeoEnabled@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_GeoEnabled", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// If get_Verified throws, that exception propagates to the caller of this property,
        /// because nothing here catches it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Verified")]
        public global::System.Boolean Verified
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Verified@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_Verified", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Verified@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Verified", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Uses the bool keyword both for the property type and in the cast. This is the same
        /// Boolean type the global::System.Boolean shadows use.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ContributorsEnabled")]
        public bool ContributorsEnabled
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ContributorsEnabled@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (bool)m_privateObject.Invoke("get_ContributorsEnabled", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ContributorsEnabled@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ContributorsEnabled", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Same pattern for IsTranslator: the getter unboxes a bool, and the setter forwards one
        /// bool argument.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsTranslator")]
        public bool IsTranslator
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsTranslator@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (bool)m_privateObject.Invoke("get_IsTranslator", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsTranslator@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_IsTranslator", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Following is forwarded like the other flags. A test that sets it and then reads it sees
        /// what get_Following returns after set_Following ran.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Following")]
        public bool Following
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Following@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (bool)m_privateObject.Invoke("get_Following", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Following@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Following", paramTypes, paramValues);
            }
        }


        /// <summary>
        /// In the property type and the cast, Status names the type LinqToTwitter.Status, which the
        /// setter spells out in full. C# resolves the name to the type even though the property
        /// shares it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Status")]
        public Status Status
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Status@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // A get_Status result of any type other than Status makes this cast throw
                // InvalidCastException.
                return (Status)m_privateObject.Invoke("get_Status", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Status@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(LinqToTwitter.Status);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Status", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Categories is forwarded as a List&lt;Category&gt; in both directions.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Categories")]
        public global::System.Collections.Generic.List<LinqToTwitter.Category> Categories
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Categories@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The cast hands back the same list reference that Invoke produced without copying
                // it, so changes a test makes to the list affect whatever list that reference
                // points to.
                return (global::System.Collections.Generic.List<LinqToTwitter.Category>)m_privateObject.Invoke("get_Categories", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Categories@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The lookup asks for a set_Categories whose parameter type is exactly
                // List<Category>. The property's declared type already ensures at compile time
                // that the value is such a list, or null.
                paramTypes[0] = typeof(global::System.Collections.Generic.List<LinqToTwitter.Category>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Categories", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Lang is carried as String, and its text reaches set_Lang unchanged, with no validation
        /// of format or length.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Lang")]
        public global::System.String Lang
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Lang@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.String)m_privateObject.Invoke("get_Lang", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Lang@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.String);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Lang", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Boolean forward: a null or non-bool result from get_ShowAllInlineMedia makes the
        /// unboxing cast throw.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowAllInlineMedia")]
        public global::System.Boolean ShowAllInlineMedia
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ShowAllInlineMedia@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_ShowAllInlineMedia", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ShowAllInlineMedia@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ShowAllInlineMedia", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Assigning 0 passes 0 to set_ListedCount. Reading it back unboxes whatever Int32
        /// get_ListedCount returns.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ListedCount")]
        public global::System.Int32 ListedCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ListedCount@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Int32)m_privateObject.Invoke("get_ListedCount", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ListedCount@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ListedCount", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// The last shadow follows the same steps: it builds the type and value arrays, invokes
        /// get_FollowRequestSent or set_FollowRequestSent by name, and unboxes a bool on read.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FollowRequestSent")]
        public global::System.Boolean FollowRequestSent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FollowRequestSent@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return (global::System.Boolean)m_privateObject.Invoke("get_FollowRequestSent", paramTypes, paramValues);
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FollowRequestSent@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_FollowRequestSent", paramTypes, paramValues);
            }
        }

        #endregion
    }
}
