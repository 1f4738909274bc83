/*
 * Lets tests read and write the url, user, hashtag and media entity arrays of a JSON Entities
 * object, and call its static Deserialize, all by reflection through MSTest wrappers. The static
 * constructor resolves the shadowed type once. Instances wrap a target through the constructor or
 * AttachShadow, and each property accessor then forwards by name to the target's get_ or set_
 * method. Deserialize forwards a dictionary of JSON values and a JavaScriptSerializer to the
 * shadowed static method and returns the Entities it builds. The lowercase names are used verbatim
 * in the forwarded strings, so they must stay in step with the shadowed members.
 */
namespace LinqToTwitter.Json {
    using System;
    using System.Collections.Generic;
    using System.Reflection.Emit;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This class provides test-only access to a type.
    ///<para>
    ///LinqToTwitter.Json.Entities is a shadowed type.
    ///</para>
    ///<para>
    ///Methods of this class can be used in tests to access internal members of the shadowed class.
    ///</para>
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Json.Entities")]
    public class Entities_Accessor : BaseShadow {
        
        /// <summary>
        /// Holds the resolved Entities type for static calls and for AttachShadow. It is written
        /// only by the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the Entities_Accessor class.
        ///</summary>
        static Entities_Accessor() {
            // Runs once per AppDomain before the first use of this class. If resolution fails,
            // every later touch of the class raises TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.Entities");
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="Entities_Accessor"/> class.
        ///</summary>
        public Entities_Accessor(PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        ///Gets the type of the shadowed class that this accessor provides access to.
        ///</summary>
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        ///Attaches Entities_Accessor to the shadowed type instance.
        ///</summary>
        public static Entities_Accessor AttachShadow(object instance) {
            // Binds member lookup to the shadowed type, so the lowercase names below resolve
            // against Entities rather than against the wrapped object's own runtime type.
            return new Entities_Accessor(new PrivateObject(instance, m_privateType));
        }
        
        /// <summary>
        ///Shadows the static method: Deserialize
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Deserialize@2")]
        public static Entities Deserialize(IDictionary<string, object> dictionary, System.Web.Script.Serialization.JavaScriptSerializer serializer) {
            // Invoke pairs the two arrays by index, so position 0 must stay the dictionary and
            // position 1 the serializer in both. The type entries still pick the right overload
            // when either argument is null.
            Type[] parameterTypes = new Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(IDictionary<string, object>);
            parameterTypes[1] = typeof(System.Web.Script.Serialization.JavaScriptSerializer);
            arguments[0] = dictionary;
            arguments[1] = serializer;
            // The returned object is cast to Entities; a null result passes through as null.
            return ((Entities)(Entities_Accessor.m_privateType.InvokeStatic("Deserialize", parameterTypes, arguments)));
        }
        
        /// <summary>
        ///Shadows the property: urls
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("urls")]
        public UrlEntity[] urls {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_urls@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The cast to UrlEntity[] is a reference conversion and needs no copying step
                // here.
                return ((UrlEntity[])(m_privateObject.Invoke("get_urls", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_urls@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // The array type itself, not its element type, is what the setter declares and
                // what the lookup must match.
                parameterTypes[0] = typeof(UrlEntity[]);
                arguments[0] = value;
                m_privateObject.Invoke("set_urls", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: users
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("users")]
        public UserEntity[] users {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_users@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // Same pattern as urls, aimed at get_users.
                return ((UserEntity[])(m_privateObject.Invoke("get_users", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_users@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(UserEntity[]);
                arguments[0] = value;
                m_privateObject.Invoke("set_users", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: hashes
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("hashes")]
        public HashtagEntity[] hashes {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_hashes@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                // The accessor name is "hashes", not a longer form, because it must equal the
                // shadowed member's name.
                return ((HashtagEntity[])(m_privateObject.Invoke("get_hashes", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_hashes@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                parameterTypes[0] = typeof(HashtagEntity[]);
                arguments[0] = value;
                m_privateObject.Invoke("set_hashes", parameterTypes, arguments);
            }
        }
        
        /// <summary>
        ///Shadows the property: media
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("media")]
        public MediaEntity[] media {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_media@0")]
            get {
                Type[] parameterTypes = new Type[0];
                object[] arguments = new object[0];
                return ((MediaEntity[])(m_privateObject.Invoke("get_media", parameterTypes, arguments)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_media@1")]
            set {
                Type[] parameterTypes = new Type[1];
                object[] arguments = new object[1];
                // This is the last forwarded setter. Its type entry must stay MediaEntity[] so
                // that set_media(MediaEntity[]) is found.
                parameterTypes[0] = typeof(MediaEntity[]);
                arguments[0] = value;
                m_privateObject.Invoke("set_media", parameterTypes, arguments);
            }
        }
    }
}
