// Stand-in, written from its callers (the accessors under src/Microsoft/Security/Application/); it replaces an
// encoder library that no registry serves.
namespace Microsoft.Security.Application
{
    using System;
    using System.Globalization;

    /// <summary>Thrown when the input holds a code point that the output format cannot carry.</summary>
    public class InvalidUnicodeValueException : Exception
    {
        public InvalidUnicodeValueException(int value)
        {
            this.Value = value;
        }

        public int Value { get; set; }

        public override string Message
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "The value 0x{0:X4} is not a valid Unicode character here.", this.Value);
            }
        }
    }
}
