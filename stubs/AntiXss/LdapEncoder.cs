// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/); it replaces an
// encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System.Collections;
    using System.Globalization;
    using System.Text;
    using LinqToTwitter.Common;

    /// <summary>
    /// Encodes values for LDAP search filters (RFC 4515) and distinguished names (RFC 4514). The input is taken
    /// as UTF-8 bytes; a byte off the safe list is written as a backslash and two hex digits.
    /// </summary>
    internal static class LdapEncoder
    {
        private static readonly ReaderWriterLock FilterSafeListSyncLock = new ReaderWriterLock();

        private static readonly ReaderWriterLock DistinguishedNameSafeListSyncLock = new ReaderWriterLock();

        /// <summary>Indexed by byte: null for a byte passed as it is, else its escape.</summary>
        private static char[][] filterCharacterValues;

        /// <summary>Indexed by byte: null for a byte passed as it is, else its escape.</summary>
        private static char[][] distinguishedNameCharacterValues;

        /// <summary>Escapes * ( ) \ and every control or non-ASCII byte as \hh.</summary>
        internal static string FilterEncode(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            if (filterCharacterValues == null)
            {
                InitialiseFilterSafeList();
            }

            StringBuilder builder = new StringBuilder(input.Length * 2);
            FilterSafeListSyncLock.EnterReadLock();
            try
            {
                for (int i = 0; i < input.Length; i++)
                {
                    int start = i;
                    Encoder.ReadCodePoint(input, ref i);
                    AppendBytes(builder, input.Substring(start, i - start + 1), filterCharacterValues);
                }
            }
            finally
            {
                FilterSafeListSyncLock.ExitReadLock();
            }

            return builder.ToString();
        }

        /// <summary>
        /// Escapes , + " \ &lt; &gt; ; with a backslash and every control or non-ASCII byte as \hh. The initial
        /// rules also escape a leading space or #, the final rule a trailing space.
        /// </summary>
        internal static string DistinguishedNameEncode(string input, bool useInitialCharacterRules, bool useFinalCharacterRule)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            if (distinguishedNameCharacterValues == null)
            {
                InitialiseDistinguishedNameSafeList();
            }

            StringBuilder builder = new StringBuilder(input.Length * 2);
            DistinguishedNameSafeListSyncLock.EnterReadLock();
            try
            {
                for (int i = 0; i < input.Length; i++)
                {
                    int start = i;
                    Encoder.ReadCodePoint(input, ref i);
                    char c = input[start];
                    if ((useInitialCharacterRules && start == 0 && (c == ' ' || c == '#'))
                        || (useFinalCharacterRule && start == input.Length - 1 && c == ' '))
                    {
                        builder.Append('\\').Append(c);
                    }
                    else
                    {
                        AppendBytes(builder, input.Substring(start, i - start + 1), distinguishedNameCharacterValues);
                    }
                }
            }
            finally
            {
                DistinguishedNameSafeListSyncLock.ExitReadLock();
            }

            return builder.ToString();
        }

        internal static void InitialiseFilterSafeList()
        {
            char[][] table = HexEscapes();
            foreach (int c in FilterEncodingSafeList())
            {
                table[c] = null;
            }

            FilterSafeListSyncLock.EnterWriteLock();
            try
            {
                filterCharacterValues = table;
            }
            finally
            {
                FilterSafeListSyncLock.ExitWriteLock();
            }
        }

        /// <summary>Printable ASCII but * ( ) \.</summary>
        internal static IEnumerable FilterEncodingSafeList()
        {
            for (int c = 0x20; c < 0x7F; c++)
            {
                if ("*()\\".IndexOf((char)c) < 0)
                {
                    yield return c;
                }
            }
        }

        /// <summary>Builds the table under the write lock: \hh escapes, the safe list, then the backslash escapes.</summary>
        internal static void InitialiseDistinguishedNameSafeList()
        {
            char[][] table = HexEscapes();
            foreach (int c in DistinguishedNameSafeList())
            {
                table[c] = null;
            }

            DistinguishedNameSafeListSyncLock.EnterWriteLock();
            try
            {
                distinguishedNameCharacterValues = table;
                foreach (char c in ",+\"\\<>;")
                {
                    EscapeDistinguisedNameCharacter(c);
                }
            }
            finally
            {
                DistinguishedNameSafeListSyncLock.ExitWriteLock();
            }
        }

        /// <summary>Printable ASCII but , + " \ &lt; &gt; ;.</summary>
        internal static IEnumerable DistinguishedNameSafeList()
        {
            for (int c = 0x20; c < 0x7F; c++)
            {
                if (",+\"\\<>;".IndexOf((char)c) < 0)
                {
                    yield return c;
                }
            }
        }

        /// <summary>Makes the distinguished-name table write c as a backslash followed by c.</summary>
        internal static void EscapeDistinguisedNameCharacter(char c)
        {
            distinguishedNameCharacterValues[c] = new char[] { '\\', c };
        }

        private static char[][] HexEscapes()
        {
            char[][] table = new char[0x100][];
            for (int b = 0; b < table.Length; b++)
            {
                table[b] = ("\\" + b.ToString("x2", CultureInfo.InvariantCulture)).ToCharArray();
            }

            return table;
        }

        private static void AppendBytes(StringBuilder builder, string text, char[][] table)
        {
            foreach (byte b in Encoding.UTF8.GetBytes(text))
            {
                char[] value = table[b];
                if (value == null)
                {
                    builder.Append((char)b);
                }
                else
                {
                    builder.Append(value);
                }
            }
        }
    }
}
