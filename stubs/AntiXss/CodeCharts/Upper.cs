// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application.CodeCharts
{
    using System.Collections;

    /// <summary>The code points of the Unicode code charts from U+A8E0 to U+FFFF, one member per block.</summary>
    internal static class Upper
    {
        internal static bool IsFlagSet(UpperCodeCharts flags, UpperCodeCharts flagToCheck)
        {
            return (flags & flagToCheck) != 0;
        }

        internal static IEnumerable DevanagariExtended()
        {
            return CodePoints(0xA8E0, 0xA8FF);
        }

        internal static IEnumerable KayahLi()
        {
            return CodePoints(0xA900, 0xA92F);
        }

        internal static IEnumerable Rejang()
        {
            return CodePoints(0xA930, 0xA95F);
        }

        internal static IEnumerable HangulJamoExtendedA()
        {
            return CodePoints(0xA960, 0xA97F);
        }

        internal static IEnumerable Javanese()
        {
            return CodePoints(0xA980, 0xA9DF);
        }

        internal static IEnumerable Cham()
        {
            return CodePoints(0xAA00, 0xAA5F);
        }

        internal static IEnumerable MyanmarExtendedA()
        {
            return CodePoints(0xAA60, 0xAA7F);
        }

        internal static IEnumerable TaiViet()
        {
            return CodePoints(0xAA80, 0xAADF);
        }

        internal static IEnumerable MeeteiMayek()
        {
            return CodePoints(0xABC0, 0xABFF);
        }

        internal static IEnumerable HangulSyllables()
        {
            return CodePoints(0xAC00, 0xD7AF);
        }

        internal static IEnumerable HangulJamoExtendedB()
        {
            return CodePoints(0xD7B0, 0xD7FF);
        }

        internal static IEnumerable CjkCompatibilityIdeographs()
        {
            return CodePoints(0xF900, 0xFAFF);
        }

        internal static IEnumerable AlphabeticPresentationForms()
        {
            return CodePoints(0xFB00, 0xFB4F);
        }

        internal static IEnumerable ArabicPresentationFormsA()
        {
            return CodePoints(0xFB50, 0xFDFF);
        }

        internal static IEnumerable VariationSelectors()
        {
            return CodePoints(0xFE00, 0xFE0F);
        }

        internal static IEnumerable VerticalForms()
        {
            return CodePoints(0xFE10, 0xFE1F);
        }

        internal static IEnumerable CombiningHalfMarks()
        {
            return CodePoints(0xFE20, 0xFE2F);
        }

        internal static IEnumerable CjkCompatibilityForms()
        {
            return CodePoints(0xFE30, 0xFE4F);
        }

        internal static IEnumerable SmallFormVariants()
        {
            return CodePoints(0xFE50, 0xFE6F);
        }

        internal static IEnumerable ArabicPresentationFormsB()
        {
            return CodePoints(0xFE70, 0xFEFF);
        }

        internal static IEnumerable HalfWidthAndFullWidthForms()
        {
            return CodePoints(0xFF00, 0xFFEF);
        }

        internal static IEnumerable Specials()
        {
            return CodePoints(0xFFF0, 0xFFFF);
        }

        /// <summary>
        /// This stub yields every code point from first to last inclusive, unassigned ones
        /// included. The library's code charts leave out the code points a block does not assign.
        /// </summary>
        private static IEnumerable CodePoints(int first, int last)
        {
            for (int codePoint = first; codePoint <= last; codePoint++)
            {
                yield return codePoint;
            }
        }
    }
}
