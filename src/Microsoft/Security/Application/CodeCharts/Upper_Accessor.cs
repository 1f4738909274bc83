namespace Microsoft.Security.Application.CodeCharts
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections;
    
    
    /// <summary>
    ///This type is used to test the accessors and adaptors for type 'Upper'.
    ///WARNING: This class may be regenerated and its content will be lost.
    ///</summary>
    [Shadowing("Microsoft.Security.Application.CodeCharts.Upper")]
    public class Upper_Accessor : BaseShadow
    {
        /// <summary>
        /// Holds the reflection handle for the hidden Upper type. Every static wrapper below uses
        /// it, and it is assigned only once, in the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        ///Initializes static members of the Upper_Accessor class.
        ///</summary>
        static Upper_Accessor()
        {
            // The assembly is found by its full display name, so the version and public key token
            // must match the built library exactly. If they don't, the type initializer throws,
            // and every member of this accessor then fails with TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.CodeCharts.Upper");
        }

        /// <summary>
        ///Initializes a new instance of the Upper_Accessor class.
        ///</summary>
        /// <param name="privateObject">The wrapped private object.</param>
        public Upper_Accessor(PrivateObject privateObject) :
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
                // Exposes the same PrivateType so tests can call static members of Upper that have
                // no wrapper here.
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attach a shadow to the specified object.
        ///</summary>
        /// <param name="target">The object to shadow.</param>
        /// <returns>Shadow instance</returns>
        public static Upper_Accessor AttachShadow(object target)
        {
            // The target must be an instance of the shadowed type. PrivateObject binds it to that
            // type so its members can be reached by name.
            return new Upper_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("IsFlagSet@2")]
        public static bool IsFlagSet(UpperCodeCharts flags, UpperCodeCharts flagToCheck)
        {
            // Reflection picks the overload by exact parameter types, so both entries must stay
            // the flags enum type. Widening them to int or object would make the lookup fail at
            // run time.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(UpperCodeCharts);
            types[1] = typeof(UpperCodeCharts);
            args[0] = flags;
            args[1] = flagToCheck;
            // The method name is a plain string that the compiler never checks. A rename in the
            // library only shows up here as a missing-method failure, and a different return type
            // shows up as an InvalidCastException on the bool unboxing.
            return (bool)m_privateType.InvokeStatic("IsFlagSet", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("DevanagariExtended@0")]
        public static IEnumerable DevanagariExtended()
        {
            // Empty type and argument arrays select the parameterless overload of the hidden
            // method.
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The result comes back as non-generic IEnumerable, so tests see each element as
            // object and must cast it themselves. If the hidden method returns null, the cast
            // succeeds and null reaches the caller.
            return (IEnumerable)m_privateType.InvokeStatic("DevanagariExtended", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("KayahLi@0")]
        public static IEnumerable KayahLi()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("KayahLi", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Rejang@0")]
        public static IEnumerable Rejang()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Rejang", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("HangulJamoExtendedA@0")]
        public static IEnumerable HangulJamoExtendedA()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("HangulJamoExtendedA", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Javanese@0")]
        public static IEnumerable Javanese()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Javanese", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Cham@0")]
        public static IEnumerable Cham()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("Cham", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("MyanmarExtendedA@0")]
        public static IEnumerable MyanmarExtendedA()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("MyanmarExtendedA", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("TaiViet@0")]
        public static IEnumerable TaiViet()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("TaiViet", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("MeeteiMayek@0")]
        public static IEnumerable MeeteiMayek()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("MeeteiMayek", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("HangulSyllables@0")]
        public static IEnumerable HangulSyllables()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("HangulSyllables", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("HangulJamoExtendedB@0")]
        public static IEnumerable HangulJamoExtendedB()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("HangulJamoExtendedB", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("CjkCompatibilityIdeographs@0")]
        public static IEnumerable CjkCompatibilityIdeographs()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // The name string has to match the hidden method's casing exactly, including the
            // lowercase "jk". Reflection lookup here is case-sensitive.
            return (IEnumerable)m_privateType.InvokeStatic("CjkCompatibilityIdeographs", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("AlphabeticPresentationForms@0")]
        public static IEnumerable AlphabeticPresentationForms()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("AlphabeticPresentationForms", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("ArabicPresentationFormsA@0")]
        public static IEnumerable ArabicPresentationFormsA()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("ArabicPresentationFormsA", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("VariationSelectors@0")]
        public static IEnumerable VariationSelectors()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("VariationSelectors", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("VerticalForms@0")]
        public static IEnumerable VerticalForms()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("VerticalForms", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("CombiningHalfMarks@0")]
        public static IEnumerable CombiningHalfMarks()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("CombiningHalfMarks", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("CjkCompatibilityForms@0")]
        public static IEnumerable CjkCompatibilityForms()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("CjkCompatibilityForms", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("SmallFormVariants@0")]
        public static IEnumerable SmallFormVariants()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("SmallFormVariants", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("ArabicPresentationFormsB@0")]
        public static IEnumerable ArabicPresentationFormsB()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("ArabicPresentationFormsB", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("HalfWidthAndFullWidthForms@0")]
        public static IEnumerable HalfWidthAndFullWidthForms()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return (IEnumerable)m_privateType.InvokeStatic("HalfWidthAndFullWidthForms", types, args);
        }

        /// <summary>
        /// Internal use for ShadowContext only
        ///</summary>
        [Shadowing("Specials@0")]
        public static IEnumerable Specials()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            // Like every chart wrapper in this class, this passes no arguments and does no
            // caching: each call invokes the hidden method again.
            return (IEnumerable)m_privateType.InvokeStatic("Specials", types, args);
        }
    }
}
