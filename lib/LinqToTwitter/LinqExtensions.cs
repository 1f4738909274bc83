using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// LINQ helpers.
    /// </summary>
    public static class LinqExtensions
    {
        /// <summary>
        /// A sequence holding just the one item.
        /// </summary>
        public static IEnumerable<T> ToEnumerable<T>(this T oneOff)
        {
            yield return oneOff;
        }
    }
}
