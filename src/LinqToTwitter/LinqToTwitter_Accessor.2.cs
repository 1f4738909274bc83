/*
 * Lets unit tests read and write members of LinqToTwitter.List and LinqToTwitter.LegalType through
 * reflection, using the MSTest PrivateType, PrivateObject and BaseShadow helpers. Each wrapper
 * class looks up its target type once, in a static constructor, from an assembly name string and a
 * full type name. Each wrapper instance then holds one PrivateObject through BaseShadow. Every
 * List property forwards to the target's own get_ or set_ accessor by name, with an explicit
 * parameter type array. The LegalType wrapper instead reads and writes fields by name. A test must
 * build or attach a wrapper before it touches any instance member.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// Wraps one LinqToTwitter.List instance. There is no parameterless constructor, so a test gets
    /// a wrapper from a PrivateObject it already has, or from AttachShadow on an object it already
    /// holds.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.List")]
    public class List_Accessor : BaseShadow
    {
        
        #region Class Members

        /// <summary>
        /// Shared by every List_Accessor instance and set once by the static constructor.
        /// AttachShadow and ShadowedType both rely on it having been filled in before they run.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs before the first use of the class, so the type lookup happens lazily. If the named
        /// assembly or type cannot be loaded, the runtime reports it as a
        /// TypeInitializationException, and the class stays unusable for the rest of the process.
        /// </summary>
        static List_Accessor()
        {
            // The first string names the assembly and the second the type inside it. Both are
            // resolved at run time by the runtime's loaders, so renaming either one must be
            // mirrored here or the lookup fails.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.List");
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Takes a PrivateObject already bound to a target and passes it to BaseShadow. BaseShadow
        /// keeps it as m_privateObject, which every property below uses.
        /// </summary>
        public List_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the resolved type, so a test can reach static members or build its own
        /// PrivateObject against the same type without repeating the name strings.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lets a test start from a reference typed as object. The target is paired with the cached
        /// PrivateType, so member lookups resolve against LinqToTwitter.List rather than against
        /// whatever static type the caller used.
        /// </summary>
        public static List_Accessor AttachShadow(object target)
        {
            return new List_Accessor(new PrivateObject(target, m_privateType));
        }

        #endregion

        #region Fields

        /// <summary>
        /// Every List property follows one pattern. The getter invokes get_Name with empty type and
        /// argument arrays. The setter invokes set_Name with a one-element type array naming the
        /// property type, plus the value boxed into a one-element argument array. Reflection then
        /// picks the accessor by exact signature. Here the result is converted back to ListType.
        /// </summary>
        [ShadowingAttribute("Type")]
        public ListType Type
        {
            // The @0 suffix here and the @1 on the setter match the number of parameters each
            // accessor takes.
            [ShadowingAttribute("get_Type@0")]
            get
            {
                // An empty type array selects the parameterless get_Type, rather than leaving the
                // choice to name matching alone.
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((ListType)(m_privateObject.Invoke("get_Type", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                // The single type entry must equal the setter's parameter type. If it did not, no
                // set_Type with that signature would be found and the Invoke call would fail.
                Type[] paramTypes = new Type[] {
                        typeof(ListType)};
                object[] parameters = new object[] {
                        value};
                // The setter's return is discarded, because a property setter returns nothing.
                m_privateObject.Invoke("set_Type", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Cursor is carried as a plain string. A null assigned here is passed on as the single
        /// argument, and the type array still lets Invoke find set_Cursor.
        /// </summary>
        [ShadowingAttribute("Cursor")]
        public string Cursor
        {
            [ShadowingAttribute("get_Cursor@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                // Casting an object to string succeeds on null, so a getter that returns null
                // yields null here rather than throwing.
                return ((string)(m_privateObject.Invoke("get_Cursor", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Cursor@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Cursor", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Differs from Cursor only in the accessor names passed to Invoke.
        /// </summary>
        [ShadowingAttribute("UserID")]
        public string UserID
        {
            [ShadowingAttribute("get_UserID@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                // The name string must match the target's accessor exactly, because Invoke finds
                // get_UserID by name at run time. A mismatch only shows up when a test runs.
                return ((string)(m_privateObject.Invoke("get_UserID", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_UserID@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_UserID", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Another string pass-through. Null and empty values travel through unchanged in both
        /// directions.
        /// </summary>
        [ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_ScreenName@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_ScreenName", paramTypes, parameters);
            }
        }

        /// <summary>
        /// ListID and ListIDResult map to two separate accessors, get_ListID and get_ListIDResult,
        /// so each one is read and written on its own through this wrapper.
        /// </summary>
        [ShadowingAttribute("ListID")]
        public string ListID
        {
            [ShadowingAttribute("get_ListID@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_ListID", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_ListID@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_ListID", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Same string pattern as ListID, but bound to its own pair of accessors.
        /// </summary>
        [ShadowingAttribute("ListIDResult")]
        public string ListIDResult
        {
            [ShadowingAttribute("get_ListIDResult@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_ListIDResult", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_ListIDResult@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_ListIDResult", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Slug and SlugResult, like the ListID pair, are two separate accessors on the target, and
        /// each has its own pass-through here.
        /// </summary>
        [ShadowingAttribute("Slug")]
        public string Slug
        {
            [ShadowingAttribute("get_Slug@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Slug", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Slug@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Slug", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Forwards to get_SlugResult and set_SlugResult only; it never touches Slug.
        /// </summary>
        [ShadowingAttribute("SlugResult")]
        public string SlugResult
        {
            [ShadowingAttribute("get_SlugResult@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_SlugResult", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_SlugResult@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_SlugResult", paramTypes, parameters);
            }
        }

        /// <summary>
        /// String pass-through for the owner's ID, kept separate from UserID, which binds to other
        /// accessors.
        /// </summary>
        [ShadowingAttribute("OwnerID")]
        public string OwnerID
        {
            [ShadowingAttribute("get_OwnerID@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_OwnerID", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_OwnerID@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_OwnerID", paramTypes, parameters);
            }
        }

        /// <summary>
        /// String pass-through for the owner's screen name, distinct from ScreenName above.
        /// </summary>
        [ShadowingAttribute("OwnerScreenName")]
        public string OwnerScreenName
        {
            [ShadowingAttribute("get_OwnerScreenName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_OwnerScreenName", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_OwnerScreenName@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_OwnerScreenName", paramTypes, parameters);
            }
        }

        /// <summary>
        /// MaxID is a ulong. The getter's result must be a boxed ulong to unbox: a boxed long
        /// holding the same number would raise InvalidCastException at the cast. For example,
        /// setting 12345UL sends a type array of {typeof(ulong)} and an argument array holding that
        /// boxed value.
        /// </summary>
        [ShadowingAttribute("MaxID")]
        public ulong MaxID
        {
            [ShadowingAttribute("get_MaxID@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                // Unboxing a null result to ulong would throw NullReferenceException, so this
                // relies on get_MaxID always returning a value.
                return ((ulong)(m_privateObject.Invoke("get_MaxID", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_MaxID@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(ulong)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_MaxID", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Count is unboxed to int. The setter's type entry typeof(int) must match set_Count's
        /// parameter exactly, and an int value is boxed into the argument array.
        /// </summary>
        [ShadowingAttribute("Count")]
        public  int  Count
        {
            [ShadowingAttribute("get_Count@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((int)(m_privateObject.Invoke("get_Count", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Count@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(int)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Count", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Same int pattern as Count, bound to get_Page and set_Page.
        /// </summary>
        [ShadowingAttribute("Page")]
        public  int  Page
        {
            [ShadowingAttribute("get_Page@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((int)(m_privateObject.Invoke("get_Page", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Page@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(int)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Page", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Bool values are boxed on the way in and unboxed on the way out, like the int properties.
        /// </summary>
        [ShadowingAttribute("TrimUser")]
        public bool TrimUser
        {
            [ShadowingAttribute("get_TrimUser@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((bool)(m_privateObject.Invoke("get_TrimUser", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_TrimUser@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(bool)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_TrimUser", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Bool pass-through to get_IncludeEntities and set_IncludeEntities.
        /// </summary>
        [ShadowingAttribute("IncludeEntities")]
        public bool IncludeEntities
        {
            [ShadowingAttribute("get_IncludeEntities@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IncludeEntities", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_IncludeEntities@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(bool)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_IncludeEntities", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Bool pass-through to get_IncludeRetweets and set_IncludeRetweets.
        /// </summary>
        [ShadowingAttribute("IncludeRetweets")]
        public bool IncludeRetweets
        {
            [ShadowingAttribute("get_IncludeRetweets@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IncludeRetweets", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_IncludeRetweets@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(bool)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_IncludeRetweets", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Another ulong pass-through. The exact-type unboxing rule described for MaxID applies
        /// here too.
        /// </summary>
        [ShadowingAttribute("SinceID")]
        public ulong SinceID
        {
            [ShadowingAttribute("get_SinceID@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((ulong)(m_privateObject.Invoke("get_SinceID", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_SinceID@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(ulong)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_SinceID", paramTypes, parameters);
            }
        }

        /// <summary>
        /// String pass-through to get_Name and set_Name.
        /// </summary>
        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Name", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Name@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Name", paramTypes, parameters);
            }
        }

        /// <summary>
        /// String pass-through to get_FullName, which is a separate accessor from Name.
        /// </summary>
        [ShadowingAttribute("FullName")]
        public string FullName
        {
            [ShadowingAttribute("get_FullName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_FullName", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_FullName@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_FullName", paramTypes, parameters);
            }
        }

        /// <summary>
        /// String pass-through to get_Description and set_Description.
        /// </summary>
        [ShadowingAttribute("Description")]
        public string Description
        {
            [ShadowingAttribute("get_Description@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Description", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Description@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Description", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Int pass-through. Its type array holds typeof(int), the same as for Count and Page.
        /// </summary>
        [ShadowingAttribute("SubscriberCount")]
        public  int  SubscriberCount
        {
            [ShadowingAttribute("get_SubscriberCount@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((int)(m_privateObject.Invoke("get_SubscriberCount", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_SubscriberCount@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(int)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_SubscriberCount", paramTypes, parameters);
            }
        }

        /// <summary>
        /// DateTime is a value type, so it is boxed on the way in and the getter hands back a copy.
        /// To change the target's value, a test must assign through this setter.
        /// </summary>
        [ShadowingAttribute("CreatedAt")]
        public System.DateTime CreatedAt
        {
            [ShadowingAttribute("get_CreatedAt@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_CreatedAt", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_CreatedAt@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(System.DateTime)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_CreatedAt", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Bool pass-through to get_Following and set_Following.
        /// </summary>
        [ShadowingAttribute("Following")]
        public bool Following
        {
            [ShadowingAttribute("get_Following@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((bool)(m_privateObject.Invoke("get_Following", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Following@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(bool)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Following", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Int pass-through to get_MemberCount and set_MemberCount.
        /// </summary>
        [ShadowingAttribute("MemberCount")]
        public  int  MemberCount
        {
            [ShadowingAttribute("get_MemberCount@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((int)(m_privateObject.Invoke("get_MemberCount", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_MemberCount@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(int)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_MemberCount", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Typed as string rather than System.Uri, so the setter's type array names string, and
        /// set_Uri is looked up with that signature.
        /// </summary>
        [ShadowingAttribute("Uri")]
        public string Uri
        {
            [ShadowingAttribute("get_Uri@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Uri", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Uri@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Uri", paramTypes, parameters);
            }
        }

        /// <summary>
        /// String pass-through to get_Mode and set_Mode.
        /// </summary>
        [ShadowingAttribute("Mode")]
        public string Mode
        {
            [ShadowingAttribute("get_Mode@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Mode", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Mode@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(string)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Mode", paramTypes, parameters);
            }
        }

        /// <summary>
        /// The getter returns whatever List&lt;User&gt; object get_Users yields, cast from object.
        /// A result that is not a List&lt;User&gt; would raise InvalidCastException. A null result
        /// passes through as null.
        /// </summary>
        [ShadowingAttribute("Users")]
        public System.Collections.Generic.List<User> Users
        {
            [ShadowingAttribute("get_Users@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((System.Collections.Generic.List<User>)(m_privateObject.Invoke("get_Users", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Users@1")]
            set
            {
                // The type array names the closed generic List<User>, which must match set_Users'
                // parameter type for the lookup to succeed.
                Type[] paramTypes = new Type[] {
                        typeof(System.Collections.Generic.List<User>)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Users", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Same collection pattern as Users, closed over Status instead of User.
        /// </summary>
        [ShadowingAttribute("Statuses")]
        public System.Collections.Generic.List<Status> Statuses
        {
            [ShadowingAttribute("get_Statuses@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((System.Collections.Generic.List<Status>)(m_privateObject.Invoke("get_Statuses", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_Statuses@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(System.Collections.Generic.List<Status>)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_Statuses", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Converts the result back to Cursors. The setter's type array names Cursors, so
        /// set_CursorMovement is found by that parameter type.
        /// </summary>
        [ShadowingAttribute("CursorMovement")]
        public Cursors CursorMovement
        {
            [ShadowingAttribute("get_CursorMovement@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((Cursors)(m_privateObject.Invoke("get_CursorMovement", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_CursorMovement@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(Cursors)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_CursorMovement", paramTypes, parameters);
            }
        }

        /// <summary>
        /// Bool pass-through to get_FilterToOwnedLists and set_FilterToOwnedLists.
        /// </summary>
        [ShadowingAttribute("FilterToOwnedLists")]
        public bool FilterToOwnedLists
        {
            [ShadowingAttribute("get_FilterToOwnedLists@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] parameters = new object[0];
                return ((bool)(m_privateObject.Invoke("get_FilterToOwnedLists", paramTypes, parameters)));
            }
            [ShadowingAttribute("set_FilterToOwnedLists@1")]
            set
            {
                Type[] paramTypes = new Type[] {
                        typeof(bool)};
                object[] parameters = new object[] {
                        value};
                m_privateObject.Invoke("set_FilterToOwnedLists", paramTypes, parameters);
            }
        }

        #endregion
    }


    /// <summary>
    /// Unlike List_Accessor, this wrapper also offers a parameterless constructor. It reaches
    /// members through fields rather than accessor methods, and exposes two static members that
    /// need no instance.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.LegalType")]
    public class LegalType_Accessor : BaseShadow
    {
        
        #region Class Members

        /// <summary>
        /// Set once by this class's own static constructor. It is separate from List_Accessor's
        /// field of the same name, because each class declares its own static.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Same lazy one-time lookup as in List_Accessor. A load failure here also leaves this
        /// class unusable for the rest of the process.
        /// </summary>
        static LegalType_Accessor()
        {
            // Uses the same assembly string as List_Accessor but a different type name, so both
            // must change together if the assembly is renamed.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.LegalType");
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Wraps a PrivateObject the caller already built. BaseShadow stores it for the field
        /// accessors below.
        /// </summary>
        public LegalType_Accessor(PrivateObject  privateObject) : 
                base(privateObject)
        {
        }

        /// <summary>
        /// The cast keeps null as the whole argument array rather than as a single null argument.
        /// PrivateObject therefore creates a new instance of the referenced type with no
        /// constructor arguments.
        /// </summary>
        public LegalType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the cached type, which the static Privacy and TOS getters below also read from.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// If the target is a LegalType value, it was boxed when passed as object. Later SetField
        /// calls change that boxed copy, not the caller's original variable.
        /// </summary>
        public static LegalType_Accessor AttachShadow(object target)
        {
            return new LegalType_Accessor(new PrivateObject(target, m_privateType));
        }

        #endregion

        #region Fields

        /// <summary>
        /// Read and written as an instance field by name through GetField and SetField, not through
        /// accessor methods. That is why the getter and setter carry no ShadowingAttribute of their
        /// own.
        /// </summary>
        [ShadowingAttribute("value__")]
        public  int value__
        {
            get
            {
                // The field value comes back boxed and is unboxed to int here.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                // The int is boxed again and written into the wrapped instance held by the
                // PrivateObject.
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Read from a static field through the PrivateType, so no wrapper instance is needed. It
        /// only works once the static constructor has succeeded. Only a getter is exposed.
        /// </summary>
        [ShadowingAttribute("Privacy")]
        public static LegalType Privacy
        {
            get
            {
                return ((LegalType)(m_privateType.GetStaticField("Privacy")));
            }
        }

        /// <summary>
        /// Same static-field read as Privacy, for the TOS field.
        /// </summary>
        [ShadowingAttribute("TOS")]
        public static LegalType TOS
        {
            get
            {
                // The stored value is unboxed to LegalType before it is returned.
                return ((LegalType)(m_privateType.GetStaticField("TOS")));
            }
        }

        #endregion
    }
}
