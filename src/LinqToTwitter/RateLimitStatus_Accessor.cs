namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;


    /// <summary>
    ///This type is used to test the accessors and adaptors for type 'RateLimitStatus'.
    ///WARNING: This class may be regenerated and its content will be lost.
    ///</summary>
    [Shadowing("LinqToTwitter.RateLimitStatus")]
    public class RateLimitStatus_Accessor : BaseShadow
    {
        /// <summary>
        /// This handle is separate from every other accessor's handle and is bound only to
        /// RateLimitStatus.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the RateLimitStatus_Accessor class.
        ///</summary>
        static RateLimitStatus_Accessor()
        {
            // The full display name ties this accessor to one exact build of the library. Any
            // mismatch makes every member of this class throw TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.RateLimitStatus");
        }

        /// <summary>
        ///Initializes a new instance of the RateLimitStatus_Accessor class.
        ///</summary>
        /// <param name="privateObject">The wrapped private object.</param>
        public RateLimitStatus_Accessor(PrivateObject privateObject) :
            base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the ShadowedType property.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attach a shadow to the specified object.
        ///</summary>
        /// <param name="target">The object to shadow.</param>
        /// <returns>Shadow instance</returns>
        public static RateLimitStatus_Accessor AttachShadow(object target)
        {
            // The target must be a RateLimitStatus instance for the property lookups by name to
            // succeed.
            return new RateLimitStatus_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Gets or sets the RemainingHits property.
        ///</summary>
        [Shadowing("RemainingHits")]
        public int RemainingHits
        {
            [Shadowing("get_RemainingHits@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The boxed int is unboxed directly. A change in the property's type in the
                // library surfaces here as an InvalidCastException.
                return (int)m_privateObject.Invoke("get_RemainingHits", types, args);
            }

            [Shadowing("set_RemainingHits@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                // The value is passed through without range checks, so zero and negative counts
                // reach the hidden setter unchanged.
                m_privateObject.Invoke("set_RemainingHits", types, args);
            }
        }
        
        /// <summary>
        /// Gets or sets the HourlyLimit property.
        ///</summary>
        [Shadowing("HourlyLimit")]
        public int HourlyLimit
        {
            [Shadowing("get_HourlyLimit@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return (int)m_privateObject.Invoke("get_HourlyLimit", types, args);
            }

            [Shadowing("set_HourlyLimit@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                // This accessor does not compare the hourly limit with the remaining hits. Any
                // pair of values can be set.
                m_privateObject.Invoke("set_HourlyLimit", types, args);
            }
        }
        
        /// <summary>
        /// Gets or sets the ResetTime property.
        ///</summary>
        [Shadowing("ResetTime")]
        public DateTime ResetTime
        {
            [Shadowing("get_ResetTime@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // The returned DateTime keeps whatever Kind the library stored. This accessor
                // performs no time-zone conversion.
                return (DateTime)m_privateObject.Invoke("get_ResetTime", types, args);
            }

            [Shadowing("set_ResetTime@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(DateTime);
                args[0] = value;
                // The value's Kind is passed through unchanged, so a test that sets local time and
                // one that sets UTC hand different values to the library.
                m_privateObject.Invoke("set_ResetTime", types, args);
            }
        }
        
        /// <summary>
        /// Gets or sets the ResetTimeInSeconds property.
        ///</summary>
        [Shadowing("ResetTimeInSeconds")]
        public int ResetTimeInSeconds
        {
            [Shadowing("get_ResetTimeInSeconds@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // This is read as its own property. Nothing in this accessor derives it from
                // ResetTime or keeps the two in step.
                return (int)m_privateObject.Invoke("get_ResetTimeInSeconds", types, args);
            }

            [Shadowing("set_ResetTimeInSeconds@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                // Setting seconds here does not touch ResetTime through this accessor, so a test
                // that needs both must set each one explicitly.
                m_privateObject.Invoke("set_ResetTimeInSeconds", types, args);
            }
        }
    }
}
