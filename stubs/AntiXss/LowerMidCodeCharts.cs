// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System;

    /// <summary>Flags naming the Unicode code charts from U+1000 to U+1EFF.</summary>
    [Flags]
    public enum LowerMidCodeCharts : long
    {
        None = 0,
        Myanmar = 1L << 0,
        Georgian = 1L << 1,
        HangulJamo = 1L << 2,
        Ethiopic = 1L << 3,
        EthiopicSupplement = 1L << 4,
        Cherokee = 1L << 5,
        UnifiedCanadianAboriginalSyllabics = 1L << 6,
        Ogham = 1L << 7,
        Runic = 1L << 8,
        Tagalog = 1L << 9,
        Hanunoo = 1L << 10,
        Buhid = 1L << 11,
        Tagbanwa = 1L << 12,
        Khmer = 1L << 13,
        Mongolian = 1L << 14,
        UnifiedCanadianAboriginalSyllabicsExtended = 1L << 15,
        Limbu = 1L << 16,
        TaiLe = 1L << 17,
        NewTaiLue = 1L << 18,
        KhmerSymbols = 1L << 19,
        Buginese = 1L << 20,
        TaiTham = 1L << 21,
        Balinese = 1L << 22,
        Sudanese = 1L << 23,
        Lepcha = 1L << 24,
        OlChiki = 1L << 25,
        VedicExtensions = 1L << 26,
        PhoneticExtensions = 1L << 27,
        PhoneticExtensionsSupplement = 1L << 28,
        CombiningDiacriticalMarksSupplement = 1L << 29,
        LatinExtendedAdditional = 1L << 30
    }
}
