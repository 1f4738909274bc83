using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter
{
    // <summary>
    // This class is used to access private members of the class LinqToTwitter.BlockingType.
    // </summary>
    [ShadowingAttribute("LinqToTwitter.BlockingType")]
    public class BlockingType_Accessor : BaseShadow
    {

        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once before any member of this class is used, so every accessor below works against
        /// the resolved type.
        /// </summary>
        static BlockingType_Accessor()
        {
            // The type is looked up by the library's full strong name, so the version and key here
            // must match the assembly the tests load. A mismatch fails the first time this class
            // is touched, not at compile time.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.BlockingType");
        }

        /// <summary>
        /// Creates a shadow accessor and attaches the underlying private instance used to access its private members.
        /// </summary>
        public BlockingType_Accessor(PrivateObject a):
                base(a)
        {
            return;
        }

        /// <summary>
        /// Creates a shadow accessor used to access static private members.
        /// </summary>
        public BlockingType_Accessor():
                base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {
            return;
        }

        /// <summary>
        /// Gets the type of the underlying shadowed class.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches a shadow to another instance of the LinqToTwitter.BlockingType class.
        /// </summary>
        public static BlockingType_Accessor AttachShadow(object a)
        {
            return new BlockingType_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Every enum has an instance field with this name that holds its underlying number, so
        /// this reads and writes the raw int behind a BlockingType value.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                return ((int)(object)m_privateObject.GetField("value__"));
            }
            set
            {
                m_privateObject.SetField("value__", ((object)(value)));
            }
        }

        /// <summary>
        /// Enum members are read by name as static fields. Renaming one in the library breaks this
        /// only at run time.
        /// </summary>
        [ShadowingAttribute("Exists")]
        public static LinqToTwitter.BlockingType Exists
        {
            get
            {
                return ((LinqToTwitter.BlockingType)(object)m_privateType.GetStaticField("Exists"));
            }
        }

        [ShadowingAttribute("Blocking")]
        public static LinqToTwitter.BlockingType Blocking
        {
            get
            {
                return ((LinqToTwitter.BlockingType)(object)m_privateType.GetStaticField("Blocking"));
            }
        }

        [ShadowingAttribute("IDS")]
        public static LinqToTwitter.BlockingType IDS
        {
            get
            {
                return ((LinqToTwitter.BlockingType)(object)m_privateType.GetStaticField("IDS"));
            }
        }
    }
}
