// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application.CodeCharts
{
    using System.Collections;

    /// <summary>The code points of the Unicode code charts from U+1000 to U+1EFF, one member per block.</summary>
    internal static class LowerMiddle
    {
        internal static bool IsFlagSet(LowerMidCodeCharts flags, LowerMidCodeCharts flagToCheck)
        {
            return (flags & flagToCheck) != 0;
        }

        internal static IEnumerable Myanmar()
        {
            return CodePoints(0x1000, 0x109F);
        }

        internal static IEnumerable Georgian()
        {
            return CodePoints(0x10A0, 0x10FF);
        }

        internal static IEnumerable HangulJamo()
        {
            return CodePoints(0x1100, 0x11FF);
        }

        internal static IEnumerable Ethiopic()
        {
            return CodePoints(0x1200, 0x137F);
        }

        internal static IEnumerable EthiopicSupplement()
        {
            return CodePoints(0x1380, 0x139F);
        }

        internal static IEnumerable Cherokee()
        {
            return CodePoints(0x13A0, 0x13FF);
        }

        internal static IEnumerable UnifiedCanadianAboriginalSyllabics()
        {
            return CodePoints(0x1400, 0x167F);
        }

        internal static IEnumerable Ogham()
        {
            return CodePoints(0x1680, 0x169F);
        }

        internal static IEnumerable Runic()
        {
            return CodePoints(0x16A0, 0x16FF);
        }

        internal static IEnumerable Tagalog()
        {
            return CodePoints(0x1700, 0x171F);
        }

        internal static IEnumerable Hanunoo()
        {
            return CodePoints(0x1720, 0x173F);
        }

        internal static IEnumerable Buhid()
        {
            return CodePoints(0x1740, 0x175F);
        }

        internal static IEnumerable Tagbanwa()
        {
            return CodePoints(0x1760, 0x177F);
        }

        internal static IEnumerable Khmer()
        {
            return CodePoints(0x1780, 0x17FF);
        }

        internal static IEnumerable Mongolian()
        {
            return CodePoints(0x1800, 0x18AF);
        }

        internal static IEnumerable UnifiedCanadianAboriginalSyllabicsExtended()
        {
            return CodePoints(0x18B0, 0x18FF);
        }

        internal static IEnumerable Limbu()
        {
            return CodePoints(0x1900, 0x194F);
        }

        internal static IEnumerable TaiLe()
        {
            return CodePoints(0x1950, 0x197F);
        }

        internal static IEnumerable NewTaiLue()
        {
            return CodePoints(0x1980, 0x19DF);
        }

        internal static IEnumerable KhmerSymbols()
        {
            return CodePoints(0x19E0, 0x19FF);
        }

        internal static IEnumerable Buginese()
        {
            return CodePoints(0x1A00, 0x1A1F);
        }

        internal static IEnumerable TaiTham()
        {
            return CodePoints(0x1A20, 0x1AAF);
        }

        internal static IEnumerable Balinese()
        {
            return CodePoints(0x1B00, 0x1B7F);
        }

        internal static IEnumerable Sudanese()
        {
            return CodePoints(0x1B80, 0x1BBF);
        }

        internal static IEnumerable Lepcha()
        {
            return CodePoints(0x1C00, 0x1C4F);
        }

        internal static IEnumerable OlChiki()
        {
            return CodePoints(0x1C50, 0x1C7F);
        }

        internal static IEnumerable VedicExtensions()
        {
            return CodePoints(0x1CD0, 0x1CFF);
        }

        internal static IEnumerable PhoneticExtensions()
        {
            return CodePoints(0x1D00, 0x1D7F);
        }

        internal static IEnumerable PhoneticExtensionsSupplement()
        {
            return CodePoints(0x1D80, 0x1DBF);
        }

        internal static IEnumerable CombiningDiacriticalMarksSupplement()
        {
            return CodePoints(0x1DC0, 0x1DFF);
        }

        internal static IEnumerable LatinExtendedAdditional()
        {
            return CodePoints(0x1E00, 0x1EFF);
        }

        /// <summary>
        /// This stub yields every code point from first to last inclusive, unassigned ones
        /// included. The library's code charts leave out the code points a block does not assign,
        /// so the stub's safe list can be wider.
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
