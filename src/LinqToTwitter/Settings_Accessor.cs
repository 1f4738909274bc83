/*
 * Gives tests read and write access to the properties of LinqToTwitter.Settings through
 * reflection. The static constructor resolves the target type once. No parameterless constructor
 * is declared, so an accessor instance wraps a Settings object passed in as a PrivateObject or
 * through AttachShadow. Each property forwards by name to the target's get_ or set_ method and
 * passes a Type array so that the matching signature is chosen. Values are neither checked nor
 * converted here, so whatever the target's own accessors do with them applies unchanged.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [ShadowingAttribute("LinqToTwitter.Settings")]
    public class Settings_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor and read by every member. ShadowedType hands it out
        /// for tests that call other static members directly.
        /// </summary>
        protected static PrivateType m_privateType;

        static Settings_Accessor()
        {
            // A load failure here surfaces as a TypeInitializationException on the first use of
            // any member of this class.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Settings");
        }

        public Settings_Accessor(PrivateObject a)
        : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static Settings_Accessor AttachShadow(object a)
        {
            // The PrivateObject is bound to m_privateType, so member lookups resolve against the
            // Settings type named above.
            return new Settings_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("TrendLocation")]
        public Location TrendLocation
        {
            [ShadowingAttribute("get_TrendLocation@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // A null Location from the getter passes through the cast. Only a result of an
                // unrelated type throws InvalidCastException.
                return (Location)this.m_privateObject.Invoke("get_TrendLocation", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_TrendLocation@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                // Invoke locates set_TrendLocation by this declared parameter type, not by the
                // runtime type of value, so the entry must match the target's signature exactly.
                inputParameters[0] = typeof(Location);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_TrendLocation", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("GeoEnabled")]
        public bool GeoEnabled
        {
            [ShadowingAttribute("get_GeoEnabled@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // Unboxing to bool throws if the getter returns null, so this relies on the target
                // property being a non-nullable bool.
                return (bool)this.m_privateObject.Invoke("get_GeoEnabled", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_GeoEnabled@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(bool);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_GeoEnabled", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("SleepTime")]
        public SleepTime SleepTime
        {
            [ShadowingAttribute("get_SleepTime@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // The result is cast straight to SleepTime, so the target getter must return that
                // type or null.
                return (SleepTime)this.m_privateObject.Invoke("get_SleepTime", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_SleepTime@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(SleepTime);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_SleepTime", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("Language")]
        public string Language
        {
            [ShadowingAttribute("get_Language@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // A null language comes back as null, since the cast to string accepts null.
                return (string)this.m_privateObject.Invoke("get_Language", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_Language@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                // A null value still reaches set_Language, because the method is chosen from this
                // Type array and not from the value.
                inputParameters[0] = typeof(string);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_Language", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("AlwaysUseHttps")]
        public bool AlwaysUseHttps
        {
            [ShadowingAttribute("get_AlwaysUseHttps@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // The same unboxing rule as GeoEnabled applies: a null or non-bool result throws.
                return (bool)this.m_privateObject.Invoke("get_AlwaysUseHttps", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_AlwaysUseHttps@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(bool);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_AlwaysUseHttps", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("DiscoverableByEmail")]
        public bool DiscoverableByEmail
        {
            [ShadowingAttribute("get_DiscoverableByEmail@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                return (bool)this.m_privateObject.Invoke("get_DiscoverableByEmail", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_DiscoverableByEmail@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(bool);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_DiscoverableByEmail", inputParameters, inputValues);
            }
        }

        [ShadowingAttribute("TimeZone")]
        public TZInfo TimeZone
        {
            [ShadowingAttribute("get_TimeZone@0")]
            get
            {
                Type[] inputParameters = new Type[0];
                object[] inputValues = new object[0];
                // Like the other reference-typed properties, any TZInfo the getter returns, null
                // included, is handed back as is.
                return (TZInfo)this.m_privateObject.Invoke("get_TimeZone", inputParameters, inputValues);
            }
            [ShadowingAttribute("set_TimeZone@1")]
            set
            {
                Type[] inputParameters = new Type[1];
                object[] inputValues = new object[1];
                inputParameters[0] = typeof(TZInfo);
                inputValues[0] = value;
                this.m_privateObject.Invoke("set_TimeZone", inputParameters, inputValues);
            }
        }
    }
}
