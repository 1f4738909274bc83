using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// Reads typed values out of the dictionaries that the JSON serializer hands to the converters.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// The format of the dates the web API writes, e.g. "Wed Aug 27 13:08:45 +0000 2008".
        /// </summary>
        const string DateFormat = "ddd MMM dd HH:mm:ss zzz yyyy";

        /// <summary>
        /// The value under key converted to T, or defaultValue when the key is missing or holds null.
        /// </summary>
        public static T GetValue<T>(this IDictionary<string, object> dictionary, string key, T defaultValue)
        {
            object value;
            if (!dictionary.TryGetValue(key, out value) || value == null)
                return defaultValue;

            return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The date under key, in UTC, or defaultValue when the key is missing, null or not a date of the API's format.
        /// </summary>
        public static DateTime GetValue(this IDictionary<string, object> dictionary, string key, DateTime defaultValue)
        {
            DateTime date;
            string text = dictionary.GetValue<string>(key, null);
            return DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out date)
                ? date
                : defaultValue;
        }

        /// <summary>
        /// The number (or numeric string) under key as a ulong, or 0 when the key is missing or holds null.
        /// </summary>
        public static ulong GetULong(this IDictionary<string, object> dictionary, string key)
        {
            return dictionary.GetValue<ulong>(key, 0ul);
        }

        /// <summary>
        /// The object under key converted to T by the serializer's converters, or null when there is none.
        /// </summary>
        public static T GetNested<T>(this IDictionary<string, object> dictionary, string key, JavaScriptSerializer serializer)
            where T : class
        {
            return serializer.ConvertToType<T>(dictionary.GetValue<object>(key, null));
        }

        /// <summary>
        /// The array under key with each item converted to T by the serializer's converters; empty when there is none.
        /// </summary>
        public static IEnumerable<T> GetNestedEnumeration<T>(this IDictionary<string, object> dictionary, string key, JavaScriptSerializer serializer)
        {
            var items = dictionary.GetValue<object>(key, null) as IEnumerable;
            if (items == null)
                return Enumerable.Empty<T>();

            return items.Cast<object>().Select(item => serializer.ConvertToType<T>(item)).ToList();
        }
    }
}
