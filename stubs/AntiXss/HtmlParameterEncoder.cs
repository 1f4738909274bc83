// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/); it replaces an
// encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System.Collections;
    using System.Globalization;
    using System.Text;
    using LinqToTwitter.Common;

    /// <summary>
    /// Percent-encodes text for a query string or an HTML form: each character is turned into bytes in the given
    /// encoding, and every byte off the safe list (the RFC 3986 unreserved characters) is written as %HH.
    /// </summary>
    internal static class HtmlParameterEncoder
    {
        private static readonly char[] QueryStringSpace = "%20".ToCharArray();

        private static readonly char[] FormStringSpace = "+".ToCharArray();

        private static readonly ReaderWriterLock SyncLock = new ReaderWriterLock();

        /// <summary>Indexed by byte: null for a byte on the safe list, else its %HH form.</summary>
        private static char[][] characterValues;

        internal static string QueryStringParameterEncode(string s, Encoding encoding)
        {
            return FormQueryEncode(s, encoding, EncodingType.QueryString);
        }

        internal static string FormStringParameterEncode(string s, Encoding encoding)
        {
            return FormQueryEncode(s, encoding, EncodingType.HtmlForm);
        }

        /// <summary>Builds the byte table from UrlParameterSafeList and stores it under the write lock.</summary>
        internal static void InitialiseSafeList()
        {
            char[][] table = new char[0x100][];
            for (int b = 0; b < table.Length; b++)
            {
                table[b] = ("%" + b.ToString("X2", CultureInfo.InvariantCulture)).ToCharArray();
            }

            foreach (int c in UrlParameterSafeList())
            {
                table[c] = null;
            }

            SyncLock.EnterWriteLock();
            try
            {
                characterValues = table;
            }
            finally
            {
                SyncLock.ExitWriteLock();
            }
        }

        /// <summary>The RFC 3986 unreserved characters: letters, digits and - . _ ~.</summary>
        internal static IEnumerable UrlParameterSafeList()
        {
            for (int c = 'A'; c <= 'Z'; c++)
            {
                yield return c;
            }

            for (int c = 'a'; c <= 'z'; c++)
            {
                yield return c;
            }

            for (int c = '0'; c <= '9'; c++)
            {
                yield return c;
            }

            foreach (char c in "-._~")
            {
                yield return (int)c;
            }
        }

        /// <summary>A space is %20 in a query string and + in a form.</summary>
        private static string FormQueryEncode(string s, Encoding encoding, EncodingType encodingType)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }

            if (characterValues == null)
            {
                InitialiseSafeList();
            }

            char[] space = encodingType == EncodingType.QueryString ? QueryStringSpace : FormStringSpace;
            StringBuilder builder = new StringBuilder(s.Length * 3);
            SyncLock.EnterReadLock();
            try
            {
                for (int i = 0; i < s.Length; i++)
                {
                    int start = i;
                    Encoder.ReadCodePoint(s, ref i);
                    if (s[start] == ' ')
                    {
                        builder.Append(space);
                        continue;
                    }

                    foreach (byte b in encoding.GetBytes(s.Substring(start, i - start + 1)))
                    {
                        char[] value = characterValues[b];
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
            finally
            {
                SyncLock.ExitReadLock();
            }

            return builder.ToString();
        }
    }
}
