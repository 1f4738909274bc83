// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System;

    /// <summary>Flags naming the Unicode code charts from U+A8E0 to U+FFFF.</summary>
    [Flags]
    public enum UpperCodeCharts : int
    {
        None = 0,
        DevanagariExtended = 1 << 0,
        KayahLi = 1 << 1,
        Rejang = 1 << 2,
        HangulJamoExtendedA = 1 << 3,
        Javanese = 1 << 4,
        Cham = 1 << 5,
        MyanmarExtendedA = 1 << 6,
        TaiViet = 1 << 7,
        MeeteiMayek = 1 << 8,
        HangulSyllables = 1 << 9,
        HangulJamoExtendedB = 1 << 10,
        CjkCompatibilityIdeographs = 1 << 11,
        AlphabeticPresentationForms = 1 << 12,
        ArabicPresentationFormsA = 1 << 13,
        VariationSelectors = 1 << 14,
        VerticalForms = 1 << 15,
        CombiningHalfMarks = 1 << 16,
        CjkCompatibilityForms = 1 << 17,
        SmallFormVariants = 1 << 18,
        ArabicPresentationFormsB = 1 << 19,
        HalfWidthAndFullWidthForms = 1 << 20,
        Specials = 1 << 21
    }
}
