/*
 * Gives test code reach into the members of LinqToTwitter.Json.Settings through reflection instead
 * of direct calls. A static PrivateType is resolved once from an assembly-qualified name and
 * serves the static Deserialize wrapper. Each instance wraps one target object in a PrivateObject
 * held by the base class, and every property read or write is forwarded to that object's get_ or
 * set_ accessor method by name. A caller first obtains an accessor through AttachShadow or the
 * constructor, and the accessor keeps no property values of its own.
 */
namespace LinqToTwitter.Json
{
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test the private type LinqToTwitter.Json.Settings in the LinqToTwitter assembly using that type's internal accessor.
    /// </summary>
    [Shadowing("LinqToTwitter.Json.Settings")]
    public class Settings_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Gets the type that this class os shadowing.
        /// </summary>
        protected static PrivateType m_privateType;
        
        #region Constructors
        
        /// <summary>
        /// Initializes static members of the Settings_Accessor class.
        /// </summary>
        static Settings_Accessor()
        {
            #region PrivateType_ConstructionCode
            // Runs once, before any static member or instance of this class is used. The type is
            // looked up by its full name inside the assembly named by the display string, so if
            // that assembly cannot be loaded, the failure shows up as a type initialization error
            // on the first use of the accessor.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Json.Settings");
            #endregion
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Settings_Accessor"/> class. 
        /// </summary>
        /// <param name="shadowObject">
        /// Wrapped target object.
        /// </param>
        public Settings_Accessor(PrivateObject shadowObject) : 
                base(shadowObject)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets wrapped type's static PrivateType object.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Returns the single PrivateType shared by every instance and by Deserialize, so
                // tests can make their own static reflective calls against the same type.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Creates a new Settings_Accessor object, with the shadowed type attached as a property.
        /// </summary>
        /// <param name="obj">Object to be shadowed</param>
        /// <returns>Settings accessor class</returns>
        public static Settings_Accessor AttachShadow(object obj)
        {
            // Binds the given object to the shared PrivateType, so later property calls through
            // this accessor are dispatched to that object's members.
            return new Settings_Accessor(new PrivateObject(obj, m_privateType));
        }

        #region Methods

        /// <summary>
        /// Wrapped method implementation
        /// </summary>
        /// <returns>Returned object from wrapper</returns>
        [Shadowing("Deserialize@2")]
        public static Settings Deserialize(global::System.Collections.Generic.IDictionary<string, object> dictionary, global::System.Web.Script.Serialization.JavaScriptSerializer serializer)
        {
            // The declared types pick the overload by exact signature, so a null dictionary or
            // serializer can still be matched; entry i of paramTypes must describe entry i of
            // paramValues, in the target's parameter order.
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(global::System.Collections.Generic.IDictionary<string, object>);
            paramTypes[1] = typeof(global::System.Web.Script.Serialization.JavaScriptSerializer);
            paramValues[0] = dictionary;
            paramValues[1] = serializer;
            // InvokeStatic calls the target type's static Deserialize, and the cast requires its
            // result to be a Settings or null.
            return ((global::LinqToTwitter.Json.Settings)(m_privateType.InvokeStatic("Deserialize", paramTypes, paramValues)));
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// Shadow for the "sleep_time" property.
        /// </summary>
        [Shadowing("sleep_time")]
        public global::LinqToTwitter.Json.SleepTime sleep_time
        {
            [Shadowing("get_sleep_time@0")]
            get
            {
                // Empty type and value arrays select the parameterless getter. The accessor is
                // found by the string get_sleep_time, so renaming the property on the target
                // breaks this call at run time, not at compile time.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((global::LinqToTwitter.Json.SleepTime)(this.m_privateObject.Invoke("get_sleep_time", paramTypes, paramValues)));
            }
            [Shadowing("set_sleep_time@1")]
            set
            {
                // A single declared SleepTime parameter selects the one-argument setter, and the
                // value is written to the wrapped object rather than to this accessor.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::LinqToTwitter.Json.SleepTime);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_sleep_time", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "trend_location" property.
        /// </summary>
        [Shadowing("trend_location")]
        public global::LinqToTwitter.Json.Place trend_location
        {
            [Shadowing("get_trend_location@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // A null returned by the target getter passes through the cast to Place unchanged.
                return ((global::LinqToTwitter.Json.Place)(this.m_privateObject.Invoke("get_trend_location", paramTypes, paramValues)));
            }
            [Shadowing("set_trend_location@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The declared Place type keeps the lookup on set_trend_location(Place) even when
                // value is null.
                paramTypes[0] = typeof(global::LinqToTwitter.Json.Place);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_trend_location", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "language" property.
        /// </summary>
        [Shadowing("language")]
        public string language
        {
            [Shadowing("get_language@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The string result is returned as the wrapped object's getter produced it.
                return ((string)(this.m_privateObject.Invoke("get_language", paramTypes, paramValues)));
            }
            [Shadowing("set_language@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Matching uses the name set_language together with the string parameter type, so
                // both must agree with the target's setter.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_language", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "always_use_https" property.
        /// </summary>
        [Shadowing("always_use_https")]
        public bool always_use_https
        {
            [Shadowing("get_always_use_https@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The boxed result is unboxed to bool, which succeeds only because the target
                // getter returns a bool value.
                return ((bool)(this.m_privateObject.Invoke("get_always_use_https", paramTypes, paramValues)));
            }
            [Shadowing("set_always_use_https@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Declaring bool explicitly keeps the lookup on the set_always_use_https(bool)
                // signature.
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_always_use_https", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "discoverable_by_email" property.
        /// </summary>
        [Shadowing("discoverable_by_email")]
        public bool discoverable_by_email
        {
            [Shadowing("get_discoverable_by_email@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Same pattern as the other getters: no arguments, accessor found by name, result
                // unboxed to bool.
                return ((bool)(this.m_privateObject.Invoke("get_discoverable_by_email", paramTypes, paramValues)));
            }
            [Shadowing("set_discoverable_by_email@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The bool is boxed into paramValues, and the declared type ties the call to the
                // one-argument bool setter.
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_discoverable_by_email", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "time_zone" property.
        /// </summary>
        [Shadowing("time_zone")]
        public global::LinqToTwitter.Json.TimeZone time_zone
        {
            [Shadowing("get_time_zone@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The result is cast to the TimeZone type of the LinqToTwitter.Json namespace,
                // which is not System.TimeZone, hence the fully qualified name.
                return ((global::LinqToTwitter.Json.TimeZone)(this.m_privateObject.Invoke("get_time_zone", paramTypes, paramValues)));
            }
            [Shadowing("set_time_zone@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // A null TimeZone is still matched to the setter because the parameter type is
                // declared rather than taken from the value.
                paramTypes[0] = typeof(global::LinqToTwitter.Json.TimeZone);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_time_zone", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Shadow for the "geo_enabled" property.
        /// </summary>
        [Shadowing("geo_enabled")]
        public bool geo_enabled
        {
            [Shadowing("get_geo_enabled@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Reads geo_enabled from the wrapped object, so it shows any earlier write made
                // through the setter below on the same object.
                return ((bool)(this.m_privateObject.Invoke("get_geo_enabled", paramTypes, paramValues)));
            }
            [Shadowing("set_geo_enabled@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                // Writes straight to the wrapped object; a later read through this accessor, or
                // through another accessor attached to the same object, returns whatever its
                // getter yields.
                this.m_privateObject.Invoke("set_geo_enabled", paramTypes, paramValues);
            }
        }
        #endregion
    }
}
