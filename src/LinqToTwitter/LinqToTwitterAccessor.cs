/*
 * Provides test-side wrappers that read and write the non-public properties of three LinqToTwitter
 * types by reflection through the MSTest PrivateType and PrivateObject helpers. Each wrapper class
 * resolves its target type once in a static constructor and keeps it in a static field.
 * AttachShadow then pairs any existing instance with that type in a PrivateObject and passes it to
 * the base wrapper. Every property body forwards to the real property's getter or setter by method
 * name, using parallel arrays of parameter types and argument values. The result is cast back to
 * the declared type.
 */
using System;
using LinqToTwitter;
using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace LinqToTwitter {
    /// <summary>
    /// The shadowing attribute names the full type this wrapper stands in for. The member-level
    /// attributes below name the individual properties and accessor methods each wrapper member
    /// maps to.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.DirectMessage")]
    public class DirectMessage_Accessor : BaseShadow {
        
        /// <summary>
        /// Holds the reflected handle for the real type. It is set once by the static constructor,
        /// and every AttachShadow call in this class reads it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The runtime runs this before the first AttachShadow or ShadowedType access, so
        /// m_privateType is never read unset through those paths. If the assembly-qualified name
        /// cannot be resolved, the exception surfaces as a TypeInitializationException on that
        /// first use.
        /// </summary>
        static DirectMessage_Accessor() {
            m_privateType = new PrivateType(
                    @"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", 
                    "LinqToTwitter.DirectMessage");
        }
        
        /// <summary>
        /// The PrivateObject supplied here must already wrap an instance of the shadowed type. Each
        /// Invoke below is resolved against whatever object it holds.
        /// </summary>
        public DirectMessage_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Exposes the same PrivateType the static constructor built, so callers can reach static
        /// members of the real type without an instance.
        /// </summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing object rather than creating one; passing m_privateType ties the
        /// wrapper to the declared type instead of the object's runtime type.
        /// </summary>
        public static DirectMessage_Accessor AttachShadow(object a) {
            return new DirectMessage_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Each property follows one pattern: the getter invokes get_X with no arguments, and the
        /// setter invokes set_X with one argument. The number after the @ in each accessor's
        /// attribute matches that argument count.
        /// </summary>
        [ShadowingAttribute("Type")]
        public DirectMessageType Type {
            [ShadowingAttribute("get_Type@0")]
            get {
                // Empty type and argument arrays make Invoke select the parameterless getter
                // overload.
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Invoke returns object, so the boxed enum is unboxed back to DirectMessageType; a
                // boxed value of any other type would throw InvalidCastException here.
                return (DirectMessageType)this.m_privateObject.Invoke("get_Type", a, b);
            }
            [ShadowingAttribute("set_Type@1")]
            set {
                // One-slot arrays: a[0] identifies the setter overload by parameter type, and b[0]
                // carries the value that will be passed to it.
                Type[] a = new Type[1];
                object[] b = new object[1];
                // The parameter type must be exact, because the method lookup matches on this
                // signature rather than on the runtime type of the value.
                a[0] = typeof(DirectMessageType);
                // The cast is an identity conversion; its effect is boxing the enum into the
                // object array.
                b[0] = ((DirectMessageType)(value));
                this.m_privateObject.Invoke("set_Type", a, b);
            }
        }
        
        /// <summary>
        /// Same getter and setter forwarding as Type, but for a ulong; unboxing in the getter
        /// requires the boxed value to be exactly ulong, not a convertible integer type.
        /// </summary>
        [ShadowingAttribute("ID")]
        public ulong ID {
            [ShadowingAttribute("get_ID@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)this.m_privateObject.Invoke("get_ID", a, b);
            }
            [ShadowingAttribute("set_ID@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = ((ulong)(value));
                this.m_privateObject.Invoke("set_ID", a, b);
            }
        }
        
        [ShadowingAttribute("IDResponse")]
        public ulong IDResponse {
            [ShadowingAttribute("get_IDResponse@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)this.m_privateObject.Invoke("get_IDResponse", a, b);
            }
            [ShadowingAttribute("set_IDResponse@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = ((ulong)(value));
                this.m_privateObject.Invoke("set_IDResponse", a, b);
            }
        }
        
        /// <summary>
        /// String properties forward null unchanged in both directions, since a null reference
        /// survives the object array and the string cast.
        /// </summary>
        [ShadowingAttribute("IDString")]
        public string IDString {
            [ShadowingAttribute("get_IDString@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)this.m_privateObject.Invoke("get_IDString", a, b);
            }
            [ShadowingAttribute("set_IDString@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_IDString", a, b);
            }
        }
        
        [ShadowingAttribute("SenderID")]
        public ulong SenderID {
            [ShadowingAttribute("get_SenderID@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)this.m_privateObject.Invoke("get_SenderID", a, b);
            }
            [ShadowingAttribute("set_SenderID@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = ((ulong)(value));
                this.m_privateObject.Invoke("set_SenderID", a, b);
            }
        }
        
        /// <summary>
        /// SinceID and MaxID follow the same ulong forwarding as ID, each addressing its own
        /// accessor pair by name.
        /// </summary>
        [ShadowingAttribute("SinceID")]
        public ulong SinceID {
            [ShadowingAttribute("get_SinceID@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)this.m_privateObject.Invoke("get_SinceID", a, b);
            }
            [ShadowingAttribute("set_SinceID@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = ((ulong)(value));
                this.m_privateObject.Invoke("set_SinceID", a, b);
            }
        }
        
        [ShadowingAttribute("MaxID")]
        public ulong MaxID {
            [ShadowingAttribute("get_MaxID@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)this.m_privateObject.Invoke("get_MaxID", a, b);
            }
            [ShadowingAttribute("set_MaxID@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = ((ulong)(value));
                this.m_privateObject.Invoke("set_MaxID", a, b);
            }
        }
        
        /// <summary>
        /// Page and Count use int as both the Invoke parameter type and the unboxing target, so a
        /// mismatch in the real property's type would fail at run time rather than at compile time.
        /// </summary>
        [ShadowingAttribute("Page")]
        public int Page {
            [ShadowingAttribute("get_Page@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (int)this.m_privateObject.Invoke("get_Page", a, b);
            }
            [ShadowingAttribute("set_Page@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((int)(value));
                this.m_privateObject.Invoke("set_Page", a, b);
            }
        }
        
        [ShadowingAttribute("Count")]
        public int Count {
            [ShadowingAttribute("get_Count@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (int)this.m_privateObject.Invoke("get_Count", a, b);
            }
            [ShadowingAttribute("set_Count@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((int)(value));
                this.m_privateObject.Invoke("set_Count", a, b);
            }
        }
        
        /// <summary>
        /// Text forwards a string exactly as IDString does.
        /// </summary>
        [ShadowingAttribute("Text")]
        public string Text {
            [ShadowingAttribute("get_Text@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)this.m_privateObject.Invoke("get_Text", a, b);
            }
            [ShadowingAttribute("set_Text@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_Text", a, b);
            }
        }
        
        [ShadowingAttribute("RecipientID")]
        public ulong RecipientID {
            [ShadowingAttribute("get_RecipientID@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (ulong)this.m_privateObject.Invoke("get_RecipientID", a, b);
            }
            [ShadowingAttribute("set_RecipientID@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(ulong);
                b[0] = ((ulong)(value));
                this.m_privateObject.Invoke("set_RecipientID", a, b);
            }
        }
        
        /// <summary>
        /// DateTime is a struct, so the getter unboxes the returned value and the setter boxes the
        /// supplied one into b[0].
        /// </summary>
        [ShadowingAttribute("CreatedAt")]
        public System.DateTime CreatedAt {
            [ShadowingAttribute("get_CreatedAt@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (System.DateTime)this.m_privateObject.Invoke("get_CreatedAt", a, b);
            }
            [ShadowingAttribute("set_CreatedAt@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(System.DateTime);
                b[0] = ((System.DateTime)(value));
                this.m_privateObject.Invoke("set_CreatedAt", a, b);
            }
        }
        
        /// <summary>
        /// The two screen-name properties repeat the string forwarding pattern.
        /// </summary>
        [ShadowingAttribute("SenderScreenName")]
        public string SenderScreenName {
            [ShadowingAttribute("get_SenderScreenName@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)this.m_privateObject.Invoke("get_SenderScreenName", a, b);
            }
            [ShadowingAttribute("set_SenderScreenName@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_SenderScreenName", a, b);
            }
        }
        
        [ShadowingAttribute("RecipientScreenName")]
        public string RecipientScreenName {
            [ShadowingAttribute("get_RecipientScreenName@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)this.m_privateObject.Invoke("get_RecipientScreenName", a, b);
            }
            [ShadowingAttribute("set_RecipientScreenName@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_RecipientScreenName", a, b);
            }
        }
        
        /// <summary>
        /// Sender and Recipient exchange User references through Invoke; the getter's cast succeeds
        /// for null and for any User instance.
        /// </summary>
        [ShadowingAttribute("Sender")]
        public User Sender {
            [ShadowingAttribute("get_Sender@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (User)this.m_privateObject.Invoke("get_Sender", a, b);
            }
            [ShadowingAttribute("set_Sender@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(User);
                b[0] = ((User)(value));
                this.m_privateObject.Invoke("set_Sender", a, b);
            }
        }
        
        [ShadowingAttribute("Recipient")]
        public User Recipient {
            [ShadowingAttribute("get_Recipient@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (User)this.m_privateObject.Invoke("get_Recipient", a, b);
            }
            [ShadowingAttribute("set_Recipient@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(User);
                b[0] = ((User)(value));
                this.m_privateObject.Invoke("set_Recipient", a, b);
            }
        }
    }
    
    /// <summary>
    /// This wrapper extends InvalidQueryException_Accessor rather than BaseShadow. The
    /// PrivateObject it receives is handed to that base constructor, and the two properties
    /// declared here are added on top.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.TwitterQueryException")]
    public class TwitterQueryException_Accessor : InvalidQueryException_Accessor {
        
        /// <summary>
        /// Inside this class the name m_privateType refers to this static field, so ShadowedType
        /// and AttachShadow below use the TwitterQueryException handle.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Resolves LinqToTwitter.TwitterQueryException from the same assembly name used by the
        /// other wrappers in this namespace.
        /// </summary>
        static TwitterQueryException_Accessor() {
            m_privateType = new PrivateType(
                    @"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", 
                    "LinqToTwitter.TwitterQueryException");
        }
        
        /// <summary>
        /// The PrivateObject passed here should wrap a TwitterQueryException built with this
        /// class's PrivateType, as AttachShadow does.
        /// </summary>
        public TwitterQueryException_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Builds the PrivateObject with this class's own type handle, so Invoke looks up accessors
        /// on TwitterQueryException.
        /// </summary>
        public static TwitterQueryException_Accessor AttachShadow(object a) {
            return new TwitterQueryException_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Response is typed TwitterHashResponse; that type is used both to pick the setter
        /// overload and to cast the getter's result.
        /// </summary>
        [ShadowingAttribute("Response")]
        public TwitterHashResponse Response {
            [ShadowingAttribute("get_Response@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (TwitterHashResponse)this.m_privateObject.Invoke("get_Response", a, b);
            }
            [ShadowingAttribute("set_Response@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(TwitterHashResponse);
                b[0] = ((TwitterHashResponse)(value));
                this.m_privateObject.Invoke("set_Response", a, b);
            }
        }
        
        /// <summary>
        /// HttpError forwards a string through get_HttpError and set_HttpError in the same way as
        /// the string properties above.
        /// </summary>
        [ShadowingAttribute("HttpError")]
        public string HttpError {
            [ShadowingAttribute("get_HttpError@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return (string)this.m_privateObject.Invoke("get_HttpError", a, b);
            }
            [ShadowingAttribute("set_HttpError@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                this.m_privateObject.Invoke("set_HttpError", a, b);
            }
        }
    }
    
    /// <summary>
    /// A third, independent wrapper of the same shape, holding a single int property.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.TwitterProgressEventArgs")]
    public class TwitterProgressEventArgs_Accessor : BaseShadow {
        
        /// <summary>
        /// This wrapper's own type handle; it is set by the static constructor below and read by
        /// ShadowedType and AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static TwitterProgressEventArgs_Accessor() {
            m_privateType = new PrivateType(
                    @"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", 
                    "LinqToTwitter.TwitterProgressEventArgs");
        }
        
        public TwitterProgressEventArgs_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Expects an existing TwitterProgressEventArgs instance and wraps it for reflective
        /// property access.
        /// </summary>
        public static TwitterProgressEventArgs_Accessor AttachShadow(object a) {
            return new TwitterProgressEventArgs_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// PercentComplete passes through whatever int the real property holds or accepts. The
        /// wrapper adds no range check, so a value such as 150 reaches set_PercentComplete
        /// unchanged.
        /// </summary>
        [ShadowingAttribute("PercentComplete")]
        public int PercentComplete {
            [ShadowingAttribute("get_PercentComplete@0")]
            get {
                Type[] a = new Type[0];
                object[] b = new object[0];
                // Unboxes the getter's boxed int result.
                return (int)this.m_privateObject.Invoke("get_PercentComplete", a, b);
            }
            [ShadowingAttribute("set_PercentComplete@1")]
            set {
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(int);
                b[0] = ((int)(value));
                // Calls set_PercentComplete on the wrapped object. Any exception the real setter
                // throws comes back through Invoke.
                this.m_privateObject.Invoke("set_PercentComplete", a, b);
            }
        }
    }
}
