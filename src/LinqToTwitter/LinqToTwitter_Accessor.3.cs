/*
 * Lets unit tests reach non-public members of LinqToTwitter types by reflection, through wrapper
 * classes that each shadow one target type: a user stream request processor, an annotation, the
 * ResultType enum and a related results request processor. Each wrapper loads its target type
 * once, in a static constructor, as a PrivateType found by assembly display name and type name.
 * Each wrapper instance holds a PrivateObject around one target object. Every shadowed member
 * packs its argument types and values into two parallel arrays, forwards them by member name to
 * PrivateObject.Invoke, GetField or the static PrivateType calls, and casts the returned object
 * back. Instances come from the constructor taking a PrivateObject or from AttachShadow, which
 * wraps an existing target; ResultType_Accessor can also build a fresh target itself.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Linq;
using LinqToTwitter;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter {
    /// <summary>
    ///UserStreamRequestProcessor`1 Accessor
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.UserStreamRequestProcessor`1")]
    public class UserStreamRequestProcessor_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IRequestProcessor_Accessor<T> {
        
        /// <summary>
        /// Holds the reflected target type for this closed accessor; because it is a static field
        /// of a generic class, each type argument T gets its own copy, set once by the static
        /// constructor and read by ShadowedType and AttachShadow.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once per T before first use: closes the open accessor type over T, asks
        /// BaseShadow.GetTargetType which type that closed accessor shadows, and loads that type by
        /// its full name from the assembly named in s. If the load throws here, every later use of
        /// this closed accessor fails with TypeInitializationException.
        /// </summary>
        static UserStreamRequestProcessor_Accessor() {
            // Full display name of the assembly the target type is looked up in.
            string s = @"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            global::System.Type type0 = typeof(UserStreamRequestProcessor_Accessor<>);
            // MakeGenericType takes an array of type arguments; the single element T closes the
            // one-parameter accessor, so GetTargetType sees the closed type and not the open one.
            UserStreamRequestProcessor_Accessor<T>.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(s, BaseShadow.GetTargetType(type0.MakeGenericType(new System.Type[] {
                        typeof(T)})).FullName);
        }
        
        /// <summary>
        /// Wraps an already built PrivateObject; it is handed to the base class, and every instance
        /// member below invokes through m_privateObject.
        /// </summary>
        public UserStreamRequestProcessor_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>
        /// Returns the same PrivateType the static constructor built, for callers that need the
        /// target type rather than an instance.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return UserStreamRequestProcessor_Accessor<T>.m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing target object together with the stored PrivateType, so instance member
        /// lookups below resolve against the target type.
        /// </summary>
        public static UserStreamRequestProcessor_Accessor<T> AttachShadow(object target) {
            return new UserStreamRequestProcessor_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, UserStreamRequestProcessor_Accessor<T>.m_privateType));
        }

        /// <summary>
        /// Forwards reads and writes to the target's property accessors by their reflected names
        /// get_BaseUrl and set_BaseUrl; the lookup is by string, so renaming the target property
        /// breaks this only at run time.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BaseUrl")]
        public string BaseUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_BaseUrl@0")]
            get {
                // Empty type and value arrays select the parameterless getter.
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_BaseUrl", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_BaseUrl@1")]
            set {
                // The one-element type array, holding string, picks the setter whose single
                // parameter is a string; the value array carries the new value in the same slot.
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_BaseUrl", param, paramValues);
            }
        }

        /// <summary>
        /// Passes the lambda to the target's GetParameters as it is; naming LambdaExpression in the
        /// type array chooses the overload with that parameter type, and the returned object is
        /// cast to a string dictionary.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetParameters@1")]
        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(LambdaExpression);
            paramValues[0] = lambdaExpression;
			return ((Dictionary<string, string>)(this.m_privateObject.Invoke("GetParameters", param, paramValues)));
        }

        /// <summary>
        /// Same forwarding pattern: the parameter dictionary goes in as given and the result is
        /// cast to Request, so a returned object of any other type makes the cast throw
        /// InvalidCastException, while null passes through.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildUrl@1")]
        public Request BuildUrl(Dictionary<string, string> parameters) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(Dictionary<string, string>);
            paramValues[0] = parameters;
			return ((Request)(this.m_privateObject.Invoke("BuildUrl", param, paramValues)));
        }

        /// <summary>
        /// Forwards to the target's BuildUserUrl with the same single dictionary argument and
        /// Request cast as BuildUrl.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildUserUrl@1")]
        public Request BuildUserUrl(Dictionary<string, string> parameters) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(Dictionary<string, string>);
            paramValues[0] = parameters;
			return ((Request)(this.m_privateObject.Invoke("BuildUserUrl", param, paramValues)));
        }

        /// <summary>
        /// Forwards to the target's BuildSiteUrl in the same way as BuildUserUrl.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildSiteUrl@1")]
        public Request BuildSiteUrl(Dictionary<string, string> parameters) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(Dictionary<string, string>);
            paramValues[0] = parameters;
			return ((Request)(this.m_privateObject.Invoke("BuildSiteUrl", param, paramValues)));
        }

        /// <summary>
        /// Invokes the target's ProcessResults with one string argument, then decides whether the
        /// raw result must be wrapped before it is returned.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessResults@1")]
        public List<T> ProcessResults(string notUsed) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(string);
            paramValues[0] = notUsed;
			// Kept as object so it can be replaced by a wrapper before the final cast.
			object result = this.m_privateObject.Invoke("ProcessResults", param, paramValues);
			System.Type type = typeof(global::System.Collections.Generic.List<T>);
			// When the declared return type derives from BaseShadow, its public static
			// AttachShadow is found by reflection and called with the raw result to wrap it;
			// otherwise the raw object is cast straight to List<T>.
			if (type.IsSubclassOf(typeof(BaseShadow))) {
				System.Reflection.MethodInfo mi = type.GetMethod("AttachShadow");
				object[] aoParam = { result };
				// A null target makes MethodInfo.Invoke call AttachShadow as a static method.
				result = mi.Invoke(null, aoParam);
			}
			return ((List<T>)(result));
        }

        /// <summary>
        /// Forwards to get_UserStreamUrl and set_UserStreamUrl on the target, passing and returning
        /// a plain string.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserStreamUrl")]
        public string UserStreamUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserStreamUrl@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_UserStreamUrl", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserStreamUrl@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_UserStreamUrl", param, paramValues);
            }
        }

        /// <summary>
        /// Forwards to get_SiteStreamUrl and set_SiteStreamUrl on the target in the same way as
        /// UserStreamUrl.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SiteStreamUrl")]
        public string SiteStreamUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SiteStreamUrl@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_SiteStreamUrl", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_SiteStreamUrl@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_SiteStreamUrl", param, paramValues);
            }
        }

        /// <summary>
        /// The setter's type array names the interface ITwitterExecute, so the target setter
        /// declared with that parameter type is matched and any implementation of it, such as a
        /// test double, can be passed as the value.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TwitterExecutor")]
        public ITwitterExecute TwitterExecutor {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_TwitterExecutor@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((ITwitterExecute)(this.m_privateObject.Invoke("get_TwitterExecutor", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TwitterExecutor@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(ITwitterExecute);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_TwitterExecutor", param, paramValues);
            }
        }

        /// <summary>
        /// The getter's boxed result is unboxed to UserStreamType, so a null result would throw
        /// NullReferenceException rather than give a default value.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public UserStreamType Type {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((UserStreamType)(this.m_privateObject.Invoke("get_Type", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(UserStreamType);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Type", param, paramValues);
            }
        }

        /// <summary>
        /// Forwards Delimited as a string in both directions, by the names get_Delimited and
        /// set_Delimited.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delimited")]
        public string Delimited {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Delimited@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_Delimited", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Delimited@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Delimited", param, paramValues);
            }
        }

        /// <summary>
        /// Forwards Follow as a string in both directions.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Follow")]
        public string Follow {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Follow@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_Follow", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Follow@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Follow", param, paramValues);
            }
        }

        /// <summary>
        /// Forwards Track as a string in both directions.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Track")]
        public string Track {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Track@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_Track", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Track@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Track", param, paramValues);
            }
        }

        /// <summary>
        /// Forwards With as a string in both directions.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("With")]
        public string With {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_With@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_With", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_With@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_With", param, paramValues);
            }
        }

        /// <summary>
        /// typeof(bool) in the setter's type array has to match the target property's type, or no
        /// set_AllReplies overload is found; the getter unboxes the returned bool.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AllReplies")]
        public bool AllReplies {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AllReplies@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((bool)(this.m_privateObject.Invoke("get_AllReplies", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AllReplies@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_AllReplies", param, paramValues);
            }
        }
    }
    
    /// <summary>
    ///Annotation Accessor
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Annotation")]
    public class Annotation_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Loaded once by the static constructor and used both by the static CreateAnnotation call
        /// and by AttachShadow.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Annotation_Accessor() {
            // Annotation is not generic, so its type name is given directly instead of being
            // resolved through GetTargetType.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.Annotation");
        }
        
        public Annotation_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing Annotation object so the instance properties below read and write it.
        /// </summary>
        public static Annotation_Accessor AttachShadow(object target) {
            return new Annotation_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Static, so it goes through m_privateType.InvokeStatic rather than an instance
        /// PrivateObject; it needs no wrapped target and works before any Annotation_Accessor
        /// exists. The XElement is passed as given and the result is cast to Annotation.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateAnnotation@1")]
        public static Annotation CreateAnnotation(XElement annotation) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(XElement);
            paramValues[0] = annotation;
			return ((Annotation)(m_privateType.InvokeStatic("CreateAnnotation", param, paramValues)));
        }

        /// <summary>
        /// Here Type is a string property of the target, not an enum; it is forwarded by get_Type
        /// and set_Type.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public string Type {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_Type", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Type", param, paramValues);
            }
        }

        /// <summary>
        /// The setter names Dictionary&lt;string, string&gt; in its type array, which must match
        /// the target property's declared type for set_Attributes to be found.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Attributes")]
        public Dictionary<string, string> Attributes {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Attributes@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((Dictionary<string, string>)(this.m_privateObject.Invoke("get_Attributes", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Attributes@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(Dictionary<string, string>);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Attributes", param, paramValues);
            }
        }

        /// <summary>
        /// Forwards the Elements dictionary in both directions, matched the same way as Attributes.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Elements")]
        public Dictionary<string, string> Elements {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Elements@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((Dictionary<string, string>)(this.m_privateObject.Invoke("get_Elements", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Elements@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(Dictionary<string, string>);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Elements", param, paramValues);
            }
        }
    }
    
    /// <summary>
    ///ResultType Accessor
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.ResultType")]
    public class ResultType_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// The reflected ResultType enum, loaded once and shared by both constructors, AttachShadow
        /// and the static member reads.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ResultType_Accessor() {
            // Loads the enum type by its full name from the named assembly.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.ResultType");
        }

        /// <summary>
        /// Wraps a PrivateObject whose target is a boxed ResultType value.
        /// </summary>
        public ResultType_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject) {
        }

        /// <summary>
        /// Builds a new target instance from ReferencedType, passing a null argument array, and
        /// wraps it, so a test can get an accessor without supplying a value first.
        /// </summary>
        public ResultType_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, (object[])null)) {
        }

        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing boxed ResultType value with the stored PrivateType.
        /// </summary>
        public static ResultType_Accessor AttachShadow(object target) {
            return new ResultType_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Reads and writes the target's value__ instance field directly through GetField and
        /// SetField rather than accessor methods; the getter unboxes the field's boxed value as
        /// int.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
				return ((int)(this.m_privateObject.GetField("value__")));
            }
            set {
                this.m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Enum members are static fields of the enum type, so each is read with GetStaticField and
        /// unboxed to ResultType.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Mixed")]
        public static ResultType Mixed {
            get {
				return ((ResultType)(m_privateType.GetStaticField("Mixed")));
            }
        }

        /// <summary>
        /// Reads the Recent member through the same static field lookup as Mixed.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Recent")]
        public static ResultType Recent {
            get {
				return ((ResultType)(m_privateType.GetStaticField("Recent")));
            }
        }

        /// <summary>
        /// Reads the Popular member through the same static field lookup.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Popular")]
        public static ResultType Popular {
            get {
				return ((ResultType)(m_privateType.GetStaticField("Popular")));
            }
        }
    }
    
    /// <summary>
    ///RelatedResultsRequestProcessor`1 Accessor
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.RelatedResultsRequestProcessor`1")]
    public class RelatedResultsRequestProcessor_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IRequestProcessor_Accessor<T>, IRequestProcessorWantsJson_Accessor {
        
        /// <summary>
        /// A separate PrivateType per T for this accessor, set once by its static constructor.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Resolves the shadowed type for this closed accessor the same way as the user stream
        /// accessor: close over T, ask GetTargetType, load by full name.
        /// </summary>
        static RelatedResultsRequestProcessor_Accessor() {
            string s = @"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9";
            global::System.Type type0 = typeof(RelatedResultsRequestProcessor_Accessor<>);
            RelatedResultsRequestProcessor_Accessor<T>.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(s, BaseShadow.GetTargetType(type0.MakeGenericType(new System.Type[] {
                        typeof(T)})).FullName);
        }
        
        /// <summary>
        /// Hands the wrapped target to the base class for the instance calls below.
        /// </summary>
        public RelatedResultsRequestProcessor_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        /// <summary>
        /// Returns the PrivateType loaded for this T.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return RelatedResultsRequestProcessor_Accessor<T>.m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing related results processor object for reflective access.
        /// </summary>
        public static RelatedResultsRequestProcessor_Accessor<T> AttachShadow(object target) {
            return new RelatedResultsRequestProcessor_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, RelatedResultsRequestProcessor_Accessor<T>.m_privateType));
        }

        /// <summary>
        /// Declared virtual, unlike the user stream accessor's GetParameters, so a subclass of this
        /// accessor can override it; the lambda is forwarded and the result cast to a string
        /// dictionary.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetParameters@1")]
        public virtual Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(LambdaExpression);
            paramValues[0] = lambdaExpression;
			return ((Dictionary<string, string>)(this.m_privateObject.Invoke("GetParameters", param, paramValues)));
        }

        /// <summary>
        /// Virtual forwarder to the target's BuildUrl; the dictionary goes in as given and the
        /// result is cast to Request.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildUrl@1")]
        public virtual Request BuildUrl(Dictionary<string, string> parameters) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(Dictionary<string, string>);
            paramValues[0] = parameters;
			return ((Request)(this.m_privateObject.Invoke("BuildUrl", param, paramValues)));
        }

        /// <summary>
        /// Forwards to the target's BuildShowUrl; unlike BuildUrl it is not virtual.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildShowUrl@1")]
        public Request BuildShowUrl(Dictionary<string, string> parameters) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(Dictionary<string, string>);
            paramValues[0] = parameters;
			return ((Request)(this.m_privateObject.Invoke("BuildShowUrl", param, paramValues)));
        }

        /// <summary>
        /// Passes the response text to the target's ProcessResults, then applies the same optional
        /// AttachShadow wrapping as the user stream accessor before the cast to List&lt;T&gt;.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessResults@1")]
        public virtual List<T> ProcessResults(string responseJson) {
            System.Type[] param = new System.Type[1];
            object[] paramValues = new object[1];
            param[0] = typeof(string);
            paramValues[0] = responseJson;
			object result = this.m_privateObject.Invoke("ProcessResults", param, paramValues);
			System.Type type = typeof(global::System.Collections.Generic.List<T>);
			if (type.IsSubclassOf(typeof(BaseShadow))) {
				System.Reflection.MethodInfo mi = type.GetMethod("AttachShadow");
				object[] aoParam = { result };
				result = mi.Invoke(null, aoParam);
			}
			return ((List<T>)(result));
        }

        /// <summary>
        /// Virtual property forwarding get_BaseUrl and set_BaseUrl on the target as plain strings.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_BaseUrl@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((string)(this.m_privateObject.Invoke("get_BaseUrl", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_BaseUrl@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_BaseUrl", param, paramValues);
            }
        }

        /// <summary>
        /// Unboxes the target's RelatedResultsType value on read; the setter names
        /// RelatedResultsType in its type array to match set_Type.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public RelatedResultsType Type {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((RelatedResultsType)(this.m_privateObject.Invoke("get_Type", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(RelatedResultsType);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_Type", param, paramValues);
            }
        }

        /// <summary>
        /// The setter's value is already typed ulong in C#, so the boxed argument always matches
        /// typeof(ulong) in the type array; the getter unboxes the returned value as ulong.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatusID")]
        public ulong StatusID {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StatusID@0")]
            get {
                System.Type[] param = new System.Type[0];
                object[] paramValues = new object[0];
				return ((ulong)(this.m_privateObject.Invoke("get_StatusID", param, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StatusID@1")]
            set {
                System.Type[] param = new System.Type[1];
                object[] paramValues = new object[1];
                param[0] = typeof(ulong);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_StatusID", param, paramValues);
            }
        }
    }
}
