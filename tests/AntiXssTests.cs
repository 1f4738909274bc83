/*
 * Checks the anti-XSS encoders through their accessor types. Each fact feeds fixed input to one
 * family of encoders (markup, URL and form, script, LDAP) and compares the exact escaped text.
 * Other facts read code points from the code chart blocks and inspect the exceptions raised for
 * broken surrogates and for characters XML cannot hold. The last fact clears the lazily built
 * safe-list tables and takes the static filter lock directly, so it must leave that lock free,
 * because LDAP filter encoding waits on it.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Security.Application;
using Microsoft.Security.Application.CodeCharts;
using Xunit;

namespace LinqToTwitter.Tests
{
    /// <summary>Jobs: the anti-XSS encoders (stand-in under stubs/AntiXss) through their accessors.</summary>
    public class AntiXssTests
    {
        [Fact]
        public void HtmlAndXmlEncodingEscapesMarkupQuotesAndCharactersOffTheSafeList()
        {
            // With true, quotes, '=' and '/' become entities such as &quot; and &#47;, and the
            // apostrophe becomes &#39;.
            Assert.Equal("&lt;b title&#61;&quot;x&quot;&gt;Tom &amp; &#39;Jerry&#39;&lt;&#47;b&gt;",
                Encoder_Accessor.HtmlEncode("<b title=\"x\">Tom & 'Jerry'</b>", true));
            // With false, the same characters come out as decimal references only, such as &#60;
            // for '<'.
            Assert.Equal("&#60;b&#62; &#38; &#34;", Encoder_Accessor.HtmlEncode("<b> & \"", false));
            // Hangul and Tifinagh are script blocks of the code charts; é, U+2028 and an emoji are not on the list.
            Assert.Equal("\uD55C\u2D30&#233;&#8232;&#128512;", Encoder_Accessor.HtmlEncode("\uD55C\u2D30\u00E9\u2028\U0001F600"));
            // Attribute encoding also escapes the space as &#32;, which plain HTML encoding leaves
            // alone.
            Assert.Equal("a&#32;b&quot;", Encoder_Accessor.HtmlAttributeEncode("a b\""));
            Assert.Equal("it&apos;s &lt;x&gt;&#10;", Encoder_Accessor.XmlEncode("it's <x>\n"));
            Assert.Equal("a&#32;&amp;", Encoder_Accessor.XmlAttributeEncode("a &"));
        }

        [Fact]
        public void UrlAndFormEncodingPercentEncodeTheBytesOfTheGivenEncoding()
        {
            // Unsafe characters become the percent form of their UTF-8 bytes, so é (C3 A9) gives
            // %C3%A9, while '~' passes through.
            Assert.Equal("a%20b%26c%3D%C3%A9~", Encoder_Accessor.UrlEncode("a b&c=\u00E9~"));
            // Form encoding writes a space as '+', and with this single-byte encoding é is the one
            // byte E9.
            Assert.Equal("a+b%26c%3D%E9", Encoder_Accessor.HtmlFormUrlEncode("a b&c=\u00E9", Encoding.GetEncoding(28591)));
            // The emoji is a surrogate pair but one code point, whose four UTF-8 bytes are each
            // percent-encoded.
            Assert.Equal("x+%F0%9F%98%80", HtmlParameterEncoder_Accessor.FormQueryEncode("x \U0001F600", Encoding.UTF8, EncodingType_Accessor.HtmlForm));
            // With QueryString the same helper writes the space as %20, so the EncodingType
            // argument alone picks the space rule.
            Assert.Equal("x%20y", HtmlParameterEncoder_Accessor.FormQueryEncode("x y", Encoding.UTF8, EncodingType_Accessor.QueryString));
        }

        [Fact]
        public void JavaScriptAndVbScriptEncodingEscapeUnsafeCodeUnits()
        {
            // By default the result is wrapped in single quotes and unsafe characters become
            // two-digit hex escapes, '(' as \x28.
            Assert.Equal("'alert\\x28\\x27x\\x27\\x29\\x3b\\x3c\\x2fscript\\x3e'", Encoder_Accessor.JavaScriptEncode("alert('x');</script>"));
            Assert.Equal("a\\u2028\\ud83d\\ude00", Encoder_Accessor.JavaScriptEncode("a\u2028\U0001F600", false));
            Assert.Equal(Encoder_Accessor.JavaScriptEmptyString, Encoder_Accessor.JavaScriptEncode(""));
            // Safe runs stay in double quotes and each unsafe character is joined in as
            // &chrw(code)&, '<' being 60 and '"' 34.
            Assert.Equal("\"a\"&chrw(60)&chrw(34)&\"b c\"", Encoder_Accessor.VisualBasicScriptEncode("a<\"b c"));
            Assert.Equal(Encoder_Accessor.VbScriptEmptyString, Encoder_Accessor.VisualBasicScriptEncode(null));
        }

        [Fact]
        public void LdapFilterAndDistinguishedNameEncoding()
        {
            // '*', parentheses, backslash and NUL become a backslash and two lowercase hex digits,
            // and é its UTF-8 bytes \c3\a9.
            Assert.Equal("\\2a\\29\\28uid=\\2a\\29\\28|\\28uid=\\5c\\00\\c3\\a9", Encoder_Accessor.LdapFilterEncode("*)(uid=*)(|(uid=\\\0\u00E9"));
            // A leading '#' and the separators are escaped; of the two trailing spaces only the
            // last one is.
            Assert.Equal("\\#a\\,b\\+c=d\\;\\\"x\\\" \\ ", Encoder_Accessor.LdapDistinguishedNameEncode("#a,b+c=d;\"x\"  "));
            // With both flags false the leading '#' and trailing space stay, while '<' and '>' are
            // still escaped.
            Assert.Equal("#a\\<b\\> ", LdapEncoder_Accessor.DistinguishedNameEncode("#a<b> ", false, false));
            // With the first flag true the leading space is escaped; the carriage return becomes
            // \0d.
            Assert.Equal("\\ a\\0d", Encoder_Accessor.LdapDistinguishedNameEncode(" a\r", true, false));
        }

        [Fact]
        public void CodeChartsYieldTheCodePointsOfTheirBlocks()
        {
            int[] tifinagh = Middle_Accessor.Tifinagh().Cast<int>().ToArray();
            // 0x50 is 80 code points, so the block runs from U+2D30 to U+2D7F.
            Assert.Equal(Enumerable.Range(0x2D30, 0x50), tifinagh);
            Assert.Equal(0xAC00, Upper_Accessor.HangulSyllables().Cast<int>().First());
            Assert.Equal(0x1EFF, LowerMiddle_Accessor.LatinExtendedAdditional().Cast<int>().Last());
            Assert.True(Middle_Accessor.IsFlagSet(MidCodeCharts_Accessor.Arrows | MidCodeCharts.Tifinagh, MidCodeCharts.Tifinagh));
            Assert.False(Upper_Accessor.IsFlagSet(UpperCodeCharts.Cham, UpperCodeCharts_Accessor.Specials));
        }

        [Fact]
        public void InvalidSurrogatePairIsReportedByItsException()
        {
            // U+D800 is followed by 'b', not a low surrogate, so encoding throws instead of
            // returning text.
            var error = Assert.Throws<InvalidSurrogatePairException>(() => Encoder_Accessor.HtmlEncode("a\uD800b"));
            var shadow = InvalidSurrogatePairException_Accessor.AttachShadow(error);
            Assert.Equal('\uD800', shadow.HighSurrogate);
            Assert.Equal('b', shadow.LowSurrogate);
            // Both code units print as four hex digits, so 'b' appears as 0x0062.
            Assert.Equal("The surrogate pair 0xD800, 0x0062 is invalid.", shadow.Message);
        }

        [Fact]
        public void LoneSurrogatesAndCharactersXmlCannotCarryAreRefused()
        {
            // A low surrogate with nothing before it reports '\0' as its missing high half.
            var lowFirst = Assert.Throws<InvalidSurrogatePairException>(() => Encoder_Accessor.UrlEncode("\uDC00"));
            Assert.Equal('\0', lowFirst.HighSurrogate);
            var highLast = Assert.Throws<InvalidSurrogatePairException>(() => Encoder_Accessor.LdapFilterEncode("a\uD83D"));
            Assert.Equal('\0', highLast.LowSurrogate);
            // The halves in reverse order are refused too.
            Assert.Throws<InvalidSurrogatePairException>(() => Encoder_Accessor.JavaScriptEncode("\uDE00\uD83D"));

            // XML encoding refuses U+0001 and reports its value 1, while HTML encoding below
            // writes it as &#1;.
            var invalid = Assert.Throws<InvalidUnicodeValueException>(() => Encoder_Accessor.XmlEncode("a\u0001"));
            Assert.Equal(1, InvalidUnicodeValueException_Accessor.AttachShadow(invalid).Value);
            Assert.Throws<InvalidUnicodeValueException>(() => Encoder_Accessor.XmlAttributeEncode("\uFFFE"));
            Assert.Equal("&#1;", Encoder_Accessor.HtmlEncode("\u0001"));
        }

        [Fact]
        public async Task SafeListTablesAreBuiltAgainWhenClearedAndGuardedByTheirLocks()
        {
            // Nulling the static table makes the next encode build it again first.
            HtmlParameterEncoder_Accessor.characterValues = null;
            Assert.Equal("a%2F", HtmlParameterEncoder_Accessor.QueryStringParameterEncode("a/", Encoding.UTF8));
            Assert.Equal("%2F", new string(HtmlParameterEncoder_Accessor.characterValues['/']));
            LdapEncoder_Accessor.distinguishedNameCharacterValues = null;
            Assert.Equal("\\,", Encoder_Accessor.LdapDistinguishedNameEncode(","));

            // While a writer holds the lock, an encoder waits for it.
            var syncLock = LdapEncoder_Accessor.FilterSafeListSyncLock;
            // While the test thread holds the write lock, the worker's encode waits, so the 200 ms
            // delay finishes first.
            syncLock.EnterWriteLock();
            Task<string> encoding = Task.Run(() => LdapEncoder_Accessor.FilterEncode("("));
            Assert.NotSame(encoding, await Task.WhenAny(encoding, Task.Delay(200)));
            // The lock must be released before awaiting the task, or the await would never end.
            syncLock.ExitWriteLock();
            Assert.Equal("\\28", await encoding);

            // A reader that upgrades waits for the other reader; a writer times out meanwhile.
            syncLock.EnterReadLock();
            syncLock.EnterReadLock();
            Task upgrade = Task.Run(() => syncLock.UpgradeToWriterLock(5000));
            Assert.NotSame(upgrade, await Task.WhenAny(upgrade, Task.Delay(100)));
            // A writer with a 50 ms limit times out while read holds remain.
            Assert.Throws<TimeoutException>(() => syncLock.AcquireWriterLock(50));
            syncLock.ReleaseReaderLock();
            await upgrade;
            // Downgrading and exiting the last read hold leave the static lock free for later
            // encodes.
            syncLock.DowngradeToReaderLock();
            syncLock.ExitReadLock();
        }
    }
}
