// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System;

    /// <summary>Flags naming the Unicode code charts from U+1F00 to U+2DDF.</summary>
    [Flags]
    public enum MidCodeCharts : long
    {
        None = 0,
        GreekExtended = 1L << 0,
        GeneralPunctuation = 1L << 1,
        SuperscriptsAndSubscripts = 1L << 2,
        CurrencySymbols = 1L << 3,
        CombiningDiacriticalMarksForSymbols = 1L << 4,
        LetterlikeSymbols = 1L << 5,
        NumberForms = 1L << 6,
        Arrows = 1L << 7,
        MathematicalOperators = 1L << 8,
        MiscellaneousTechnical = 1L << 9,
        ControlPictures = 1L << 10,
        OpticalCharacterRecognition = 1L << 11,
        EnclosedAlphanumerics = 1L << 12,
        BoxDrawing = 1L << 13,
        BlockElements = 1L << 14,
        GeometricShapes = 1L << 15,
        MiscellaneousSymbols = 1L << 16,
        Dingbats = 1L << 17,
        MiscellaneousMathematicalSymbolsA = 1L << 18,
        SupplementalArrowsA = 1L << 19,
        BraillePatterns = 1L << 20,
        SupplementalArrowsB = 1L << 21,
        MiscellaneousMathematicalSymbolsB = 1L << 22,
        SupplementalMathematicalOperators = 1L << 23,
        MiscellaneousSymbolsAndArrows = 1L << 24,
        Glagolitic = 1L << 25,
        LatinExtendedC = 1L << 26,
        Coptic = 1L << 27,
        GeorgianSupplement = 1L << 28,
        Tifinagh = 1L << 29,
        EthiopicExtended = 1L << 30
    }
}
