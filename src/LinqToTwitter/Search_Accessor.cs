/*
 * Gives unit tests typed read and write access to the members of LinqToTwitter.Search through
 * MSTest's reflection helpers rather than direct calls. A static PrivateType resolves the target
 * type once, by assembly name and type name. AttachShadow wraps a target instance in a
 * PrivateObject bound to that type and passes it to the constructor, which hands it to the base
 * shadow. Each property then forwards its getter or setter to m_privateObject.Invoke, naming the
 * target accessor method and its parameter types, and casts the returned object back to the
 * declared type. The accessor holds no property values of its own, so every read and write reaches
 * the wrapped instance.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///Accessor for Search
    ///</summary>
    [ShadowingAttribute(@"LinqToTwitter.Search")]
    public class Search_Accessor : BaseShadow
    {
        #region Class Fields
        /// <summary>
        /// Resolved target type shared by all accessor instances. AttachShadow pairs it with each
        /// wrapped object and ShadowedType exposes it. It is assigned only in the static
        /// constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Class Constructor
        /// <summary>
        /// C# runs this once, before the first use of ShadowedType, AttachShadow or the instance
        /// constructor, so m_privateType is set before any of them reads it. If the lookup below
        /// throws, each later use of this class throws TypeInitializationException.
        /// </summary>
        static Search_Accessor()
        {
            // The type is found by a full assembly display name plus a namespace-qualified type
            // name, both held as strings. A mismatch with the assembly the tests actually load
            // shows up only when this line runs, not when the tests compile.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Search");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Construct Shadow Type Accessor
        /// </summary>
        /// <param name="targetInstance">The target instance of type Search to be shadowed.</param>
        public Search_Accessor(PrivateObject targetInstance)
            : base(targetInstance)
        {
        }
        #endregion

        #region Shadow Support
        /// <summary>
        /// Lets tests reach static or non-public members of the target type through the same
        /// resolved PrivateType that the instance wrappers use.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return(m_privateType);
            }
        }

        /// <summary>
        /// Entry point for tests. It wraps an existing target object with the shared PrivateType
        /// and returns a new accessor around it. Each call builds a fresh wrapper, but wrappers
        /// over the same object all read and write that one object.
        /// </summary>
        public static Search_Accessor AttachShadow(object targetInstance)
        {
            return(new Search_Accessor(new PrivateObject(targetInstance, m_privateType)));
        }
        #endregion

        #region Virtual Methods
        #endregion

        #region Shadowed Properties
        /// <summary>
        /// Each shadowed property below follows the same pattern. The ShadowingAttribute names the
        /// target member, and the getter and setter call the get_X and set_X methods that back a C#
        /// property, by name, through reflection.
        /// </summary>
        [ShadowingAttribute(@"Attitude")]
        public Attitude Attitude
        {
            // The number after @ equals the count of arguments the accessor passes: 0 for this
            // getter and 1 for the matching setter. The same holds for every getter and setter in
            // this class.
            [ShadowingAttribute(@"get_Attitude@0")]
            get
            {
                // An empty argument array with an empty System.Type array selects the
                // parameterless get_Attitude.
                object[] args = new object[0];
                // Invoke returns object, so this cast unboxes the Attitude enum value produced by
                // the target's getter.
                return((Attitude)(m_privateObject.Invoke(@"get_Attitude", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Attitude@1")]
            set
            {
                // The value is boxed into a one-slot argument array that matches set_Attitude's
                // single parameter.
                object[] args = new object[1];
                args[0] = value;
                // Declaring typeof(Attitude) makes Invoke pick set_Attitude by its signature
                // instead of by the runtime type of the argument.
                m_privateObject.Invoke(@"set_Attitude", new System.Type[] {
                            typeof(Attitude)}, args);
            }
        }

        [ShadowingAttribute(@"CompletedIn")]
        public decimal CompletedIn
        {
            [ShadowingAttribute(@"get_CompletedIn@0")]
            get
            {
                object[] args = new object[0];
                // Unboxing requires the exact type. The object must hold a decimal, and a boxed
                // double or int here would raise InvalidCastException.
                return((decimal)(m_privateObject.Invoke(@"get_CompletedIn", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_CompletedIn@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_CompletedIn", new System.Type[] {
                            typeof(decimal)}, args);
            }
        }

        [ShadowingAttribute(@"Hashtag")]
        public string Hashtag
        {
            [ShadowingAttribute(@"get_Hashtag@0")]
            get
            {
                object[] args = new object[0];
                // String is a reference type, so a null result from the target passes through this
                // cast as null instead of throwing.
                return((string)(m_privateObject.Invoke(@"get_Hashtag", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Hashtag@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The typeof(string) entry lets Invoke find set_Hashtag even when value is null,
                // because a null argument by itself has no type to match.
                m_privateObject.Invoke(@"set_Hashtag", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"IncludeEntities")]
        public bool IncludeEntities
        {
            [ShadowingAttribute(@"get_IncludeEntities@0")]
            get
            {
                object[] args = new object[0];
                // If Invoke yields null, unboxing to bool throws NullReferenceException, so this
                // getter never silently returns false in place of a missing result.
                return((bool)(m_privateObject.Invoke(@"get_IncludeEntities", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_IncludeEntities@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The bool is boxed into args[0]. The typeof(bool) entry must match the target
                // setter's parameter exactly, or no method is found.
                m_privateObject.Invoke(@"set_IncludeEntities", new System.Type[] {
                            typeof(bool)}, args);
            }
        }

        [ShadowingAttribute(@"Locale")]
        public string Locale
        {
            [ShadowingAttribute(@"get_Locale@0")]
            get
            {
                object[] args = new object[0];
                // Returns the target's string as is. The accessor applies no trimming, casing or
                // validation.
                return((string)(m_privateObject.Invoke(@"get_Locale", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Locale@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // A new argument array is built on every call, so successive sets on one accessor
                // share no argument state.
                m_privateObject.Invoke(@"set_Locale", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"GeoCode")]
        public string GeoCode
        {
            [ShadowingAttribute(@"get_GeoCode@0")]
            get
            {
                object[] args = new object[0];
                // The geocode passes through as an opaque string. This accessor does no parsing or
                // format checks, so malformed text fails only if the target rejects it.
                return((string)(m_privateObject.Invoke(@"get_GeoCode", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_GeoCode@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_GeoCode", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"MaxID")]
        public ulong MaxID
        {
            [ShadowingAttribute(@"get_MaxID@0")]
            get
            {
                object[] args = new object[0];
                // The boxed value must be exactly ulong. A boxed long would throw
                // InvalidCastException here, even for a small positive number such as 5.
                return((ulong)(m_privateObject.Invoke(@"get_MaxID", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_MaxID@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Because the parameter type is ulong, the full unsigned range reaches the target
                // unchanged, including values above long.MaxValue.
                m_privateObject.Invoke(@"set_MaxID", new System.Type[] {
                            typeof(ulong)}, args);
            }
        }

        [ShadowingAttribute(@"NextPage")]
        public string NextPage
        {
            [ShadowingAttribute(@"get_NextPage@0")]
            get
            {
                object[] args = new object[0];
                // Null passes through unchanged, so tests can tell an unset value from an empty
                // string.
                return((string)(m_privateObject.Invoke(@"get_NextPage", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_NextPage@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_NextPage", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"PageResult")]
        public int PageResult
        {
            [ShadowingAttribute(@"get_PageResult@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes an int. The accessor adds no range check, so negative or zero values
                // from the target are returned as they are.
                return((int)(m_privateObject.Invoke(@"get_PageResult", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_PageResult@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Any int, including 0 or a negative number, is forwarded. Range rules, if any,
                // live in the target setter.
                m_privateObject.Invoke(@"set_PageResult", new System.Type[] {
                            typeof(int)}, args);
            }
        }

        [ShadowingAttribute(@"PersonFrom")]
        public string PersonFrom
        {
            [ShadowingAttribute(@"get_PersonFrom@0")]
            get
            {
                object[] args = new object[0];
                // Same string round trip as the other text properties. Both the get and the set go
                // through the wrapped instance on each access.
                return((string)(m_privateObject.Invoke(@"get_PersonFrom", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_PersonFrom@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_PersonFrom", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"PersonReference")]
        public string PersonReference
        {
            [ShadowingAttribute(@"get_PersonReference@0")]
            get
            {
                object[] args = new object[0];
                // Each read calls the target again and caches nothing, so a value changed through
                // another accessor or directly on the object is seen at once.
                return((string)(m_privateObject.Invoke(@"get_PersonReference", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_PersonReference@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_PersonReference", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"PersonTo")]
        public string PersonTo
        {
            [ShadowingAttribute(@"get_PersonTo@0")]
            get
            {
                object[] args = new object[0];
                // Reads the target's current string through reflection on each access.
                return((string)(m_privateObject.Invoke(@"get_PersonTo", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_PersonTo@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_PersonTo", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"Query")]
        public string Query
        {
            [ShadowingAttribute(@"get_Query@0")]
            get
            {
                object[] args = new object[0];
                // Returns the target's stored query text. This accessor does not compose it from
                // the word properties further down.
                return((string)(m_privateObject.Invoke(@"get_Query", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Query@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_Query", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        /// <summary>
        /// Shadows a member separate from Query. Reading or writing one here does not touch the
        /// other; any link between them would be in the target.
        /// </summary>
        [ShadowingAttribute(@"QueryResult")]
        public string QueryResult
        {
            [ShadowingAttribute(@"get_QueryResult@0")]
            get
            {
                object[] args = new object[0];
                return((string)(m_privateObject.Invoke(@"get_QueryResult", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_QueryResult@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_QueryResult", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"RefreshUrl")]
        public string RefreshUrl
        {
            [ShadowingAttribute(@"get_RefreshUrl@0")]
            get
            {
                object[] args = new object[0];
                // Plain string pass-through. A null result is returned as null.
                return((string)(m_privateObject.Invoke(@"get_RefreshUrl", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_RefreshUrl@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_RefreshUrl", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"Results")]
        public System.Collections.Generic.List<SearchEntry> Results
        {
            [ShadowingAttribute(@"get_Results@0")]
            get
            {
                object[] args = new object[0];
                // The cast is a reference conversion. It lets null through and accepts a
                // List<SearchEntry> or a subclass, and any other object type throws
                // InvalidCastException. The elements are not converted.
                return((System.Collections.Generic.List<SearchEntry>)(m_privateObject.Invoke(@"get_Results", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Results@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The closed generic type in the parameter array keeps the lookup exact, so even a
                // null list is matched to set_Results.
                m_privateObject.Invoke(@"set_Results", new System.Type[] {
                            typeof(System.Collections.Generic.List<SearchEntry>)}, args);
            }
        }

        [ShadowingAttribute(@"ResultsPerPageResult")]
        public int ResultsPerPageResult
        {
            [ShadowingAttribute(@"get_ResultsPerPageResult@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes an int from the target getter. A null from Invoke would throw here
                // rather than yield 0.
                return((int)(m_privateObject.Invoke(@"get_ResultsPerPageResult", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_ResultsPerPageResult@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_ResultsPerPageResult", new System.Type[] {
                            typeof(int)}, args);
            }
        }

        [ShadowingAttribute(@"ResultType")]
        public ResultType ResultType
        {
            [ShadowingAttribute(@"get_ResultType@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes the ResultType enum. The value is returned even if it is not a named
                // member of the enum, because C# enums do not enforce their named values.
                return((ResultType)(m_privateObject.Invoke(@"get_ResultType", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_ResultType@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_ResultType", new System.Type[] {
                            typeof(ResultType)}, args);
            }
        }

        [ShadowingAttribute(@"Since")]
        public System.DateTime Since
        {
            [ShadowingAttribute(@"get_Since@0")]
            get
            {
                object[] args = new object[0];
                // DateTime is a value type, so this accessor cannot report an absent date.
                // Whatever the target stores, including default(DateTime), comes back unchanged.
                return((System.DateTime)(m_privateObject.Invoke(@"get_Since", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Since@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The DateTime is forwarded with its Kind unchanged. The accessor does no
                // time-zone conversion.
                m_privateObject.Invoke(@"set_Since", new System.Type[] {
                            typeof(System.DateTime)}, args);
            }
        }

        [ShadowingAttribute(@"SinceID")]
        public ulong SinceID
        {
            [ShadowingAttribute(@"get_SinceID@0")]
            get
            {
                object[] args = new object[0];
                // As with MaxID, the boxed result must be an exact ulong for the unboxing cast to
                // succeed.
                return((ulong)(m_privateObject.Invoke(@"get_SinceID", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_SinceID@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_SinceID", new System.Type[] {
                            typeof(ulong)}, args);
            }
        }

        [ShadowingAttribute(@"SinceIDResult")]
        public ulong SinceIDResult
        {
            [ShadowingAttribute(@"get_SinceIDResult@0")]
            get
            {
                object[] args = new object[0];
                // Shadows a member separate from SinceID. Setting one through this accessor does
                // not set the other.
                return((ulong)(m_privateObject.Invoke(@"get_SinceIDResult", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_SinceIDResult@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_SinceIDResult", new System.Type[] {
                            typeof(ulong)}, args);
            }
        }

        [ShadowingAttribute(@"SearchLanguage")]
        public string SearchLanguage
        {
            [ShadowingAttribute(@"get_SearchLanguage@0")]
            get
            {
                object[] args = new object[0];
                // Returns the target's language string with no normalization.
                return((string)(m_privateObject.Invoke(@"get_SearchLanguage", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_SearchLanguage@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_SearchLanguage", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"ShowUser")]
        public bool ShowUser
        {
            [ShadowingAttribute(@"get_ShowUser@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes a bool. A null result from Invoke would throw NullReferenceException.
                return((bool)(m_privateObject.Invoke(@"get_ShowUser", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_ShowUser@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_ShowUser", new System.Type[] {
                            typeof(bool)}, args);
            }
        }

        [ShadowingAttribute(@"Type")]
        public SearchType Type
        {
            [ShadowingAttribute(@"get_Type@0")]
            get
            {
                object[] args = new object[0];
                // Returns the SearchType enum. The member name Type here is the target's property
                // name and is separate from the System.Type used in the parameter arrays.
                return((SearchType)(m_privateObject.Invoke(@"get_Type", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Type@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_Type", new System.Type[] {
                            typeof(SearchType)}, args);
            }
        }

        [ShadowingAttribute(@"Until")]
        public System.DateTime Until
        {
            [ShadowingAttribute(@"get_Until@0")]
            get
            {
                object[] args = new object[0];
                // Same DateTime round trip as Since. Until and Since are independent in this
                // accessor, with no ordering check between them.
                return((System.DateTime)(m_privateObject.Invoke(@"get_Until", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Until@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_Until", new System.Type[] {
                            typeof(System.DateTime)}, args);
            }
        }

        /// <summary>
        ///Gets or sets a value indicating whether [with links].
        ///</summary>
        [ShadowingAttribute(@"WithLinks")]
        public bool WithLinks
        {
            [ShadowingAttribute(@"get_WithLinks@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes the target's bool through the get_WithLinks method.
                return((bool)(m_privateObject.Invoke(@"get_WithLinks", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_WithLinks@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_WithLinks", new System.Type[] {
                            typeof(bool)}, args);
            }
        }

        [ShadowingAttribute(@"WithRetweets")]
        public bool WithRetweets
        {
            [ShadowingAttribute(@"get_WithRetweets@0")]
            get
            {
                object[] args = new object[0];
                // Reads the flag from the target on every access; nothing is stored in the
                // accessor.
                return((bool)(m_privateObject.Invoke(@"get_WithRetweets", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_WithRetweets@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_WithRetweets", new System.Type[] {
                            typeof(bool)}, args);
            }
        }

        [ShadowingAttribute(@"WordAnd")]
        public string WordAnd
        {
            [ShadowingAttribute(@"get_WordAnd@0")]
            get
            {
                object[] args = new object[0];
                // String pass-through. Any joining of words into a query happens outside this
                // accessor.
                return((string)(m_privateObject.Invoke(@"get_WordAnd", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_WordAnd@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_WordAnd", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"WordNot")]
        public string WordNot
        {
            [ShadowingAttribute(@"get_WordNot@0")]
            get
            {
                object[] args = new object[0];
                // Null and empty strings are returned exactly as the target holds them.
                return((string)(m_privateObject.Invoke(@"get_WordNot", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_WordNot@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_WordNot", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"WordOr")]
        public string WordOr
        {
            [ShadowingAttribute(@"get_WordOr@0")]
            get
            {
                object[] args = new object[0];
                // Each read is a separate reflective call on the wrapped object.
                return((string)(m_privateObject.Invoke(@"get_WordOr", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_WordOr@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_WordOr", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        [ShadowingAttribute(@"WordPhrase")]
        public string WordPhrase
        {
            [ShadowingAttribute(@"get_WordPhrase@0")]
            get
            {
                object[] args = new object[0];
                // Returns the phrase text unchanged. This accessor adds no quoting.
                return((string)(m_privateObject.Invoke(@"get_WordPhrase", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_WordPhrase@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                m_privateObject.Invoke(@"set_WordPhrase", new System.Type[] {
                            typeof(string)}, args);
            }
        }

        /// <summary>
        ///Gets or sets the page.
        ///</summary>
        /// <value>The page.</value>
        [ShadowingAttribute(@"Page")]
        public int Page
        {
            [ShadowingAttribute(@"get_Page@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes an int. No lower bound is applied here, so 0 or a negative number comes
                // back as stored.
                return((int)(m_privateObject.Invoke(@"get_Page", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_Page@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // The value is forwarded without validation. A negative page number reaches the
                // target setter unchanged.
                m_privateObject.Invoke(@"set_Page", new System.Type[] {
                            typeof(int)}, args);
            }
        }

        /// <summary>
        ///Gets or sets the size of the page.
        ///</summary>
        /// <value>The size of the page.</value>
        [ShadowingAttribute(@"PageSize")]
        public int PageSize
        {
            [ShadowingAttribute(@"get_PageSize@0")]
            get
            {
                object[] args = new object[0];
                // Unboxes the target's int page size.
                return((int)(m_privateObject.Invoke(@"get_PageSize", new System.Type[0], args)));
            }
            [ShadowingAttribute(@"set_PageSize@1")]
            set
            {
                object[] args = new object[1];
                args[0] = value;
                // Any int, including 0, is passed to set_PageSize. Limits, if any, are enforced
                // only by the target.
                m_privateObject.Invoke(@"set_PageSize", new System.Type[] {
                            typeof(int)}, args);
            }
        }
        #endregion
    }
}
