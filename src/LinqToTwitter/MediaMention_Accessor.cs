/*
 * Exposes a media mention's properties and its static FromXElement factory to tests by forwarding
 * every call through MSTest's PrivateType and PrivateObject. The class derives from
 * MentionBase_Accessor and hands the wrapped PrivateObject to that base constructor. The static
 * constructor resolves the shadowed type once, and AttachShadow or the constructor then binds an
 * instance. Each property getter or setter invokes the matching get_ or set_ method by name with
 * an explicit parameter-type array. FromXElement builds a MediaMention from an XML element and
 * needs no instance at all.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Reflection.Emit;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.MediaMention is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.MediaMention")]
    public class MediaMention_Accessor : MentionBase_Accessor {
        
        /// <summary>
        /// Declared in this class, so the qualified access MediaMention_Accessor.m_privateType in
        /// FromXElement reads this field, which holds the MediaMention type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the MediaMention_Accessor class.
        ///</summary>
        static MediaMention_Accessor() {
            // Executes once before first use. A load failure here makes every member of this class
            // throw TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.MediaMention");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="MediaMention_Accessor"/> class.
        ///</summary>
        public MediaMention_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        ///Gets the type of the shadowed class that this accessor provides access to.
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                // Returns the type resolved by the static constructor.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attaches MediaMention_Accessor to the shadowed type instance.
        ///</summary>
        public static MediaMention_Accessor AttachShadow(object instance) {
            // Creates a PrivateObject over the given instance typed as MediaMention and passes it
            // through the constructor chain to MentionBase_Accessor.
            return new MediaMention_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the static method: FromXElement
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FromXElement@1")]
        public static MediaMention FromXElement(XElement element) {
            // One slot each, matching the "@1" suffix and the single XElement parameter of the
            // shadowed FromXElement. A mismatch in count or type fails at run time, not at compile
            // time.
            Type[] parameterTypes = new Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(XElement);
            arguments[0] = element;
            // Invoked on the type, not on m_privateObject, because FromXElement is static. The
            // result is cast to MediaMention, and null stays null.
            return ((MediaMention)(MediaMention_Accessor.m_privateType.InvokeStatic("FromXElement", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the property: ID
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public ulong ID {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The cast unboxes the returned object. This succeeds only when it is a boxed
                // ulong; a boxed value of another numeric type throws InvalidCastException.
                return ((ulong)(m_privateObject.Invoke("get_ID", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The value is boxed into the argument array. typeof(ulong) makes the lookup pick
                // set_ID(ulong) rather than rely on the boxed value's type.
                parameterTypes[0] = typeof(ulong);
                arguments[0] = value;
                m_privateObject.Invoke("set_ID", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: MediaUrl
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MediaUrl")]
        public string MediaUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MediaUrl@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The literal get_MediaUrl must match the shadowed accessor name exactly.
                return ((string)(m_privateObject.Invoke("get_MediaUrl", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MediaUrl@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_MediaUrl", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: MediaUrlHttps
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MediaUrlHttps")]
        public string MediaUrlHttps {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MediaUrlHttps@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // MediaUrlHttps is a separate member from MediaUrl. Each literal routes to its own
                // accessor, so swapping the strings would silently read the wrong field.
                return ((string)(m_privateObject.Invoke("get_MediaUrlHttps", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MediaUrlHttps@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_MediaUrlHttps", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Url
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Url")]
        public string Url {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Url@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Url, DisplayUrl and ExpandedUrl are three distinct members reached by three
                // distinct literals, all returned as plain strings.
                return ((string)(m_privateObject.Invoke("get_Url", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Url@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Url", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: DisplayUrl
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DisplayUrl")]
        public string DisplayUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DisplayUrl@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_DisplayUrl", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_DisplayUrl@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_DisplayUrl", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: ExpandedUrl
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExpandedUrl")]
        public string ExpandedUrl {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExpandedUrl@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Returns the shadowed ExpandedUrl value cast to string.
                return ((string)(m_privateObject.Invoke("get_ExpandedUrl", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ExpandedUrl@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_ExpandedUrl", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Sizes
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Sizes")]
        public List<PhotoSize> Sizes {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Sizes@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // This is a reference cast to List<PhotoSize>, so the caller receives the list
                // instance the shadowed getter returns.
                return ((List<PhotoSize>)(m_privateObject.Invoke("get_Sizes", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Sizes@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(List<PhotoSize>);
                // The closed generic type List<PhotoSize> must be given exactly for set_Sizes to
                // be found.
                arguments[0] = value;
                m_privateObject.Invoke("set_Sizes", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Type
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public string Type {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                // In type positions such as Type[] the name still means System.Type, because
                // type-name lookup ignores this class's Type property. The string property named
                // Type does not interfere here.
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Returns the shadowed Type value, a string, and not a System.Type.
                return ((string)(m_privateObject.Invoke("get_Type", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Type", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: Indices
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Indices")]
        public List<int> Indices {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Indices@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The cast to List<int> needs no unboxing, since the list is a reference type even
                // though its elements are ints.
                return ((List<int>)(m_privateObject.Invoke("get_Indices", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Indices@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // This is the last setter. Its type entry must remain List<int> to match
                // set_Indices.
                parameterTypes[0] = typeof(List<int>);
                arguments[0] = value;
                m_privateObject.Invoke("set_Indices", parameterTypes, arguments);
            }
        }
    }
}
