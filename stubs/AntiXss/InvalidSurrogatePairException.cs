// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/); it replaces an
// encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System;
    using System.Globalization;

    /// <summary>Thrown when the input holds a surrogate that is not half of a valid pair.</summary>
    public class InvalidSurrogatePairException : Exception
    {
        public InvalidSurrogatePairException(char highSurrogate, char lowSurrogate)
        {
            this.HighSurrogate = highSurrogate;
            this.LowSurrogate = lowSurrogate;
        }

        public char HighSurrogate { get; set; }

        public char LowSurrogate { get; set; }

        public override string Message
        {
            get
            {
                return string.Format(
                    CultureInfo.InvariantCulture,
                    "The surrogate pair 0x{0:X4}, 0x{1:X4} is invalid.",
                    (int)this.HighSurrogate,
                    (int)this.LowSurrogate);
            }
        }
    }
}
