/*
 * Gives test code reflection-based access to static members of the type Middle, whose members need
 * not be visible at compile time. A static constructor resolves that type once, from an assembly
 * display name and a full type name, into the shared m_privateType. Every static wrapper below
 * forwards its call through that PrivateType, passing the method name and a parameter-type array,
 * then casts the returned object back to the expected type. Instances wrap a PrivateObject handed
 * to the BaseShadow base, either directly through the constructor or via AttachShadow for an
 * existing object. The only shared state is m_privateType, and no call order is required.
 */
namespace Microsoft.Security.Application.CodeCharts
{
    /// <summary>
    /// The attribute names the same full type name that the static constructor resolves; the two
    /// strings agree and must stay in step.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Microsoft.Security.Application.CodeCharts.Middle")]
    public class Middle_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        #region The Type under test and other static information
        /// <summary>
        /// Shared by every instance and every static wrapper, and set once in the static
        /// constructor. Because it is protected and not readonly, a subclass could replace it,
        /// which would redirect every wrapper's reflection calls.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        /// <summary>
        /// Runs once, before the first access to any static member or the first instance. If
        /// resolving the assembly or type throws, the runtime reports it as a
        /// TypeInitializationException, and the class stays unusable for the rest of the
        /// application domain.
        /// </summary>
        static Middle_Accessor()
        {
            // The first argument is the assembly's display name, including version and public key
            // token; the second is the type's full name. A mismatch in either makes every wrapper
            // fail, since all of them go through this one object.
            Middle_Accessor.m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", @"Microsoft.Security.Application.CodeCharts.Middle");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Wraps a PrivateObject that already holds an instance, and BaseShadow keeps it for
        /// instance access. This constructor does no check of its own, so a null argument is passed
        /// on as is.
        /// </summary>
        public Middle_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }
        #endregion

        #region The type of the shadowed class

        /// <summary>
        /// Exposes the same PrivateType the wrappers use, so callers can make their own reflection
        /// calls against the target type; it returns the shared reference, not a new object.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region Attactment and casting operators

        /// <summary>
        /// Builds a PrivateObject around an existing object, typed as the shadowed type through
        /// m_privateType, and wraps it. Each call creates a new accessor, so two calls on the same
        /// object give two distinct wrappers.
        /// </summary>
        public static Middle_Accessor AttachShadow(object a)
        {
            return new Middle_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, Middle_Accessor.m_privateType));
        }
        #endregion

        #region IsFlagSet
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsFlagSet@2")]
        public static bool IsFlagSet(global::Microsoft.Security.Application.MidCodeCharts flags, global::Microsoft.Security.Application.MidCodeCharts flagToCheck)
        {
            // The type array selects the overload by exact signature. Both slots are
            // MidCodeCharts, so an overload with other parameter types would not be chosen even if
            // its name matched.
            global::System.Type[] paramTypes = new global::System.Type[2];
            object[] @params = new object[2];
            paramTypes[0] = typeof(global::Microsoft.Security.Application.MidCodeCharts);
            paramTypes[1] = typeof(global::Microsoft.Security.Application.MidCodeCharts);
            // The enum values are boxed into the argument array in the same order as paramTypes;
            // swapping index 0 and 1 would call the target with flags and flagToCheck exchanged.
            @params[0] = ((object)(flags));
            @params[1] = ((object)(flagToCheck));
            // The object returned by the target is unboxed to bool, so a null or non-bool result
            // throws here rather than returning false. The value itself comes entirely from the
            // target method.
            return ((bool)(Middle_Accessor.m_privateType.InvokeStatic("IsFlagSet", paramTypes, @params)));
        }
        #endregion

        #region GreekExtended
        /// <summary>
        /// Zero-length arrays select the parameterless overload named GreekExtended. New arrays are
        /// allocated on each call, so nothing is shared between invocations.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GreekExtended@0")]
        public static global::System.Collections.IEnumerable GreekExtended()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            // The cast to IEnumerable passes null through unchanged and throws
            // InvalidCastException for any other non-enumerable result. Enumeration is left to the
            // caller, so any deferred work in the target runs only when the result is iterated.
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("GreekExtended", paramTypes, @params)));
        }
        #endregion

        #region GeneralPunctuation
        /// <summary>
        /// The method name travels as a string literal, so renaming GeneralPunctuation in the
        /// target still compiles but fails here at run time when the lookup finds no match.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GeneralPunctuation@0")]
        public static global::System.Collections.IEnumerable GeneralPunctuation()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("GeneralPunctuation", paramTypes, @params)));
        }
        #endregion

        #region SuperscriptsAndSubscripts
        /// <summary>
        /// Like every parameterless wrapper, it returns the target's sequence as the non-generic
        /// IEnumerable, so items come back typed as object and tests must cast them.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SuperscriptsAndSubscripts@0")]
        public static global::System.Collections.IEnumerable SuperscriptsAndSubscripts()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("SuperscriptsAndSubscripts", paramTypes, @params)));
        }
        #endregion

        #region CurrencySymbols
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CurrencySymbols@0")]
        public static global::System.Collections.IEnumerable CurrencySymbols()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("CurrencySymbols", paramTypes, @params)));
        }
        #endregion

        #region CombiningDiacriticalMarksForSymbols
        /// <summary>
        /// No argument is passed, so the target receives no input from the test; any difference
        /// between calls can only come from the target's own state.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CombiningDiacriticalMarksForSymbols@0")]
        public static global::System.Collections.IEnumerable CombiningDiacriticalMarksForSymbols()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("CombiningDiacriticalMarksForSymbols", paramTypes, @params)));
        }
        #endregion

        #region LetterlikeSymbols
        /// <summary>
        /// Only static members are reached here. The call goes through m_privateType, not the
        /// instance held by BaseShadow, so it works without creating or attaching an accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LetterlikeSymbols@0")]
        public static global::System.Collections.IEnumerable LetterlikeSymbols()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("LetterlikeSymbols", paramTypes, @params)));
        }
        #endregion

        #region NumberForms
        /// <summary>
        /// Being static, this can be called before any accessor exists. The first such call also
        /// triggers the static constructor if it has not run yet.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NumberForms@0")]
        public static global::System.Collections.IEnumerable NumberForms()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("NumberForms", paramTypes, @params)));
        }
        #endregion

        #region Arrows
        /// <summary>
        /// The empty type array is part of the lookup key. If the target gained an Arrows overload
        /// with parameters, this call would still bind only to the parameterless one.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Arrows@0")]
        public static global::System.Collections.IEnumerable Arrows()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("Arrows", paramTypes, @params)));
        }
        #endregion

        #region MathematicalOperators
        /// <summary>
        /// Exceptions raised by the target propagate out through the InvokeStatic call; this
        /// wrapper has no handling of its own.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MathematicalOperators@0")]
        public static global::System.Collections.IEnumerable MathematicalOperators()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("MathematicalOperators", paramTypes, @params)));
        }
        #endregion

        #region MiscellaneousTechnical
        /// <summary>
        /// Returns whatever the target returns, so an empty sequence from the target arrives here
        /// as an empty enumerable, not as null.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MiscellaneousTechnical@0")]
        public static global::System.Collections.IEnumerable MiscellaneousTechnical()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("MiscellaneousTechnical", paramTypes, @params)));
        }
        #endregion

        #region ControlPictures
        /// <summary>
        /// The body is identical to its neighbours except for the method name, which appears once
        /// in the attribute and once in the call; both must be changed together.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ControlPictures@0")]
        public static global::System.Collections.IEnumerable ControlPictures()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("ControlPictures", paramTypes, @params)));
        }
        #endregion

        #region OpticalCharacterRecognition
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OpticalCharacterRecognition@0")]
        public static global::System.Collections.IEnumerable OpticalCharacterRecognition()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("OpticalCharacterRecognition", paramTypes, @params)));
        }
        #endregion

        #region EnclosedAlphanumerics
        /// <summary>
        /// No state is read or written on the accessor. The only inputs to the call are the shared
        /// m_privateType and the literal method name.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EnclosedAlphanumerics@0")]
        public static global::System.Collections.IEnumerable EnclosedAlphanumerics()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("EnclosedAlphanumerics", paramTypes, @params)));
        }
        #endregion

        #region BoxDrawing
        /// <summary>
        /// The return type is declared as IEnumerable, which hides the concrete collection type the
        /// target produces unless the test inspects GetType on the result.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BoxDrawing@0")]
        public static global::System.Collections.IEnumerable BoxDrawing()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("BoxDrawing", paramTypes, @params)));
        }
        #endregion

        #region BlockElements
        /// <summary>
        /// A target method that returns a generic sequence still satisfies the cast, since every
        /// IEnumerable&lt;T&gt; also implements the non-generic IEnumerable.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BlockElements@0")]
        public static global::System.Collections.IEnumerable BlockElements()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("BlockElements", paramTypes, @params)));
        }
        #endregion

        #region GeometricShapes
        /// <summary>
        /// The parameter arrays are created with length 0 rather than left null, so the lookup
        /// matches exactly on an empty signature.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GeometricShapes@0")]
        public static global::System.Collections.IEnumerable GeometricShapes()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("GeometricShapes", paramTypes, @params)));
        }
        #endregion

        #region MiscellaneousSymbols
        /// <summary>
        /// Forwards to the target's MiscellaneousSymbols with no arguments and returns its result
        /// cast to IEnumerable, with no filtering or ordering applied here.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MiscellaneousSymbols@0")]
        public static global::System.Collections.IEnumerable MiscellaneousSymbols()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("MiscellaneousSymbols", paramTypes, @params)));
        }
        #endregion

        #region Dingbats
        /// <summary>
        /// This wrapper holds no state beyond its local arrays; the only thing concurrent calls
        /// share through this class is m_privateType.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dingbats@0")]
        public static global::System.Collections.IEnumerable Dingbats()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("Dingbats", paramTypes, @params)));
        }
        #endregion

        #region MiscellaneousMathematicalSymbolsA
        /// <summary>
        /// The A and B variants are separate target methods, each looked up by its full literal
        /// name; the trailing letter is part of the name, not an argument.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MiscellaneousMathematicalSymbolsA@0")]
        public static global::System.Collections.IEnumerable MiscellaneousMathematicalSymbolsA()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("MiscellaneousMathematicalSymbolsA", paramTypes, @params)));
        }
        #endregion

        #region SupplementalArrowsA
        /// <summary>
        /// Follows the same pairing as the mathematical symbols: SupplementalArrowsA and
        /// SupplementalArrowsB reach two distinct members, each selected by its own string.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SupplementalArrowsA@0")]
        public static global::System.Collections.IEnumerable SupplementalArrowsA()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("SupplementalArrowsA", paramTypes, @params)));
        }
        #endregion

        #region BraillePatterns
        /// <summary>
        /// The cast happens after the invoke returns, so the two kinds of failure surface at
        /// different points. A member that cannot be found fails inside InvokeStatic; a wrong
        /// return type fails at this cast.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BraillePatterns@0")]
        public static global::System.Collections.IEnumerable BraillePatterns()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("BraillePatterns", paramTypes, @params)));
        }
        #endregion

        #region SupplementalArrowsB
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SupplementalArrowsB@0")]
        public static global::System.Collections.IEnumerable SupplementalArrowsB()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("SupplementalArrowsB", paramTypes, @params)));
        }
        #endregion

        #region MiscellaneousMathematicalSymbolsB
        /// <summary>
        /// Counterpart of the A wrapper. Both use identical empty signatures, so only the name
        /// string separates them.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MiscellaneousMathematicalSymbolsB@0")]
        public static global::System.Collections.IEnumerable MiscellaneousMathematicalSymbolsB()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("MiscellaneousMathematicalSymbolsB", paramTypes, @params)));
        }
        #endregion

        #region SupplementalMathematicalOperators
        /// <summary>
        /// Uses no instance held by BaseShadow, so an accessor built through AttachShadow adds
        /// nothing to this call.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SupplementalMathematicalOperators@0")]
        public static global::System.Collections.IEnumerable SupplementalMathematicalOperators()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("SupplementalMathematicalOperators", paramTypes, @params)));
        }
        #endregion

        #region MiscellaneousSymbolsAndArrows
        /// <summary>
        /// A test comparing this result with another range's result receives two independently
        /// returned enumerables; this class does no merging or de-duplication between ranges.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MiscellaneousSymbolsAndArrows@0")]
        public static global::System.Collections.IEnumerable MiscellaneousSymbolsAndArrows()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("MiscellaneousSymbolsAndArrows", paramTypes, @params)));
        }
        #endregion

        #region Glagolitic
        /// <summary>
        /// If the target returns null, the caller receives null, since the interface cast does not
        /// reject it; check for null before iterating.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Glagolitic@0")]
        public static global::System.Collections.IEnumerable Glagolitic()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("Glagolitic", paramTypes, @params)));
        }
        #endregion

        #region LatinExtendedC
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LatinExtendedC@0")]
        public static global::System.Collections.IEnumerable LatinExtendedC()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("LatinExtendedC", paramTypes, @params)));
        }
        #endregion

        #region Coptic
        /// <summary>
        /// Items come in whatever order the target's enumeration yields; this wrapper neither sorts
        /// nor buffers them.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Coptic@0")]
        public static global::System.Collections.IEnumerable Coptic()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("Coptic", paramTypes, @params)));
        }
        #endregion

        #region GeorgianSupplement
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GeorgianSupplement@0")]
        public static global::System.Collections.IEnumerable GeorgianSupplement()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("GeorgianSupplement", paramTypes, @params)));
        }
        #endregion

        #region Tifinagh
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Tifinagh@0")]
        public static global::System.Collections.IEnumerable Tifinagh()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("Tifinagh", paramTypes, @params)));
        }
        #endregion

        #region EthiopicExtended
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EthiopicExtended@0")]
        public static global::System.Collections.IEnumerable EthiopicExtended()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] @params = new object[0];
            return ((global::System.Collections.IEnumerable)(Middle_Accessor.m_privateType.InvokeStatic("EthiopicExtended", paramTypes, @params)));
        }
        #endregion
    }
}
