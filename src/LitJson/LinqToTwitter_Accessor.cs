/*
 * Gives unit tests reflection-based access to types in the LinqToTwitter assembly that tests
 * cannot reach directly. Each accessor class resolves its target type once, in a static
 * constructor, into a PrivateType. Each instance then wraps one target object in a PrivateObject,
 * which it gets from the base constructor, the parameterless constructor or AttachShadow. Every
 * member forwards by name to the target's field, property accessor or method, and casts the object
 * result back. Static members go through the PrivateType, and instance members go through the
 * wrapped PrivateObject inherited from BaseShadow.
 */
namespace LitJson {
    
    
    /// <summary>
    /// Shadows LitJson.ParserToken. Every static member returns another ParserToken_Accessor
    /// wrapping the target's value, rather than a value of the target type itself.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LitJson.ParserToken")]
    public class ParserToken_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Holds the resolved target type for this accessor. It is shared by every instance, by
        /// AttachShadow and by all static getters, so it must be set before any of them run.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the first use of ParserToken_Accessor, so the static getters and the
        /// parameterless constructor can rely on m_privateType.
        /// </summary>
        static ParserToken_Accessor() {
            // The two string literals join into the single full type name LitJson.ParserToken,
            // which is looked up in the assembly named by the first argument.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LitJson" +
                    ".ParserToken");
        }
        
        /// <summary>
        ///Creates a new ParserToken_Accessor accessor class instance.
        ///</summary>
        public ParserToken_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///Creates a new ParserToken_Accessor accessor class instance.
        ///</summary>
        public ParserToken_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType)) {
        }
        
        /// <summary>
        ///Gets the System.Type of object being accessed by this accessor class.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the same PrivateType that every member of this accessor uses for its
                // static lookups.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Explicitly creates a new accessor from the LitJson.ParserToken object.
        ///</summary>
        public static ParserToken_Accessor AttachShadow(object target) {
            // Wraps an existing target instance, typed by m_privateType, instead of creating a new
            // one as the parameterless constructor does.
            return new ParserToken_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Reads and writes the instance field named value__ on the wrapped object, not on the
        /// shadow itself.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                // Unboxing the field value to int throws if the field holds null or a value of
                // another type.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                // The new value is written through the PrivateObject, so later reads through this
                // accessor see it.
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        /// Exposes the target's static field None, wrapped in a fresh accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("None")]
        public static ParserToken_Accessor None {
            get {
                // Reads the static field by name from the target type, so no instance is needed.
                object fieldValue = m_privateType.GetStaticField("None");
                // A null field value is cast to the accessor type and returned as null, because
                // AttachShadow would otherwise wrap null. Any other value gets a new wrapper on
                // each call, so two reads give two distinct accessor objects.
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Uses the same null-check-then-wrap pattern as None, for the static field Number.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Number")]
        public static ParserToken_Accessor Number {
            get {
                object fieldValue = m_privateType.GetStaticField("Number");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field True, read and wrapped as in None.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("True")]
        public static ParserToken_Accessor True {
            get {
                object fieldValue = m_privateType.GetStaticField("True");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field False, read and wrapped as in None.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("False")]
        public static ParserToken_Accessor False {
            get {
                object fieldValue = m_privateType.GetStaticField("False");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Null on the target type. A null C# reference from this getter means only
        /// that the field value itself was null.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Null")]
        public static ParserToken_Accessor Null {
            get {
                object fieldValue = m_privateType.GetStaticField("Null");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field CharSeq, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CharSeq")]
        public static ParserToken_Accessor CharSeq {
            get {
                object fieldValue = m_privateType.GetStaticField("CharSeq");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Char, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Char")]
        public static ParserToken_Accessor Char {
            get {
                object fieldValue = m_privateType.GetStaticField("Char");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Text, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Text")]
        public static ParserToken_Accessor Text {
            get {
                object fieldValue = m_privateType.GetStaticField("Text");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Object. This static property hides the inherited System.Object members only
        /// by name within this class.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Object")]
        public static ParserToken_Accessor Object {
            get {
                object fieldValue = m_privateType.GetStaticField("Object");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field ObjectPrime, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ObjectPrime")]
        public static ParserToken_Accessor ObjectPrime {
            get {
                object fieldValue = m_privateType.GetStaticField("ObjectPrime");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Pair, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Pair")]
        public static ParserToken_Accessor Pair {
            get {
                object fieldValue = m_privateType.GetStaticField("Pair");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field PairRest, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PairRest")]
        public static ParserToken_Accessor PairRest {
            get {
                object fieldValue = m_privateType.GetStaticField("PairRest");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Array, read and wrapped as in None. Inside this class the name Array refers
        /// to this property, not System.Array.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Array")]
        public static ParserToken_Accessor Array {
            get {
                object fieldValue = m_privateType.GetStaticField("Array");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field ArrayPrime, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ArrayPrime")]
        public static ParserToken_Accessor ArrayPrime {
            get {
                object fieldValue = m_privateType.GetStaticField("ArrayPrime");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Value, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Value")]
        public static ParserToken_Accessor Value {
            get {
                object fieldValue = m_privateType.GetStaticField("Value");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field ValueRest, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValueRest")]
        public static ParserToken_Accessor ValueRest {
            get {
                object fieldValue = m_privateType.GetStaticField("ValueRest");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field String. Inside this class the bare name String refers to this property, not
        /// System.String.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("String")]
        public static ParserToken_Accessor String {
            get {
                object fieldValue = m_privateType.GetStaticField("String");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field End, with the same lookup and wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("End")]
        public static ParserToken_Accessor End {
            get {
                object fieldValue = m_privateType.GetStaticField("End");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
        
        /// <summary>
        /// Static field Epsilon, the last of the ParserToken static fields exposed here, wrapped
        /// like the rest.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Epsilon")]
        public static ParserToken_Accessor Epsilon {
            get {
                object fieldValue = m_privateType.GetStaticField("Epsilon");
                return ((fieldValue == null) ? ((global::LitJson.ParserToken_Accessor)(fieldValue)) : ParserToken_Accessor.AttachShadow(fieldValue));
            }
        }
    }
}
namespace LinqToTwitter {
    
    
    /// <summary>
    /// Shadows LinqToTwitter.Attitude. Unlike ParserToken_Accessor, its static getters return the
    /// Attitude type directly instead of an accessor wrapper.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Attitude")]
    public class Attitude_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// The resolved Attitude type, shared by all members of this accessor and set once by the
        /// static constructor.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before first use, so m_privateType is ready for the static getters and both
        /// constructors.
        /// </summary>
        static Attitude_Accessor() {
            // The two literals form the full type name LinqToTwitter.Attitude.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToT" +
                    "witter.Attitude");
        }
        
        /// <summary>
        ///Creates a new Attitude_Accessor accessor class instance.
        ///</summary>
        public Attitude_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///Creates a new Attitude_Accessor accessor class instance.
        ///</summary>
        public Attitude_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType)) {
        }
        
        /// <summary>
        ///Gets the System.Type of object being accessed by this accessor class.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the PrivateType this accessor resolves members against.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Explicitly creates a new accessor from the LinqToTwitter.Attitude object.
        ///</summary>
        public static Attitude_Accessor AttachShadow(object target) {
            // Wraps an existing Attitude value, typed by m_privateType, so its value__ field can
            // be read or set.
            return new Attitude_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Forwards to the instance field value__ of the wrapped target.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__ {
            get {
                // Unboxing throws if the field is null or not an int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                // Writes the field on the object held by the PrivateObject.
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        /// Reads the static field Positive by name and unboxes it to Attitude.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Positive")]
        public static Attitude Positive {
            get {
                // The direct cast throws InvalidCastException if the field does not hold an
                // Attitude, and throws on null.
                return ((LinqToTwitter.Attitude)(m_privateType.GetStaticField("Positive")));
            }
        }
        
        /// <summary>
        /// Reads the static field Negative by name, unboxed the same way as Positive.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Negative")]
        public static Attitude Negative {
            get {
                // Casts the fetched static field straight to Attitude, as in Positive.
                return ((LinqToTwitter.Attitude)(m_privateType.GetStaticField("Negative")));
            }
        }
        
        /// <summary>
        /// Reads the static field Question by name, unboxed the same way as Positive.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Question")]
        public static Attitude Question {
            get {
                // Casts the fetched static field straight to Attitude, as in Positive.
                return ((LinqToTwitter.Attitude)(m_privateType.GetStaticField("Question")));
            }
        }
    }
    
    
    /// <summary>
    /// Shadows LinqToTwitter.SignInAuthorizer. It extends WebAuthorizer_Accessor, so members
    /// inherited from that class reach the same wrapped object through the base accessor.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.SignInAuthorizer")]
    public class SignInAuthorizer_Accessor : WebAuthorizer_Accessor 
    {
        
        /// <summary>
        /// Declares a separate static PrivateType that hides the base accessor's field of the same
        /// name. Members in this class resolve against SignInAuthorizer, while inherited members
        /// use the base class's own field.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before first use, filling this class's m_privateType. The base class's field
        /// is set by its own static constructor.
        /// </summary>
        static SignInAuthorizer_Accessor() {
            // The literals form the full type name LinqToTwitter.SignInAuthorizer.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToT" +
                    "witter.SignInAuthorizer");
        }
        
        /// <summary>
        ///Creates a new SignInAuthorizer_Accessor accessor class instance.
        ///</summary>
        public SignInAuthorizer_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///Gets the System.Type of object being accessed by this accessor class.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Hides the base ShadowedType, so callers going through this class get the
                // SignInAuthorizer type.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Explicitly creates a new accessor from the LinqToTwitter.SignInAuthorizer object.
        ///</summary>
        public static SignInAuthorizer_Accessor AttachShadow(object target) {
            // Wraps an existing target typed by this class's m_privateType, not by the base
            // class's field.
            return new SignInAuthorizer_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Forwards to the target's two-parameter BeginAuthorization on the wrapped instance.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginAuthorization@2")]
        public void BeginAuthorization(System.Uri callback, bool forceLogin) {
            // Listing the parameter types lets the lookup pick the overload taking a Uri and a
            // bool. The type array and argument array must stay in the same order.
            global::System.Type[] argumentTypes = new global::System.Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(System.Uri);
            argumentTypes[1] = typeof(bool);
            // A null callback is passed through as is. The type array still selects the overload,
            // because the lookup does not rely on the runtime type of the argument.
            arguments[0] = callback;
            arguments[1] = forceLogin;
            // Calls the method on the wrapped object. Any return value is discarded, since the
            // shadow returns void.
            m_privateObject.Invoke("BeginAuthorization", argumentTypes, arguments);
        }
    }
    
    
    /// <summary>
    /// Shadows LinqToTwitter.Coordinate, exposing its factory, its Latitude and Longitude
    /// properties, and two static int fields.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Coordinate")]
    public class Coordinate_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// The resolved Coordinate type, set once by the static constructor and used by every
        /// member.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before first use, so CreateCoordinate and the static field getters can use
        /// m_privateType.
        /// </summary>
        static Coordinate_Accessor() {
            // The literals form the full type name LinqToTwitter.Coordinate.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToT" +
                    "witter.Coordinate");
        }
        
        /// <summary>
        ///Creates a new Coordinate_Accessor accessor class instance.
        ///</summary>
        public Coordinate_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }
        
        /// <summary>
        ///Gets the System.Type of object being accessed by this accessor class.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the PrivateType used for all Coordinate lookups.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Explicitly creates a new accessor from the LinqToTwitter.Coordinate object.
        ///</summary>
        public static Coordinate_Accessor AttachShadow(object target) {
            // Wraps an existing Coordinate so its property accessors can be called through this
            // shadow.
            return new Coordinate_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Static forwarder: it needs no wrapped instance and calls the target's static
        /// CreateCoordinate with the given XElement.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateCoordinate@1")]
        public static Coordinate CreateCoordinate(System.Xml.Linq.XElement coordinate) {
            // The single XElement entry in the type array selects the one-argument overload.
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.Xml.Linq.XElement);
            arguments[0] = coordinate;
            // Calls through the PrivateType and casts the result straight to Coordinate, so a null
            // result comes back as null.
            return ((LinqToTwitter.Coordinate)(m_privateType.InvokeStatic("CreateCoordinate", argumentTypes, arguments)));
        }

        /// <summary>
        /// Forwards to the target's Latitude property by calling its getter and setter methods by
        /// name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Latitude")]
        public double Latitude {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Latitude@0")]
            get {
                // Empty arrays select the parameterless get_Latitude method.
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Unboxing to double throws if the getter returns anything other than a double.
                return ((double)(m_privateObject.Invoke("get_Latitude", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Latitude@1")]
            set {
                // One double entry selects the setter overload. The value is boxed into the
                // argument array before the call.
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(double);
                arguments[0] = value;
                // Runs the setter on the wrapped object, so later reads through Latitude see the
                // new value.
                m_privateObject.Invoke("set_Latitude", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Same pattern as Latitude, for Longitude.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Longitude")]
        public double Longitude {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Longitude@0")]
            get {
                // Empty arrays select the parameterless get_Longitude method.
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Unboxes the getter's result to double.
                return ((double)(m_privateObject.Invoke("get_Longitude", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Longitude@1")]
            set {
                // The single double entry in the type array selects the one-argument setter.
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(double);
                arguments[0] = value;
                // Calls set_Longitude on the wrapped object.
                m_privateObject.Invoke("set_Longitude", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Reads the target's static field LatitudePos by name, with no instance needed.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LatitudePos")]
        public static int LatitudePos {
            get {
                // Unboxing throws if the field is null or not an int.
                return ((int)(m_privateType.GetStaticField("LatitudePos")));
            }
        }
        
        /// <summary>
        /// Reads the target's static field LongitudePos by name, with no instance needed.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LongitudePos")]
        public static int LongitudePos {
            get {
                // Unboxed to int like LatitudePos.
                return ((int)(m_privateType.GetStaticField("LongitudePos")));
            }
        }
    }
    
    
    /// <summary>
    /// Shadows the generic LinqToTwitter.FavoritesRequestProcessor with one type parameter, named
    /// with the CLR backtick-arity form. The class constraint on T lets results be cast from object
    /// without value-type unboxing.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.FavoritesRequestProcessor`1")]
    public class FavoritesRequestProcessor_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IRequestProcessor_Accessor<T>, IRequestProcessorWithAction_Accessor<T>, IRequestProcessorWantsJson_Accessor 
            where T : class {
        
        /// <summary>
        /// Because the class is generic, each closed type such as
        /// FavoritesRequestProcessor_Accessor&lt;string&gt; has its own copy of this field,
        /// resolved for that T.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Runs once per closed accessor type, so each T gets its own target type.
        /// </summary>
        static FavoritesRequestProcessor_Accessor() {
            // Closes the open accessor type over T. With T as string, this gives
            // FavoritesRequestProcessor_Accessor<string>.
            global::System.Type accessorType = typeof(FavoritesRequestProcessor_Accessor<>).MakeGenericType(typeof(T));
            // BaseShadow.GetTargetType maps that accessor type to a target type, whose FullName
            // becomes the type name looked up in the assembly.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(accessorType).FullName);
        }

        /// <summary>
        ///Gets the System.Type of object being accessed by this accessor class.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                // Returns the PrivateType for the current T.
                return m_privateType;
            }
        }
        /// <summary>
        ///Creates a new FavoritesRequestProcessor_Accessor accessor class instance.
        ///</summary>
        public FavoritesRequestProcessor_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : 
                base(target) {
        }

        /// <summary>
        ///Explicitly creates a new accessor from the LinqToTwitter.FavoritesRequestProcessor`1 object.
        ///</summary>
        public static FavoritesRequestProcessor_Accessor<T> AttachShadow(object target) {
            // Wraps an existing processor, typed by the PrivateType resolved for this T.
            return new FavoritesRequestProcessor_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Passes the lambda to the target's GetParameters and returns its string dictionary. A
        /// null return stays null after the cast.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression) {
            // A single LambdaExpression entry selects the one-argument overload, even when the
            // caller passes a more specific expression type.
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.Linq.Expressions.LambdaExpression);
            arguments[0] = lambdaExpression;
            return ((System.Collections.Generic.Dictionary<string, string>)(m_privateObject.Invoke("GetParameters", argumentTypes, arguments)));
        }

        /// <summary>
        /// Forwards the parameter dictionary to the target's BuildUrl and casts the result to
        /// Request.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildUrl@1")]
        public virtual Request BuildUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            // The argument type must be exactly Dictionary<string, string> to match the target
            // signature.
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            arguments[0] = parameters;
            return ((LinqToTwitter.Request)(m_privateObject.Invoke("BuildUrl", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// Forwards to BuildFavoritesUrlParameters with the same dictionary parameter and return
        /// type as BuildUrl, calling it separately by its own name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BuildFavoritesUrlParameters@1")]
        public LinqToTwitter.Request BuildFavoritesUrlParameters(System.Collections.Generic.Dictionary<string, string> parameters) {
            // A single dictionary entry in the type array selects the one-argument overload.
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            arguments[0] = parameters;
            return ((LinqToTwitter.Request)(m_privateObject.Invoke("BuildFavoritesUrlParameters", argumentTypes, arguments)));
        }
        
        /// <summary>
        /// Sends the response text to the target's ProcessResults and returns the list it builds.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string responseJson) {
            global::System.Type[] argumentTypes = new global::System.Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = responseJson;
            // Keeps the raw result as object, so it can be wrapped before the final cast if the
            // wanted type is a shadow.
            object obj = m_privateObject.Invoke("ProcessResults", argumentTypes, arguments);
            // List<T> is the type the caller expects back.
            global::System.Type wantedType = typeof(System.Collections.Generic.List<T>);
            // When the wanted type derives from BaseShadow, its static AttachShadow is looked up
            // by reflection and called with the raw result, to wrap it in a shadow.
            if (wantedType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                var method = wantedType.GetMethod("AttachShadow");
                obj = method.Invoke(null, new[] { obj });
            }
            // The final cast throws if the result is neither null nor a List<T>.
            return ((System.Collections.Generic.List<T>)(obj));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ProcessActionResult@2")]
        public virtual T ProcessActionResult(string twitterResponse, global::System.Enum theAction) {
            // The second parameter type is given as System.Enum, not a concrete enum type. The
            // target method must declare its parameter as Enum for the lookup to match.
            global::System.Type[] argumentTypes = new global::System.Type[] { typeof(string), typeof(global::System.Enum) };
            object[] arguments = new object[] { twitterResponse, theAction };
            // Casts the result to T, so a null result comes back as null.
            return ((T)(m_privateObject.Invoke("ProcessActionResult", argumentTypes, arguments)));
        }

        /// <summary>
        /// Reads and writes the target's BaseUrl through its accessor methods, called by name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_BaseUrl@0")]
            get {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Empty type and argument arrays select the parameterless getter.
                return ((string)(m_privateObject.Invoke("get_BaseUrl", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_BaseUrl@1")]
            set {
                // A single string entry selects the one-argument setter. A null value is passed
                // through unchanged.
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_BaseUrl", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Forwards to the target's Type property, which holds a FavoritesType. Inside this class
        /// the name Type refers to this property, which is why System.Type is written fully
        /// qualified elsewhere.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public LinqToTwitter.FavoritesType Type {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Unboxes the getter's result to FavoritesType, which throws if it holds another
                // type.
                return ((LinqToTwitter.FavoritesType)(m_privateObject.Invoke("get_Type", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] arguments = new object[1];
                // The parameter type FavoritesType must match the target setter's declared type.
                argumentTypes[0] = typeof(LinqToTwitter.FavoritesType);
                arguments[0] = value;
                m_privateObject.Invoke("set_Type", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Forwards to the target's ID string property through get_ID and set_ID.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Casts the getter's result to string, so null stays null.
                return ((string)(m_privateObject.Invoke("get_ID", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set {
                // One string entry selects the setter. The value is placed at index 0 to match
                // that entry.
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_ID", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Forwards to the target's Page property, an int, through get_Page and set_Page.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Page")]
        public int Page {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Page@0")]
            get {
                global::System.Type[] argumentTypes = new global::System.Type[0];
                object[] arguments = new object[0];
                // Unboxing to int throws if the getter returns null or a non-int.
                return ((int)(m_privateObject.Invoke("get_Page", argumentTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Page@1")]
            set {
                // An int entry in the type array selects the one-argument set_Page overload. The
                // boxed value is passed on the next lines.
                global::System.Type[] argumentTypes = new global::System.Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                // Calls set_Page on the wrapped processor, so later reads through Page return the
                // new value.
                m_privateObject.Invoke("set_Page", argumentTypes, arguments);
            }
        }
    }
}
