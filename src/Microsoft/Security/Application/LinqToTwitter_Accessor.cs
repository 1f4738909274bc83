/*
 * Gives unit tests reflection-based access to three types in the Microsoft.Security.Application
 * namespace, which live in the LinqToTwitter assembly, through MSTest's BaseShadow, PrivateType
 * and PrivateObject helpers. Each accessor class finds its target type once, by assembly and type
 * name, in its static constructor and keeps it in its own static m_privateType, which every other
 * member of that class then uses. An instance wraps a PrivateObject, either newly built or
 * attached to an existing value through AttachShadow, and its value__ property reads and writes
 * that object's value__ field by name. Each static property fetches one named static field of the
 * target type and casts it to the real type, so a renamed member shows up only at run time as a
 * reflection or cast error.
 */
using System.Diagnostics.CodeAnalysis;
using System.Web.Routing;
using LinqToTwitter;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace Microsoft.Security.Application
{
    /// <summary>
    /// Wraps MidCodeCharts, whose full name is given in the attribute; every member below reaches
    /// that type only through string-named reflection, and this class reads value__ as a long,
    /// unlike UpperCodeCharts_Accessor, which reads it as an int.
    /// </summary>
    [ShadowingAttribute("Microsoft.Security.Application.MidCodeCharts")]
    public class MidCodeCharts_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Runs once, before the first use of any member of this class, and fills m_privateType by
        /// loading the named type from the named assembly; if that load throws, the exception
        /// escapes the type initializer, so every later touch of this class throws
        /// TypeInitializationException rather than the first error.
        /// </summary>
        static MidCodeCharts_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.MidCodeCharts");
        }
        
        /// <summary>
        /// Wraps a PrivateObject the caller built; the base class keeps it as m_privateObject,
        /// which value__ reads and writes by field name, so the wrapped instance must have a field
        /// called value__ or those calls fail.
        /// </summary>
        public MidCodeCharts_Accessor(PrivateObject a) :
                base(a)
        {
        }

        /// <summary>
        /// Builds a fresh instance of the shadowed type from its referenced Type and an empty
        /// argument list, so it relies on a parameterless construction path; m_privateType is
        /// already set here because C# runs the static constructor before any instance constructor.
        /// </summary>
        public MidCodeCharts_Accessor() :
                base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }

        /// <summary>
        /// Shared by all instances of this accessor and assigned only by the static constructor;
        /// the other two accessors declare their own field of the same name, so each class keeps
        /// its own target type.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Hands out the same PrivateType used internally, so a test can reach static members of
        /// MidCodeCharts that this class has no property for.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs an object the test already holds with m_privateType so lookups run against the
        /// shadowed type; the new modifier hides the base class's static AttachShadow so callers
        /// get this typed accessor back.
        /// </summary>
        public static new MidCodeCharts_Accessor AttachShadow(object a)
        {
            return new MidCodeCharts_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Maps to the instance field named value__, which in an enum is the field that holds the
        /// underlying number; both accessors here treat it as a 64-bit long.
        /// </summary>
        [ShadowingAttribute("value__")]
        public long value__
        {
            get
            {
                // GetField returns object; as long? gives null when the stored value is not
                // exactly a boxed long, and .Value then throws InvalidOperationException, so a
                // type mismatch fails here instead of yielding a wrong number. A stored 5L comes
                // back as 5.
                return ((long)((m_privateObject.GetField("value__") as long?).Value));
            }
            set
            {
                // The long is boxed and written by reflection into whatever m_privateObject wraps;
                // when a value type was passed to AttachShadow it was boxed on the way in, so this
                // changes that boxed copy, not the test's own variable.
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Like every static property below, this reads the field by name on each call with no
        /// caching, then unboxes the returned object with a cast; a value of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        [ShadowingAttribute("None")]
        public static MidCodeCharts None
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("None")));
            }
        }

        /// <summary>
        /// Only the string passed to GetStaticField decides which field is read; the
        /// ShadowingAttribute repeats the same name as metadata, so renaming a field in
        /// MidCodeCharts means updating both strings.
        /// </summary>
        [ShadowingAttribute("GreekExtended")]
        public static MidCodeCharts GreekExtended
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("GreekExtended")));
            }
        }

        [ShadowingAttribute("GeneralPunctuation")]
        public static MidCodeCharts GeneralPunctuation
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("GeneralPunctuation")));
            }
        }

        [ShadowingAttribute("SuperscriptsAndSubscripts")]
        public static MidCodeCharts SuperscriptsAndSubscripts
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("SuperscriptsAndSubscripts")));
            }
        }

        [ShadowingAttribute("CurrencySymbols")]
        public static MidCodeCharts CurrencySymbols
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("CurrencySymbols")));
            }
        }

        [ShadowingAttribute("CombiningDiacriticalMarksForSymbols")]
        public static MidCodeCharts CombiningDiacriticalMarksForSymbols
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("CombiningDiacriticalMarksForSymbols")));
            }
        }

        [ShadowingAttribute("LetterlikeSymbols")]
        public static MidCodeCharts LetterlikeSymbols
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("LetterlikeSymbols")));
            }
        }

        [ShadowingAttribute("NumberForms")]
        public static MidCodeCharts NumberForms
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("NumberForms")));
            }
        }

        /// <summary>
        /// Static fields need no instance, so this works without constructing or attaching a
        /// shadow; only the static constructor has to have run, and C# runs it on first access.
        /// </summary>
        [ShadowingAttribute("Arrows")]
        public static MidCodeCharts Arrows
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("Arrows")));
            }
        }

        [ShadowingAttribute("MathematicalOperators")]
        public static MidCodeCharts MathematicalOperators
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("MathematicalOperators")));
            }
        }

        [ShadowingAttribute("MiscellaneousTechnical")]
        public static MidCodeCharts MiscellaneousTechnical
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("MiscellaneousTechnical")));
            }
        }

        [ShadowingAttribute("ControlPictures")]
        public static MidCodeCharts ControlPictures
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("ControlPictures")));
            }
        }

        [ShadowingAttribute("OpticalCharacterRecognition")]
        public static MidCodeCharts OpticalCharacterRecognition
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("OpticalCharacterRecognition")));
            }
        }

        [ShadowingAttribute("EnclosedAlphanumerics")]
        public static MidCodeCharts EnclosedAlphanumerics
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("EnclosedAlphanumerics")));
            }
        }

        [ShadowingAttribute("BoxDrawing")]
        public static MidCodeCharts BoxDrawing
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("BoxDrawing")));
            }
        }

        [ShadowingAttribute("BlockElements")]
        public static MidCodeCharts BlockElements
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("BlockElements")));
            }
        }

        /// <summary>
        /// Each read returns a freshly unboxed copy, so comparing two reads with == compares
        /// values, not references.
        /// </summary>
        [ShadowingAttribute("GeometricShapes")]
        public static MidCodeCharts GeometricShapes
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("GeometricShapes")));
            }
        }

        [ShadowingAttribute("MiscellaneousSymbols")]
        public static MidCodeCharts MiscellaneousSymbols
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("MiscellaneousSymbols")));
            }
        }

        [ShadowingAttribute("Dingbats")]
        public static MidCodeCharts Dingbats
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("Dingbats")));
            }
        }

        [ShadowingAttribute("MiscellaneousMathematicalSymbolsA")]
        public static MidCodeCharts MiscellaneousMathematicalSymbolsA
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("MiscellaneousMathematicalSymbolsA")));
            }
        }

        [ShadowingAttribute("SupplementalArrowsA")]
        public static MidCodeCharts SupplementalArrowsA
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("SupplementalArrowsA")));
            }
        }

        [ShadowingAttribute("BraillePatterns")]
        public static MidCodeCharts BraillePatterns
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("BraillePatterns")));
            }
        }

        [ShadowingAttribute("SupplementalArrowsB")]
        public static MidCodeCharts SupplementalArrowsB
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("SupplementalArrowsB")));
            }
        }

        [ShadowingAttribute("MiscellaneousMathematicalSymbolsB")]
        public static MidCodeCharts MiscellaneousMathematicalSymbolsB
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("MiscellaneousMathematicalSymbolsB")));
            }
        }

        /// <summary>
        /// A missing field name cannot yield a default value: either the reflection lookup fails or
        /// unboxing a null result throws.
        /// </summary>
        [ShadowingAttribute("SupplementalMathematicalOperators")]
        public static MidCodeCharts SupplementalMathematicalOperators
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("SupplementalMathematicalOperators")));
            }
        }

        [ShadowingAttribute("MiscellaneousSymbolsAndArrows")]
        public static MidCodeCharts MiscellaneousSymbolsAndArrows
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("MiscellaneousSymbolsAndArrows")));
            }
        }

        [ShadowingAttribute("Glagolitic")]
        public static MidCodeCharts Glagolitic
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("Glagolitic")));
            }
        }

        [ShadowingAttribute("LatinExtendedC")]
        public static MidCodeCharts LatinExtendedC
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("LatinExtendedC")));
            }
        }

        [ShadowingAttribute("Coptic")]
        public static MidCodeCharts Coptic
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("Coptic")));
            }
        }

        [ShadowingAttribute("GeorgianSupplement")]
        public static MidCodeCharts GeorgianSupplement
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("GeorgianSupplement")));
            }
        }

        [ShadowingAttribute("Tifinagh")]
        public static MidCodeCharts Tifinagh
        {
            get
            {
                return ((MidCodeCharts)(m_privateType.GetStaticField("Tifinagh")));
            }
        }

        [ShadowingAttribute("EthiopicExtended")]
        public static MidCodeCharts EthiopicExtended
        {
            get
            {
                // Last member of this accessor; any other static field of MidCodeCharts is
                // reachable only through ShadowedType.GetStaticField with its name.
                return ((MidCodeCharts)(m_privateType.GetStaticField("EthiopicExtended")));
            }
        }
        
    }

    /// <summary>
    /// Same pattern as MidCodeCharts_Accessor but bound to UpperMidCodeCharts; value__ is again a
    /// long, and the static properties return UpperMidCodeCharts values, a type distinct from
    /// MidCodeCharts, so the two cannot be mixed without a cast.
    /// </summary>
    [ShadowingAttribute("Microsoft.Security.Application.UpperMidCodeCharts")]
    public class UpperMidCodeCharts_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Loads UpperMidCodeCharts from the same assembly name as the other accessors; the three
        /// static constructors run independently, each on first use of its own class, so one
        /// failing does not stop the others.
        /// </summary>
        static UpperMidCodeCharts_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.UpperMidCodeCharts");
        }
        
        /// <summary>
        /// Nothing here checks that the PrivateObject wraps an UpperMidCodeCharts, so a mismatch
        /// appears only when value__ is first read or written.
        /// </summary>
        public UpperMidCodeCharts_Accessor(PrivateObject a) :
                base(a)
        {
        }

        /// <summary>
        /// m_privateType is set by the static constructor before this runs; the empty array asks
        /// PrivateObject for a construction with no arguments.
        /// </summary>
        public UpperMidCodeCharts_Accessor() :
                base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }

        /// <summary>
        /// Separate from MidCodeCharts_Accessor.m_privateType even though the name matches: static
        /// fields belong to the declaring class, and neither accessor derives from the other.
        /// </summary>
        protected static PrivateType m_privateType;

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Returns a new wrapper on every call and stores nothing in a static field, so attaching
        /// never changes other accessor instances.
        /// </summary>
        public static new UpperMidCodeCharts_Accessor AttachShadow(object a)
        {
            return new UpperMidCodeCharts_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("value__")]
        public long value__
        {
            get
            {
                // A boxed int in the field would not convert to long? through as; the result would
                // be null and .Value would throw, so the stored value must be exactly a boxed
                // long.
                return ((long)((m_privateObject.GetField("value__") as long?).Value));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Reads None from UpperMidCodeCharts, not from MidCodeCharts, because the lookup goes
        /// through this class's own m_privateType.
        /// </summary>
        [ShadowingAttribute("None")]
        public static UpperMidCodeCharts None
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("None")));
            }
        }

        [ShadowingAttribute("CyrillicExtendedA")]
        public static UpperMidCodeCharts CyrillicExtendedA
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CyrillicExtendedA")));
            }
        }

        [ShadowingAttribute("SupplementalPunctuation")]
        public static UpperMidCodeCharts SupplementalPunctuation
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("SupplementalPunctuation")));
            }
        }

        [ShadowingAttribute("CjkRadicalsSupplement")]
        public static UpperMidCodeCharts CjkRadicalsSupplement
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CjkRadicalsSupplement")));
            }
        }

        [ShadowingAttribute("KangxiRadicals")]
        public static UpperMidCodeCharts KangxiRadicals
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("KangxiRadicals")));
            }
        }

        [ShadowingAttribute("IdeographicDescriptionCharacters")]
        public static UpperMidCodeCharts IdeographicDescriptionCharacters
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("IdeographicDescriptionCharacters")));
            }
        }

        [ShadowingAttribute("CjkSymbolsAndPunctuation")]
        public static UpperMidCodeCharts CjkSymbolsAndPunctuation
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CjkSymbolsAndPunctuation")));
            }
        }

        [ShadowingAttribute("Hiragana")]
        public static UpperMidCodeCharts Hiragana
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Hiragana")));
            }
        }

        [ShadowingAttribute("Katakana")]
        public static UpperMidCodeCharts Katakana
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Katakana")));
            }
        }

        /// <summary>
        /// The cast unboxes straight to UpperMidCodeCharts, so the static field must hold that
        /// exact type, not merely the same underlying number.
        /// </summary>
        [ShadowingAttribute("Bopomofo")]
        public static UpperMidCodeCharts Bopomofo
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Bopomofo")));
            }
        }

        [ShadowingAttribute("HangulCompatibilityJamo")]
        public static UpperMidCodeCharts HangulCompatibilityJamo
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("HangulCompatibilityJamo")));
            }
        }

        [ShadowingAttribute("Kanbun")]
        public static UpperMidCodeCharts Kanbun
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Kanbun")));
            }
        }

        [ShadowingAttribute("BopomofoExtended")]
        public static UpperMidCodeCharts BopomofoExtended
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("BopomofoExtended")));
            }
        }

        [ShadowingAttribute("CjkStrokes")]
        public static UpperMidCodeCharts CjkStrokes
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CjkStrokes")));
            }
        }

        [ShadowingAttribute("KatakanaPhoneticExtensions")]
        public static UpperMidCodeCharts KatakanaPhoneticExtensions
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("KatakanaPhoneticExtensions")));
            }
        }

        [ShadowingAttribute("EnclosedCjkLettersAndMonths")]
        public static UpperMidCodeCharts EnclosedCjkLettersAndMonths
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("EnclosedCjkLettersAndMonths")));
            }
        }

        [ShadowingAttribute("CjkCompatibility")]
        public static UpperMidCodeCharts CjkCompatibility
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CjkCompatibility")));
            }
        }

        [ShadowingAttribute("CjkUnifiedIdeographsExtensionA")]
        public static UpperMidCodeCharts CjkUnifiedIdeographsExtensionA
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CjkUnifiedIdeographsExtensionA")));
            }
        }

        [ShadowingAttribute("YijingHexagramSymbols")]
        public static UpperMidCodeCharts YijingHexagramSymbols
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("YijingHexagramSymbols")));
            }
        }

        /// <summary>
        /// Each access repeats the reflection lookup; a test that reads this often can keep the
        /// result in a local, since the value comes back as an independent copy.
        /// </summary>
        [ShadowingAttribute("CjkUnifiedIdeographs")]
        public static UpperMidCodeCharts CjkUnifiedIdeographs
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CjkUnifiedIdeographs")));
            }
        }

        [ShadowingAttribute("YiSyllables")]
        public static UpperMidCodeCharts YiSyllables
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("YiSyllables")));
            }
        }

        [ShadowingAttribute("YiRadicals")]
        public static UpperMidCodeCharts YiRadicals
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("YiRadicals")));
            }
        }

        [ShadowingAttribute("Lisu")]
        public static UpperMidCodeCharts Lisu
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Lisu")));
            }
        }

        [ShadowingAttribute("Vai")]
        public static UpperMidCodeCharts Vai
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Vai")));
            }
        }

        [ShadowingAttribute("CyrillicExtendedB")]
        public static UpperMidCodeCharts CyrillicExtendedB
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CyrillicExtendedB")));
            }
        }

        [ShadowingAttribute("Bamum")]
        public static UpperMidCodeCharts Bamum
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Bamum")));
            }
        }

        [ShadowingAttribute("ModifierToneLetters")]
        public static UpperMidCodeCharts ModifierToneLetters
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("ModifierToneLetters")));
            }
        }

        [ShadowingAttribute("LatinExtendedD")]
        public static UpperMidCodeCharts LatinExtendedD
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("LatinExtendedD")));
            }
        }

        [ShadowingAttribute("SylotiNagri")]
        public static UpperMidCodeCharts SylotiNagri
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("SylotiNagri")));
            }
        }

        [ShadowingAttribute("CommonIndicNumberForms")]
        public static UpperMidCodeCharts CommonIndicNumberForms
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("CommonIndicNumberForms")));
            }
        }

        [ShadowingAttribute("Phagspa")]
        public static UpperMidCodeCharts Phagspa
        {
            get
            {
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Phagspa")));
            }
        }

        [ShadowingAttribute("Saurashtra")]
        public static UpperMidCodeCharts Saurashtra
        {
            get
            {
                // Final wrapped field of UpperMidCodeCharts; as with the others, an absent or
                // renamed field fails at run time rather than at compile time.
                return ((UpperMidCodeCharts)(m_privateType.GetStaticField("Saurashtra")));
            }
        }
        
    }

    /// <summary>
    /// Same pattern again for UpperCodeCharts, but value__ is typed int here, so this accessor
    /// expects the shadowed type to store a 32-bit number.
    /// </summary>
    [ShadowingAttribute("Microsoft.Security.Application.UpperCodeCharts")]
    public class UpperCodeCharts_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Resolves UpperCodeCharts by name; the assembly string is a full strong name, so loading
        /// it requires an assembly whose name, version, culture and key token match.
        /// </summary>
        static UpperCodeCharts_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "Microsoft.Security.Application.UpperCodeCharts");
        }
        
        /// <summary>
        /// Like the other accessors, keeps the given PrivateObject as m_privateObject for the
        /// value__ property; the object's type is not checked here.
        /// </summary>
        public UpperCodeCharts_Accessor(PrivateObject a) :
                base(a)
        {
        }

        /// <summary>
        /// An empty object array, not null, is passed, so PrivateObject looks for a constructor
        /// that takes no arguments.
        /// </summary>
        public UpperCodeCharts_Accessor() :
                base(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }

        /// <summary>
        /// Holds the UpperCodeCharts PrivateType for this class alone; it is assigned once and read
        /// by every member below.
        /// </summary>
        protected static PrivateType m_privateType;

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Pairs the given object with the UpperCodeCharts PrivateType; nothing in this method
        /// checks the object's type, so a wrong object shows up only on the first field access.
        /// </summary>
        public static new UpperCodeCharts_Accessor AttachShadow(object a)
        {
            return new UpperCodeCharts_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Uses int where the other two accessors use long; a stored 7 reads back as 7, while a
        /// stored 7L would fail the int? conversion.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // Nullable<int> is the same type as int?, so the null on mismatch and the .Value
                // throw behave as in the long versions.
                return ((int)((m_privateObject.GetField("value__") as Nullable<int>).Value));
            }
            set
            {
                // Writes a boxed int, so the target field must be able to take an int through
                // reflection.
                m_privateObject.SetField("value__", value);
            }
        }

        /// <summary>
        /// Reads None from UpperCodeCharts through this class's m_privateType, separate from the
        /// fields of the same name in the other two types.
        /// </summary>
        [ShadowingAttribute("None")]
        public static UpperCodeCharts None
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("None")));
            }
        }

        /// <summary>
        /// This and each following property do the same one-line read; a test can reach another
        /// UpperCodeCharts member by a typed name only after a property like these is added, with
        /// that name in both the attribute and the GetStaticField call.
        /// </summary>
        [ShadowingAttribute("DevanagariExtended")]
        public static UpperCodeCharts DevanagariExtended
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("DevanagariExtended")));
            }
        }

        [ShadowingAttribute("KayahLi")]
        public static UpperCodeCharts KayahLi
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("KayahLi")));
            }
        }

        [ShadowingAttribute("Rejang")]
        public static UpperCodeCharts Rejang
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("Rejang")));
            }
        }

        [ShadowingAttribute("HangulJamoExtendedA")]
        public static UpperCodeCharts HangulJamoExtendedA
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("HangulJamoExtendedA")));
            }
        }

        [ShadowingAttribute("Javanese")]
        public static UpperCodeCharts Javanese
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("Javanese")));
            }
        }

        [ShadowingAttribute("Cham")]
        public static UpperCodeCharts Cham
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("Cham")));
            }
        }

        [ShadowingAttribute("MyanmarExtendedA")]
        public static UpperCodeCharts MyanmarExtendedA
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("MyanmarExtendedA")));
            }
        }

        [ShadowingAttribute("TaiViet")]
        public static UpperCodeCharts TaiViet
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("TaiViet")));
            }
        }

        [ShadowingAttribute("MeeteiMayek")]
        public static UpperCodeCharts MeeteiMayek
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("MeeteiMayek")));
            }
        }

        /// <summary>
        /// No shadow instance is involved: the static field is read from the type itself and
        /// unboxed, so this works before any accessor object exists.
        /// </summary>
        [ShadowingAttribute("HangulSyllables")]
        public static UpperCodeCharts HangulSyllables
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("HangulSyllables")));
            }
        }

        [ShadowingAttribute("HangulJamoExtendedB")]
        public static UpperCodeCharts HangulJamoExtendedB
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("HangulJamoExtendedB")));
            }
        }

        [ShadowingAttribute("CjkCompatibilityIdeographs")]
        public static UpperCodeCharts CjkCompatibilityIdeographs
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("CjkCompatibilityIdeographs")));
            }
        }

        [ShadowingAttribute("AlphabeticPresentationForms")]
        public static UpperCodeCharts AlphabeticPresentationForms
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("AlphabeticPresentationForms")));
            }
        }

        [ShadowingAttribute("ArabicPresentationFormsA")]
        public static UpperCodeCharts ArabicPresentationFormsA
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("ArabicPresentationFormsA")));
            }
        }

        [ShadowingAttribute("VariationSelectors")]
        public static UpperCodeCharts VariationSelectors
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("VariationSelectors")));
            }
        }

        [ShadowingAttribute("VerticalForms")]
        public static UpperCodeCharts VerticalForms
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("VerticalForms")));
            }
        }

        [ShadowingAttribute("CombiningHalfMarks")]
        public static UpperCodeCharts CombiningHalfMarks
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("CombiningHalfMarks")));
            }
        }

        [ShadowingAttribute("CjkCompatibilityForms")]
        public static UpperCodeCharts CjkCompatibilityForms
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("CjkCompatibilityForms")));
            }
        }

        [ShadowingAttribute("SmallFormVariants")]
        public static UpperCodeCharts SmallFormVariants
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("SmallFormVariants")));
            }
        }

        [ShadowingAttribute("ArabicPresentationFormsB")]
        public static UpperCodeCharts ArabicPresentationFormsB
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("ArabicPresentationFormsB")));
            }
        }

        [ShadowingAttribute("HalfWidthAndFullWidthForms")]
        public static UpperCodeCharts HalfWidthAndFullWidthForms
        {
            get
            {
                return ((UpperCodeCharts)(m_privateType.GetStaticField("HalfWidthAndFullWidthForms")));
            }
        }

        /// <summary>
        /// Last wrapped field of UpperCodeCharts; anything else on that type goes through
        /// ShadowedType.GetStaticField with its name.
        /// </summary>
        [ShadowingAttribute("Specials")]
        public static UpperCodeCharts Specials
        {
            get
            {
                // If GetStaticField returned null, unboxing it would throw NullReferenceException,
                // so this property either returns a real UpperCodeCharts value or fails.
                return ((UpperCodeCharts)(m_privateType.GetStaticField("Specials")));
            }
        }
        
    }
}
