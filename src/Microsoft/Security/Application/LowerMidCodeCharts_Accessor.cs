/*
 * Exposes the members of the LowerMidCodeCharts enumeration to unit tests through reflection, so
 * tests read its values by name instead of binding to them directly. A static PrivateType,
 * resolved once from an assembly-qualified name, is shared by every member. The static getters
 * read enum fields from it, while the constructors and AttachShadow wrap an instance in a
 * PrivateObject that BaseShadow keeps. The runtime runs the static constructor on first use of the
 * class, so the shared type is in place before any of this. Every lookup is by string, so a
 * mismatch between these names and the enumeration shows up at run time rather than at compile
 * time.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Microsoft.Security.Application
{

    /// <summary>
    /// Gives tests access to the values of the code chart enumeration for U+1000 to U+1EFF.
    /// </summary>
    [Shadowing("Microsoft.Security.Application.LowerMidCodeCharts")]
    public class LowerMidCodeCharts_Accessor : BaseShadow
    {

        /// <summary>
        /// The shared handle on the shadowed type is set once in the static constructor and only
        /// read afterwards. Because it is protected static, any subclass sees this same instance.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// This runs before the first static member access or instance creation, so m_privateType
        /// is set before the constructors, ShadowedType or AttachShadow use it. If the named
        /// assembly or type cannot be resolved, the failure surfaces as a
        /// TypeInitializationException, and the class stays unusable for the rest of the
        /// application domain.
        /// </summary>
        static LowerMidCodeCharts_Accessor()
        {
            // The first argument names the assembly by its full display name, so the version and
            // public key token in it take part in resolving the assembly. The second argument is
            // the namespace-qualified type name.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.LowerMidCodeCharts");
        }

        /// <summary>
        /// Wraps a PrivateObject that is already built; BaseShadow keeps it as m_privateObject for
        /// the instance member value__ below.
        /// </summary>
        public LowerMidCodeCharts_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        /// <summary>
        /// Creates a fresh instance of the shadowed type. Casting null to object[] selects the
        /// PrivateObject overload that takes a constructor argument array and passes no arguments,
        /// rather than an array holding a single null.
        /// </summary>
        public LowerMidCodeCharts_Accessor()
            : base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
        {
        }

        /// <summary>
        /// Gives callers the underlying PrivateType for lookups the members here do not cover.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Wraps an existing object instead of creating one, using the shared type so member
        /// lookups resolve against the enumeration's type. An enum value passed here is boxed on
        /// the way in, so writes through value__ change that boxed copy and not any variable the
        /// caller holds.
        /// </summary>
        public static LowerMidCodeCharts_Accessor AttachShadow(object target)
        {
            return new LowerMidCodeCharts_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// value__ is the instance field in which an enumeration stores its number. The getter
        /// unboxes straight to long, which only succeeds when the underlying type is exactly long;
        /// any other underlying type makes the cast throw InvalidCastException.
        /// </summary>
        [Shadowing("value__")]
        public long value__
        {
            get
            {
                return (long)m_privateObject.GetField("value__");
            }
            // The setter writes through the wrapped object, so the change lands in whatever
            // instance m_privateObject holds and leaves the static members below untouched.
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Each static getter reads its enum member by name on every call, with no caching, and
        /// casts the boxed result back to LowerMidCodeCharts. The string in the Shadowing attribute
        /// and the one passed to GetStaticField must both equal the enumeration member's name.
        /// </summary>
        [Shadowing("None")]
        public static LowerMidCodeCharts None
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("None");
            }
        }

        [Shadowing("Myanmar")]
        public static LowerMidCodeCharts Myanmar
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Myanmar");
            }
        }

        [Shadowing("Georgian")]
        public static LowerMidCodeCharts Georgian
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Georgian");
            }
        }

        [Shadowing("HangulJamo")]
        public static LowerMidCodeCharts HangulJamo
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("HangulJamo");
            }
        }

        [Shadowing("Ethiopic")]
        public static LowerMidCodeCharts Ethiopic
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Ethiopic");
            }
        }

        [Shadowing("EthiopicSupplement")]
        public static LowerMidCodeCharts EthiopicSupplement
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("EthiopicSupplement");
            }
        }

        [Shadowing("Cherokee")]
        public static LowerMidCodeCharts Cherokee
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Cherokee");
            }
        }

        [Shadowing("UnifiedCanadianAboriginalSyllabics")]
        public static LowerMidCodeCharts UnifiedCanadianAboriginalSyllabics
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("UnifiedCanadianAboriginalSyllabics");
            }
        }

        [Shadowing("Ogham")]
        public static LowerMidCodeCharts Ogham
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Ogham");
            }
        }

        [Shadowing("Runic")]
        public static LowerMidCodeCharts Runic
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Runic");
            }
        }

        [Shadowing("Tagalog")]
        public static LowerMidCodeCharts Tagalog
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Tagalog");
            }
        }

        [Shadowing("Hanunoo")]
        public static LowerMidCodeCharts Hanunoo
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Hanunoo");
            }
        }

        [Shadowing("Buhid")]
        public static LowerMidCodeCharts Buhid
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Buhid");
            }
        }

        [Shadowing("Tagbanwa")]
        public static LowerMidCodeCharts Tagbanwa
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Tagbanwa");
            }
        }

        [Shadowing("Khmer")]
        public static LowerMidCodeCharts Khmer
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Khmer");
            }
        }

        [Shadowing("Mongolian")]
        public static LowerMidCodeCharts Mongolian
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Mongolian");
            }
        }

        /// <summary>
        /// These getters all follow the same by-name pattern, and none is discovered automatically.
        /// A member added to or renamed in the enumeration needs a matching property here before
        /// tests can reach it through this class.
        /// </summary>
        [Shadowing("UnifiedCanadianAboriginalSyllabicsExtended")]
        public static LowerMidCodeCharts UnifiedCanadianAboriginalSyllabicsExtended
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("UnifiedCanadianAboriginalSyllabicsExtended");
            }
        }

        [Shadowing("Limbu")]
        public static LowerMidCodeCharts Limbu
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Limbu");
            }
        }

        [Shadowing("TaiLe")]
        public static LowerMidCodeCharts TaiLe
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("TaiLe");
            }
        }

        [Shadowing("NewTaiLue")]
        public static LowerMidCodeCharts NewTaiLue
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("NewTaiLue");
            }
        }

        [Shadowing("KhmerSymbols")]
        public static LowerMidCodeCharts KhmerSymbols
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("KhmerSymbols");
            }
        }

        [Shadowing("Buginese")]
        public static LowerMidCodeCharts Buginese
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Buginese");
            }
        }

        [Shadowing("TaiTham")]
        public static LowerMidCodeCharts TaiTham
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("TaiTham");
            }
        }

        [Shadowing("Balinese")]
        public static LowerMidCodeCharts Balinese
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Balinese");
            }
        }

        [Shadowing("Sudanese")]
        public static LowerMidCodeCharts Sudanese
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Sudanese");
            }
        }

        [Shadowing("Lepcha")]
        public static LowerMidCodeCharts Lepcha
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("Lepcha");
            }
        }

        [Shadowing("OlChiki")]
        public static LowerMidCodeCharts OlChiki
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("OlChiki");
            }
        }

        [Shadowing("VedicExtensions")]
        public static LowerMidCodeCharts VedicExtensions
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("VedicExtensions");
            }
        }

        [Shadowing("PhoneticExtensions")]
        public static LowerMidCodeCharts PhoneticExtensions
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("PhoneticExtensions");
            }
        }

        [Shadowing("PhoneticExtensionsSupplement")]
        public static LowerMidCodeCharts PhoneticExtensionsSupplement
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("PhoneticExtensionsSupplement");
            }
        }

        [Shadowing("CombiningDiacriticalMarksSupplement")]
        public static LowerMidCodeCharts CombiningDiacriticalMarksSupplement
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("CombiningDiacriticalMarksSupplement");
            }
        }

        /// <summary>
        /// This is the last shadowed member. Any enumeration member not listed here can still be
        /// read by name through ShadowedType.GetStaticField.
        /// </summary>
        [Shadowing("LatinExtendedAdditional")]
        public static LowerMidCodeCharts LatinExtendedAdditional
        {
            get
            {
                return (LowerMidCodeCharts)m_privateType.GetStaticField("LatinExtendedAdditional");
            }
        }

    }

}
