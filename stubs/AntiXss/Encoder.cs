// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/); it replaces an
// encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System.Collections;
    using System.Globalization;
    using System.Text;
    using Microsoft.Security.Application.CodeCharts;

    /// <summary>
    /// Encodes text for HTML, XML, URLs, JavaScript, VBScript and LDAP. A character on the safe list passes as it
    /// is; any other is written in the escape form of the target.
    /// </summary>
    public static class Encoder
    {
        private const string VbScriptEmptyString = "\"\"";

        private const string JavaScriptEmptyString = "''";

        /// <summary>
        /// Indexed by UTF-16 code unit: null for a character on the safe list, else its numeric character reference.
        /// </summary>
        private static readonly char[][] SafeListCodes = InitializeSafeList();

        public static string LdapFilterEncode(string input)
        {
            return LdapEncoder.FilterEncode(input);
        }

        public static string LdapDistinguishedNameEncode(string input)
        {
            return LdapDistinguishedNameEncode(input, true, true);
        }

        public static string LdapDistinguishedNameEncode(string input, bool useInitialCharacterRules, bool useFinalCharacterRule)
        {
            return LdapEncoder.DistinguishedNameEncode(input, useInitialCharacterRules, useFinalCharacterRule);
        }

        /// <summary>The older name of LdapFilterEncode.</summary>
        public static string LdapEncode(string input)
        {
            return LdapFilterEncode(input);
        }

        public static string HtmlEncode(string input)
        {
            return HtmlEncode(input, true);
        }

        public static string HtmlEncode(string input, bool useNamedEntities)
        {
            return MarkupEncode(input, useNamedEntities, false, false);
        }

        public static string HtmlAttributeEncode(string input)
        {
            return MarkupEncode(input, true, true, false);
        }

        public static string UrlEncode(string input)
        {
            return UrlEncode(input, Encoding.UTF8);
        }

        public static string HtmlFormUrlEncode(string input)
        {
            return HtmlFormUrlEncode(input, Encoding.UTF8);
        }

        public static string UrlEncode(string input, Encoding inputEncoding)
        {
            return HtmlParameterEncoder.QueryStringParameterEncode(input, inputEncoding);
        }

        public static string HtmlFormUrlEncode(string input, Encoding inputEncoding)
        {
            return HtmlParameterEncoder.FormStringParameterEncode(input, inputEncoding);
        }

        public static string XmlEncode(string input)
        {
            return MarkupEncode(input, true, false, true);
        }

        public static string XmlAttributeEncode(string input)
        {
            return MarkupEncode(input, true, true, true);
        }

        public static string JavaScriptEncode(string input)
        {
            return JavaScriptEncode(input, true);
        }

        /// <summary>
        /// Writes a JavaScript string literal: unsafe code units become \xHH or \uHHHH; emitQuotes adds the quotes.
        /// </summary>
        public static string JavaScriptEncode(string input, bool emitQuotes)
        {
            if (string.IsNullOrEmpty(input))
            {
                return emitQuotes ? JavaScriptEmptyString : string.Empty;
            }

            StringBuilder builder = new StringBuilder(input.Length * 2);
            if (emitQuotes)
            {
                builder.Append('\'');
            }

            for (int i = 0; i < input.Length; i++)
            {
                int start = i;
                ReadCodePoint(input, ref i);
                for (int j = start; j <= i; j++)
                {
                    char c = input[j];
                    if (SafeListCodes[c] == null)
                    {
                        builder.Append(c);
                    }
                    else
                    {
                        builder.AppendFormat(CultureInfo.InvariantCulture, c < 0x100 ? "\\x{0:x2}" : "\\u{0:x4}", (int)c);
                    }
                }
            }

            if (emitQuotes)
            {
                builder.Append('\'');
            }

            return builder.ToString();
        }

        /// <summary>
        /// Writes a VBScript expression: runs of safe characters in quotes, every other code unit as chrw(n),
        /// joined with &amp;.
        /// </summary>
        public static string VisualBasicScriptEncode(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return VbScriptEmptyString;
            }

            StringBuilder builder = new StringBuilder(input.Length * 2);
            bool inQuotes = false;
            for (int i = 0; i < input.Length; i++)
            {
                int start = i;
                ReadCodePoint(input, ref i);
                for (int j = start; j <= i; j++)
                {
                    char c = input[j];
                    if (SafeListCodes[c] == null)
                    {
                        if (!inQuotes)
                        {
                            builder.Append(builder.Length > 0 ? "&\"" : "\"");
                            inQuotes = true;
                        }

                        builder.Append(c);
                    }
                    else
                    {
                        if (inQuotes)
                        {
                            builder.Append('"');
                            inQuotes = false;
                        }

                        builder.Append(builder.Length > 0 ? "&chrw(" : "chrw(").Append(((int)c).ToString(CultureInfo.InvariantCulture)).Append(')');
                    }
                }
            }

            if (inQuotes)
            {
                builder.Append('"');
            }

            return builder.ToString();
        }

        /// <summary>
        /// Reads the code point at input[index]; a valid surrogate pair moves index on to its low half. A surrogate
        /// that is not half of a pair throws InvalidSurrogatePairException, with '\0' for the missing half.
        /// </summary>
        internal static int ReadCodePoint(string input, ref int index)
        {
            char c = input[index];
            if (char.IsHighSurrogate(c))
            {
                char next = index + 1 < input.Length ? input[index + 1] : '\0';
                if (!char.IsLowSurrogate(next))
                {
                    throw new InvalidSurrogatePairException(c, next);
                }

                index++;
                return char.ConvertToUtf32(c, next);
            }

            if (char.IsLowSurrogate(c))
            {
                throw new InvalidSurrogatePairException('\0', c);
            }

            return c;
        }

        /// <summary>
        /// Builds the safe list: the letters, digits, space and . , - _ of Basic Latin, and the script blocks of
        /// the code charts. Punctuation, symbol, compatibility-form and special blocks (line separators, bidi
        /// controls, fullwidth and small forms of markup characters, the byte order mark) stay encoded.
        /// </summary>
        private static char[][] InitializeSafeList()
        {
            char[][] table = new char[0x10000][];
            for (int c = 0; c < table.Length; c++)
            {
                table[c] = ("&#" + c.ToString(CultureInfo.InvariantCulture) + ";").ToCharArray();
            }

            for (int c = 0; c < 0x80; c++)
            {
                if (char.IsLetterOrDigit((char)c) || " .,-_".IndexOf((char)c) >= 0)
                {
                    table[c] = null;
                }
            }

            MarkSafe(
                table,
                LowerMiddle.Myanmar(), LowerMiddle.Georgian(), LowerMiddle.HangulJamo(), LowerMiddle.Ethiopic(),
                LowerMiddle.EthiopicSupplement(), LowerMiddle.Cherokee(), LowerMiddle.UnifiedCanadianAboriginalSyllabics(),
                LowerMiddle.Ogham(), LowerMiddle.Runic(), LowerMiddle.Tagalog(), LowerMiddle.Hanunoo(), LowerMiddle.Buhid(),
                LowerMiddle.Tagbanwa(), LowerMiddle.Khmer(), LowerMiddle.Mongolian(),
                LowerMiddle.UnifiedCanadianAboriginalSyllabicsExtended(), LowerMiddle.Limbu(), LowerMiddle.TaiLe(),
                LowerMiddle.NewTaiLue(), LowerMiddle.KhmerSymbols(), LowerMiddle.Buginese(), LowerMiddle.TaiTham(),
                LowerMiddle.Balinese(), LowerMiddle.Sudanese(), LowerMiddle.Lepcha(), LowerMiddle.OlChiki(),
                LowerMiddle.VedicExtensions(), LowerMiddle.PhoneticExtensions(), LowerMiddle.PhoneticExtensionsSupplement(),
                LowerMiddle.CombiningDiacriticalMarksSupplement(), LowerMiddle.LatinExtendedAdditional(),
                Middle.GreekExtended(), Middle.Glagolitic(), Middle.LatinExtendedC(), Middle.Coptic(),
                Middle.GeorgianSupplement(), Middle.Tifinagh(), Middle.EthiopicExtended(),
                Upper.DevanagariExtended(), Upper.KayahLi(), Upper.Rejang(), Upper.HangulJamoExtendedA(), Upper.Javanese(),
                Upper.Cham(), Upper.MyanmarExtendedA(), Upper.TaiViet(), Upper.MeeteiMayek(), Upper.HangulSyllables(),
                Upper.HangulJamoExtendedB(), Upper.CjkCompatibilityIdeographs(), Upper.AlphabeticPresentationForms(),
                Upper.ArabicPresentationFormsA());
            return table;
        }

        private static void MarkSafe(char[][] table, params IEnumerable[] charts)
        {
            foreach (IEnumerable chart in charts)
            {
                foreach (int codePoint in chart)
                {
                    table[codePoint] = null;
                }
            }
        }

        /// <summary>
        /// HTML and XML encoding: named entities for the markup characters when asked (XML adds &amp;apos;),
        /// numeric references for every other unsafe character; attributes encode the space too. XML refuses
        /// the code points that XML 1.0 cannot carry.
        /// </summary>
        private static string MarkupEncode(string input, bool useNamedEntities, bool attribute, bool xml)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder(input.Length * 2);
            for (int i = 0; i < input.Length; i++)
            {
                int codePoint = ReadCodePoint(input, ref i);
                if (xml && !IsXmlCharacter(codePoint))
                {
                    throw new InvalidUnicodeValueException(codePoint);
                }

                string name = useNamedEntities ? NamedEntity(codePoint, xml) : null;
                if (name != null)
                {
                    builder.Append('&').Append(name).Append(';');
                }
                else if (codePoint > 0xFFFF || (attribute && codePoint == ' '))
                {
                    builder.Append("&#").Append(codePoint.ToString(CultureInfo.InvariantCulture)).Append(';');
                }
                else if (SafeListCodes[codePoint] == null)
                {
                    builder.Append((char)codePoint);
                }
                else
                {
                    builder.Append(SafeListCodes[codePoint]);
                }
            }

            return builder.ToString();
        }

        private static string NamedEntity(int codePoint, bool xml)
        {
            switch (codePoint)
            {
                case '<': return "lt";
                case '>': return "gt";
                case '&': return "amp";
                case '"': return "quot";
                case '\'': return xml ? "apos" : null;
                default: return null;
            }
        }

        private static bool IsXmlCharacter(int codePoint)
        {
            return codePoint == 0x9 || codePoint == 0xA || codePoint == 0xD
                || (codePoint >= 0x20 && codePoint <= 0xD7FF)
                || (codePoint >= 0xE000 && codePoint <= 0xFFFD)
                || codePoint >= 0x10000;
        }
    }
}
