namespace LinqToTwitter
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Shadowing class for <see cref = "StreamingType"/> 
    ///</summary>
    [ShadowingAttribute(@"LinqToTwitter.StreamingType")]
    public  class StreamingType_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        static StreamingType_Accessor()
        {
            // Bound by full strong name; a library built with another version or key fails here
            // when the type is first used.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"LinqToTwitter.StreamingType");
        }

        public  StreamingType_Accessor(PrivateObject shadowTarget) : base(shadowTarget) {}

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        /// <summary>
        ///Provides access to the shadow class instance held in the specified object
        ///</summary>
        ///<param name = "shadowTarget">Object from which to retrieve the private type</param>
        public static StreamingType_Accessor AttachShadow(object shadowTarget)
        {
            return new StreamingType_Accessor(new PrivateObject(shadowTarget, m_privateType));
        }

        /// <summary>
        /// Builds a fresh target with no constructor arguments; for an enum this gives the
        /// zero-valued member.
        /// </summary>
        public StreamingType_Accessor() : this(new PrivateObject(m_privateType.ReferencedType, (object[]) null))
        {
        }

        /// <summary>
        ///Shadows the field named value__
        ///</summary>
        [ShadowingAttribute(@"value__")]
        public  int value__
        {
            get
            {
                // An enum keeps its underlying number in the field value__, so this reads the raw
                // int of the wrapped value.
                return (int) m_privateObject.GetField(@"value__");
            }
            set
            {
                 // Writes the raw number, which need not match any named member.
                 m_privateObject.SetField(@"value__", value);
            }
        }

        /// <summary>
        ///Shadows the static property named Filter
        ///</summary>

        [ShadowingAttribute(@"Filter")]
        public static StreamingType Filter
        {
            // Enum members are static fields of the enum type, so they are read as fields rather
            // than properties.
            get { return (StreamingType) m_privateType.GetStaticField(@"Filter"); }
        }

        /// <summary>
        ///Shadows the static property named Firehose
        ///</summary>

        [ShadowingAttribute(@"Firehose")]
        public static StreamingType Firehose
        {
            get { return (StreamingType) m_privateType.GetStaticField(@"Firehose"); }
        }

        /// <summary>
        ///Shadows the static property named Links
        ///</summary>

        [ShadowingAttribute(@"Links")]
        public static StreamingType Links
        {
            get { return (StreamingType) m_privateType.GetStaticField(@"Links"); }
        }

        /// <summary>
        ///Shadows the static property named Retweet
        ///</summary>

        [ShadowingAttribute(@"Retweet")]
        public static StreamingType Retweet
        {
            get { return (StreamingType) m_privateType.GetStaticField(@"Retweet"); }
        }

        /// <summary>
        ///Shadows the static property named Sample
        ///</summary>

        [ShadowingAttribute(@"Sample")]
        public static StreamingType Sample
        {
            get { return (StreamingType) m_privateType.GetStaticField(@"Sample"); }
        }
    }
}
