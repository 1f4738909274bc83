// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/) and the
// Unicode block ranges; it replaces an encoder library that no registry serves.
namespace Microsoft.Security.Application.CodeCharts
{
    using System.Collections;

    /// <summary>The code points of the Unicode code charts from U+1F00 to U+2DDF, one member per block.</summary>
    internal static class Middle
    {
        internal static bool IsFlagSet(MidCodeCharts flags, MidCodeCharts flagToCheck)
        {
            return (flags & flagToCheck) != 0;
        }

        internal static IEnumerable GreekExtended()
        {
            return CodePoints(0x1F00, 0x1FFF);
        }

        internal static IEnumerable GeneralPunctuation()
        {
            return CodePoints(0x2000, 0x206F);
        }

        internal static IEnumerable SuperscriptsAndSubscripts()
        {
            return CodePoints(0x2070, 0x209F);
        }

        internal static IEnumerable CurrencySymbols()
        {
            return CodePoints(0x20A0, 0x20CF);
        }

        internal static IEnumerable CombiningDiacriticalMarksForSymbols()
        {
            return CodePoints(0x20D0, 0x20FF);
        }

        internal static IEnumerable LetterlikeSymbols()
        {
            return CodePoints(0x2100, 0x214F);
        }

        internal static IEnumerable NumberForms()
        {
            return CodePoints(0x2150, 0x218F);
        }

        internal static IEnumerable Arrows()
        {
            return CodePoints(0x2190, 0x21FF);
        }

        internal static IEnumerable MathematicalOperators()
        {
            return CodePoints(0x2200, 0x22FF);
        }

        internal static IEnumerable MiscellaneousTechnical()
        {
            return CodePoints(0x2300, 0x23FF);
        }

        internal static IEnumerable ControlPictures()
        {
            return CodePoints(0x2400, 0x243F);
        }

        internal static IEnumerable OpticalCharacterRecognition()
        {
            return CodePoints(0x2440, 0x245F);
        }

        internal static IEnumerable EnclosedAlphanumerics()
        {
            return CodePoints(0x2460, 0x24FF);
        }

        internal static IEnumerable BoxDrawing()
        {
            return CodePoints(0x2500, 0x257F);
        }

        internal static IEnumerable BlockElements()
        {
            return CodePoints(0x2580, 0x259F);
        }

        internal static IEnumerable GeometricShapes()
        {
            return CodePoints(0x25A0, 0x25FF);
        }

        internal static IEnumerable MiscellaneousSymbols()
        {
            return CodePoints(0x2600, 0x26FF);
        }

        internal static IEnumerable Dingbats()
        {
            return CodePoints(0x2700, 0x27BF);
        }

        internal static IEnumerable MiscellaneousMathematicalSymbolsA()
        {
            return CodePoints(0x27C0, 0x27EF);
        }

        internal static IEnumerable SupplementalArrowsA()
        {
            return CodePoints(0x27F0, 0x27FF);
        }

        internal static IEnumerable BraillePatterns()
        {
            return CodePoints(0x2800, 0x28FF);
        }

        internal static IEnumerable SupplementalArrowsB()
        {
            return CodePoints(0x2900, 0x297F);
        }

        internal static IEnumerable MiscellaneousMathematicalSymbolsB()
        {
            return CodePoints(0x2980, 0x29FF);
        }

        internal static IEnumerable SupplementalMathematicalOperators()
        {
            return CodePoints(0x2A00, 0x2AFF);
        }

        internal static IEnumerable MiscellaneousSymbolsAndArrows()
        {
            return CodePoints(0x2B00, 0x2BFF);
        }

        internal static IEnumerable Glagolitic()
        {
            return CodePoints(0x2C00, 0x2C5F);
        }

        internal static IEnumerable LatinExtendedC()
        {
            return CodePoints(0x2C60, 0x2C7F);
        }

        internal static IEnumerable Coptic()
        {
            return CodePoints(0x2C80, 0x2CFF);
        }

        internal static IEnumerable GeorgianSupplement()
        {
            return CodePoints(0x2D00, 0x2D2F);
        }

        internal static IEnumerable Tifinagh()
        {
            return CodePoints(0x2D30, 0x2D7F);
        }

        internal static IEnumerable EthiopicExtended()
        {
            return CodePoints(0x2D80, 0x2DDF);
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
