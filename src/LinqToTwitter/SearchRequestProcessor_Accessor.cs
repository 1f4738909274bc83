/*
 * Lets tests drive the generic LinqToTwitter.SearchRequestProcessor<T> from outside its access
 * rules by forwarding each member through MSTest reflection helpers. The static constructor
 * resolves the closed target type for each T. AttachShadow or the constructor supplies the
 * PrivateObject that every instance member calls into. The GetParameters, BuildUrl,
 * BuildSearchUrlParameters, ProcessResults and JsonSerialize forwarders pass their arguments
 * straight to the same-named target methods. The many search properties read and write target
 * state through get_ and set_ calls, so a test can set up the processor before calling those
 * methods.
 */
namespace LinqToTwitter {
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SearchRequestProcessor`1")]
    public class SearchRequestProcessor_Accessor<T> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IRequestProcessor_Accessor<T>, IRequestProcessorWantsJson_Accessor {
        
        /// <summary>
        /// Static fields of a generic class are separate for each closed type, so every form of
        /// this accessor, one per T, holds its own target type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static SearchRequestProcessor_Accessor() {
            // Closes the open accessor type over T and asks BaseShadow.GetTargetType which
            // shadowed type that maps to. It then loads the type by its full name from the named
            // assembly; this happens once per T, on first use.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(SearchRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }
        
        /// <summary>
        /// The wrapped object passed here is what BaseShadow keeps as m_privateObject; every
        /// instance forwarder below calls into it.
        /// </summary>
        public SearchRequestProcessor_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing processor object bound to the closed target type resolved in the
        /// static constructor, so by-name lookups match that type's members.
        /// </summary>
        public static SearchRequestProcessor_Accessor<T> AttachShadow(object target) {
            return new SearchRequestProcessor_Accessor<T>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Sends the lambda to the target's GetParameters(LambdaExpression) and returns the
        /// resulting dictionary as it comes back, without copying or changing it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetParameters@1")]
        public System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression) {
            System.Type[] argTypes = new System.Type[1];
            object[] argValues = new object[1];
            // The LambdaExpression type is given explicitly, so a null argument, or a typed
            // Expression<TDelegate> instance, still binds to this one overload.
            argTypes[0] = typeof(System.Linq.Expressions.LambdaExpression);
            argValues[0] = lambdaExpression;
            // The cast needs a Dictionary<string, string> or a subclass of it; any other returned
            // type throws InvalidCastException.
            return ((System.Collections.Generic.Dictionary<string, string>)(m_privateObject.Invoke("GetParameters", argTypes, argValues)));
        }
        
        /// <summary>
        /// Passes the parameter dictionary to the target's BuildUrl and returns its Request; the
        /// argument type matches GetParameters' result, so a test can chain the two calls directly.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildUrl@1")]
        public Request BuildUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] argTypes = new System.Type[1];
            object[] argValues = new object[1];
            // The declared type, rather than the runtime type of parameters, selects the overload,
            // so passing null still reaches BuildUrl(Dictionary<string, string>).
            argTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            argValues[0] = parameters;
            return ((Request)(m_privateObject.Invoke("BuildUrl", argTypes, argValues)));
        }
        
        /// <summary>
        /// Takes the dictionary plus a url string; both types are declared, so either argument may
        /// be null and the two-parameter overload still binds.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildSearchUrlParameters@2")]
        public Request BuildSearchUrlParameters(System.Collections.Generic.Dictionary<string, string> parameters, string url) {
            System.Type[] argTypes = new System.Type[2];
            object[] argValues = new object[2];
            argTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            argTypes[1] = typeof(string);
            // Argument order in argValues must follow argTypes index by index: dictionary first,
            // url second, as the target's parameter list expects.
            argValues[0] = parameters;
            argValues[1] = url;
            return ((Request)(m_privateObject.Invoke("BuildSearchUrlParameters", argTypes, argValues)));
        }
        
        /// <summary>
        /// Virtual, so a test subclass of the accessor can replace it; sends the raw JSON text to
        /// the target's ProcessResults.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string responseJson) {
            System.Type[] argTypes = new System.Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(string);
            argValues[0] = responseJson;
            // The raw result is held as object until the final cast.
            object result = m_privateObject.Invoke("ProcessResults", argTypes, argValues);
            System.Type shadowType = typeof(System.Collections.Generic.List<T>);
            if (shadowType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                System.Reflection.MethodInfo attachShadow = shadowType.GetMethod("AttachShadow");
                object[] args = new object[] {
                        result};
                result = attachShadow.Invoke(null, args);
            }
            // The cast accepts only a List<T> for this same T, or a subclass of it; a list of any
            // other element type throws InvalidCastException, while null passes through.
            return ((System.Collections.Generic.List<T>)(result));
        }
        
        /// <summary>
        /// Forwards the same kind of JSON text to the target's JsonSerialize and returns the single
        /// Search it builds, where ProcessResults returns a list.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("JsonSerialize@1")]
        public Search JsonSerialize(string responseJson) {
            System.Type[] argTypes = new System.Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(string);
            argValues[0] = responseJson;
            return ((Search)(m_privateObject.Invoke("JsonSerialize", argTypes, argValues)));
        }
        
        /// <summary>
        /// Reads and writes the target's BaseUrl by name; this wrapper adds no check, trimming or
        /// default of its own.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BaseUrl")]
        public string BaseUrl {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_BaseUrl@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                // Reference-typed result: a null held by the target comes back as null rather than
                // raising an error.
                return ((string)(m_privateObject.Invoke("get_BaseUrl", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_BaseUrl@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                // The explicit typeof(string) lets a null value still select set_BaseUrl.
                argValues[0] = value;
                m_privateObject.Invoke("set_BaseUrl", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// SearchType is an enum, so the getter must unbox the target's boxed SearchType, and the
        /// setter boxes value into object before the call.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public SearchType Type {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((SearchType)(m_privateObject.Invoke("get_Type", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // Example: setting Type to a SearchType member sends argTypes {typeof(SearchType)}
                // and argValues {that member, boxed}.
                argTypes[0] = typeof(SearchType);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_Type", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Passed through to the target unchanged; this accessor does no escaping or encoding of
        /// query text.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Query")]
        public string Query {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Query@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Query", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Query@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_Query", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Stored on the target as the plain string given; any expected format is left for the
        /// target to check, if it checks one.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GeoCode")]
        public string GeoCode {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_GeoCode@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_GeoCode", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_GeoCode@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_GeoCode", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Forwarded by name to get_SearchLanguage and set_SearchLanguage; null and empty strings
        /// are sent as they are.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SearchLanguage")]
        public string SearchLanguage {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SearchLanguage@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_SearchLanguage", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_SearchLanguage@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_SearchLanguage", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Forwarded to get_Locale and set_Locale exactly as SearchLanguage is, with the same null
        /// handling.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Locale")]
        public string Locale {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Locale@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Locale", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Locale@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_Locale", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Example: Page = 2 becomes Invoke("set_Page", {typeof(int)}, {2}); reading Page
        /// afterwards unboxes whatever get_Page returns as an int.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Page")]
        public int Page {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Page@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Page", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Page@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_Page", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// The property shares its name with its type; C# still resolves ResultType in typeof and
        /// in the casts below to the type, not to the property.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ResultType")]
        public ResultType ResultType {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ResultType@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((ResultType)(m_privateObject.Invoke("get_ResultType", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ResultType@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // Boxing the enum keeps its type, so the target's set_ResultType(ResultType)
                // receives it with no conversion.
                argTypes[0] = typeof(ResultType);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_ResultType", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// An int forwarded like Page; a zero or negative value is sent unchanged, since the
        /// wrapper sets no range.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PageSize")]
        public int PageSize {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PageSize@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_PageSize", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PageSize@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_PageSize", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// bool values are boxed on the way in and unboxed on the way out; the getter's cast throws
        /// unless the target returns a boxed bool.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowUser")]
        public bool ShowUser {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ShowUser@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_ShowUser", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ShowUser@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(bool);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_ShowUser", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// DateTime is a struct, so the returned value is a copy; changing it in a test never
        /// alters the target's stored Until.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Until")]
        public System.DateTime Until {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Until@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_Until", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Until@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // The declared System.DateTime type selects set_Until(DateTime); the boxed value
                // keeps whatever Kind the caller gave it.
                argTypes[0] = typeof(System.DateTime);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_Until", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Unboxing requires the exact type, so the cast to ulong throws if get_SinceID ever
        /// returns a boxed long or int, even for a small value such as 5.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SinceID")]
        public ulong SinceID {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SinceID@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((ulong)(m_privateObject.Invoke("get_SinceID", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_SinceID@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                // typeof(ulong) must match the target setter's parameter exactly, or the by-name
                // lookup does not find set_SinceID(ulong).
                argTypes[0] = typeof(ulong);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_SinceID", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// A bool flag forwarded like ShowUser; default(bool), false, is sent as a real value, not
        /// as "unset".
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IncludeEntities")]
        public bool IncludeEntities {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IncludeEntities@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IncludeEntities", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IncludeEntities@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(bool);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_IncludeEntities", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Another DateTime forwarded by value, like Until; reading Since returns a copy of the
        /// target's field.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Since")]
        public System.DateTime Since {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Since@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((System.DateTime)(m_privateObject.Invoke("get_Since", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Since@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(System.DateTime);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_Since", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Same ulong rules as SinceID; setting 0 sends a boxed 0UL, and the wrapper gives zero no
        /// special meaning.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaxID")]
        public ulong MaxID {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MaxID@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((ulong)(m_privateObject.Invoke("get_MaxID", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MaxID@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(ulong);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_MaxID", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// From here on, each string property forwards get_ and set_ by name with a declared string
        /// type, so null passes through to the target untouched.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WordPhrase")]
        public string WordPhrase {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WordPhrase@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_WordPhrase", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WordPhrase@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_WordPhrase", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Forwarded by name like WordPhrase; the accessor does not split or join words itself.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WordAnd")]
        public string WordAnd {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WordAnd@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_WordAnd", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WordAnd@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_WordAnd", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Forwarded the same way as WordAnd; any combining of terms is left to the target.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WordOr")]
        public string WordOr {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WordOr@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_WordOr", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WordOr@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_WordOr", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Passed through like the other Word properties; no prefix or negation is added by this
        /// wrapper.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WordNot")]
        public string WordNot {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WordNot@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_WordNot", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WordNot@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_WordNot", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Sent to the target exactly as given, so a leading symbol is neither added nor stripped
        /// here.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Hashtag")]
        public string Hashtag {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Hashtag@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_Hashtag", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Hashtag@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_Hashtag", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Forwarded by name to get_PersonFrom and set_PersonFrom with no change to the string.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PersonFrom")]
        public string PersonFrom {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PersonFrom@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_PersonFrom", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PersonFrom@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_PersonFrom", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Same pass-through as PersonFrom; null reaches the target's setter as null.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PersonTo")]
        public string PersonTo {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PersonTo@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_PersonTo", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PersonTo@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_PersonTo", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Forwarded to get_PersonReference and set_PersonReference unchanged, like the other
        /// Person properties.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PersonReference")]
        public string PersonReference {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PersonReference@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_PersonReference", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PersonReference@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_PersonReference", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// Another property whose name matches its enum type; as with ResultType, typeof and the
        /// casts here name the type, and the getter needs a boxed Attitude.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Attitude")]
        public Attitude Attitude {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Attitude@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((Attitude)(m_privateObject.Invoke("get_Attitude", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Attitude@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(Attitude);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_Attitude", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// A bool forwarded like IncludeEntities; the getter throws InvalidCastException if the
        /// target returns anything but a boxed bool.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WithLinks")]
        public bool WithLinks {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WithLinks@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_WithLinks", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WithLinks@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(bool);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_WithLinks", argTypes, argValues);
            }
        }
        
        /// <summary>
        /// The last flag, forwarded like WithLinks: set boxes value under typeof(bool), and get
        /// unboxes the target's result.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WithRetweets")]
        public bool WithRetweets {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WithRetweets@0")]
            get {
                System.Type[] argTypes = new System.Type[0];
                object[] argValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_WithRetweets", argTypes, argValues)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WithRetweets@1")]
            set {
                System.Type[] argTypes = new System.Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(bool);
                argValues[0] = ((object)(value));
                m_privateObject.Invoke("set_WithRetweets", argTypes, argValues);
            }
        }
    }
}
