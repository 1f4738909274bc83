namespace Microsoft.Security.Application.CodeCharts
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections;
    
    
    /// <summary>
    ///This type is used to test the accessors and adaptors for type 'LowerMiddle'.
    ///WARNING: This class may be regenerated and its content will be lost.
    ///</summary>
    [Shadowing("Microsoft.Security.Application.CodeCharts.LowerMiddle")]
    public class LowerMiddle_Accessor : BaseShadow
    {
        /// <summary>
        /// This handle is separate from the one in the Upper accessor. Each accessor binds its own
        /// hidden type, so the two never share state.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the LowerMiddle_Accessor class.
        ///</summary>
        static LowerMiddle_Accessor()
        {
            // The display name must match the compiled library exactly. The type name is looked up
            // inside that assembly, and a missing type makes the static constructor throw, which
            // leaves every member of this class unusable for the rest of the test run.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.CodeCharts.LowerMiddle");
        }

        /// <summary>
        ///Initializes a new instance of the LowerMiddle_Accessor class.
        ///</summary>
        /// <param name="privateObject">The wrapped private object.</param>
        public LowerMiddle_Accessor(PrivateObject privateObject) :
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
                // Returns the handle set in the static constructor, so tests can reach static
                // members of LowerMiddle that are not wrapped below.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attach a shadow to the specified object.
        ///</summary>
        /// <param name="target">The object to shadow.</param>
        /// <returns>Shadow instance</returns>
        public static LowerMiddle_Accessor AttachShadow(object target)
        {
            // The wrapped object must be of the LowerMiddle type for the instance lookups through
            // the base shadow to succeed.
            return new LowerMiddle_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("IsFlagSet@2")]
        public static bool IsFlagSet(LowerMidCodeCharts flags, LowerMidCodeCharts flagToCheck)
        {
            // The parameter types here are the LowerMidCodeCharts enum, not the Upper enum.
            // Passing the other enum type would select no overload and fail at run time.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(LowerMidCodeCharts);
            types[1] = typeof(LowerMidCodeCharts);
            args[0] = flags;
            args[1] = flagToCheck;
            // The boxed result is unboxed to bool. If the hidden method ever returns another type,
            // this throws InvalidCastException instead of returning false.
            return (bool)m_privateType.InvokeStatic("IsFlagSet", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Myanmar@0")]
        public static IEnumerable Myanmar()
        {
            // Zero-length arrays tell reflection to look for the overload that takes no
            // parameters.
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The hidden method's result is passed through unchanged, with no copy or check. A
            // null return reaches the test as null.
            return (IEnumerable)m_privateType.InvokeStatic("Myanmar", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Georgian@0")]
        public static IEnumerable Georgian()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Georgian", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("HangulJamo@0")]
        public static IEnumerable HangulJamo()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("HangulJamo", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Ethiopic@0")]
        public static IEnumerable Ethiopic()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Ethiopic", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("EthiopicSupplement@0")]
        public static IEnumerable EthiopicSupplement()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("EthiopicSupplement", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Cherokee@0")]
        public static IEnumerable Cherokee()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Cherokee", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("UnifiedCanadianAboriginalSyllabics@0")]
        public static IEnumerable UnifiedCanadianAboriginalSyllabics()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The long method name must be spelled exactly as in the library. It is a string, so a
            // typo compiles fine and only fails when the test runs.
            return (IEnumerable)m_privateType.InvokeStatic("UnifiedCanadianAboriginalSyllabics", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Ogham@0")]
        public static IEnumerable Ogham()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Ogham", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Runic@0")]
        public static IEnumerable Runic()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Runic", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Tagalog@0")]
        public static IEnumerable Tagalog()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Tagalog", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Hanunoo@0")]
        public static IEnumerable Hanunoo()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Hanunoo", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Buhid@0")]
        public static IEnumerable Buhid()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Buhid", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Tagbanwa@0")]
        public static IEnumerable Tagbanwa()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Tagbanwa", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Khmer@0")]
        public static IEnumerable Khmer()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Khmer", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Mongolian@0")]
        public static IEnumerable Mongolian()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Mongolian", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("UnifiedCanadianAboriginalSyllabicsExtended@0")]
        public static IEnumerable UnifiedCanadianAboriginalSyllabicsExtended()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // This name differs from the one above only by its "Extended" suffix. Binding uses the
            // full exact name, so the two never resolve to each other.
            return (IEnumerable)m_privateType.InvokeStatic("UnifiedCanadianAboriginalSyllabicsExtended", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Limbu@0")]
        public static IEnumerable Limbu()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Limbu", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("TaiLe@0")]
        public static IEnumerable TaiLe()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("TaiLe", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("NewTaiLue@0")]
        public static IEnumerable NewTaiLue()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("NewTaiLue", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("KhmerSymbols@0")]
        public static IEnumerable KhmerSymbols()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("KhmerSymbols", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Buginese@0")]
        public static IEnumerable Buginese()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Buginese", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("TaiTham@0")]
        public static IEnumerable TaiTham()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("TaiTham", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Balinese@0")]
        public static IEnumerable Balinese()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Balinese", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Sudanese@0")]
        public static IEnumerable Sudanese()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Sudanese", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Lepcha@0")]
        public static IEnumerable Lepcha()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Lepcha", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("OlChiki@0")]
        public static IEnumerable OlChiki()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("OlChiki", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("VedicExtensions@0")]
        public static IEnumerable VedicExtensions()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("VedicExtensions", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("PhoneticExtensions@0")]
        public static IEnumerable PhoneticExtensions()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("PhoneticExtensions", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("PhoneticExtensionsSupplement@0")]
        public static IEnumerable PhoneticExtensionsSupplement()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("PhoneticExtensionsSupplement", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("CombiningDiacriticalMarksSupplement@0")]
        public static IEnumerable CombiningDiacriticalMarksSupplement()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("CombiningDiacriticalMarksSupplement", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("LatinExtendedAdditional@0")]
        public static IEnumerable LatinExtendedAdditional()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // Each call performs a fresh reflection invocation, so the hidden method runs every
            // time.
            return (IEnumerable)m_privateType.InvokeStatic("LatinExtendedAdditional", types, args);
        }
    }
}
