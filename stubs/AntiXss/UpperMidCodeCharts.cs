// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System;

    /// <summary>Flags naming the Unicode code charts from U+2DE0 to U+A8DF.</summary>
    [Flags]
    public enum UpperMidCodeCharts : long
    {
        None = 0,
        CyrillicExtendedA = 1L << 0,
        SupplementalPunctuation = 1L << 1,
        CjkRadicalsSupplement = 1L << 2,
        KangxiRadicals = 1L << 3,
        IdeographicDescriptionCharacters = 1L << 4,
        CjkSymbolsAndPunctuation = 1L << 5,
        Hiragana = 1L << 6,
        Katakana = 1L << 7,
        Bopomofo = 1L << 8,
        HangulCompatibilityJamo = 1L << 9,
        Kanbun = 1L << 10,
        BopomofoExtended = 1L << 11,
        CjkStrokes = 1L << 12,
        KatakanaPhoneticExtensions = 1L << 13,
        EnclosedCjkLettersAndMonths = 1L << 14,
        CjkCompatibility = 1L << 15,
        CjkUnifiedIdeographsExtensionA = 1L << 16,
        YijingHexagramSymbols = 1L << 17,
        CjkUnifiedIdeographs = 1L << 18,
        YiSyllables = 1L << 19,
        YiRadicals = 1L << 20,
        Lisu = 1L << 21,
        Vai = 1L << 22,
        CyrillicExtendedB = 1L << 23,
        Bamum = 1L << 24,
        ModifierToneLetters = 1L << 25,
        LatinExtendedD = 1L << 26,
        SylotiNagri = 1L << 27,
        CommonIndicNumberForms = 1L << 28,
        Phagspa = 1L << 29,
        Saurashtra = 1L << 30
    }
}
