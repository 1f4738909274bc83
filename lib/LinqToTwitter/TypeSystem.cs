/*
 * Finds the element type of a sequence type. FindIEnumerable checks, in order, arrays, the type's
 * own generic arguments, its interfaces (recursively) and its base classes, and returns the first
 * IEnumerable<X> that fits. GetElementType then takes X from it.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Finds the element type of a sequence type.
    /// </summary>
    internal static class TypeSystem
    {
        /// <summary>
        /// Non-sequence types come back unchanged: int gives int, while List&lt;User&gt; gives
        /// User.
        /// </summary>
        internal static Type GetElementType(Type seqType)
        {
            Type ienum = FindIEnumerable(seqType);
            if (ienum == null)
                return seqType;
            return ienum.GetGenericArguments()[0];
        }

        /// <summary>
        /// The IEnumerable&lt;X&gt; that seqType is or implements, or null when it is no sequence.
        /// </summary>
        internal static Type FindIEnumerable(Type seqType)
        {
            // String is left out even though it is a sequence of char, so a string counts as one
            // value.
            if (seqType == null || seqType == typeof(string))
                return null;

            if (seqType.IsArray)
                return typeof(IEnumerable<>).MakeGenericType(seqType.GetElementType());

            if (seqType.IsGenericType)
            {
                // Dictionary<K,V> matches neither IEnumerable<K> nor IEnumerable<V> here. Its
                // interfaces then give IEnumerable<KeyValuePair<K,V>>.
                foreach (Type arg in seqType.GetGenericArguments())
                {
                    Type ienum = typeof(IEnumerable<>).MakeGenericType(arg);
                    if (ienum.IsAssignableFrom(seqType))
                        return ienum;
                }
            }

            // The first interface that yields a match wins.
            foreach (Type iface in seqType.GetInterfaces())
            {
                Type ienum = FindIEnumerable(iface);
                if (ienum != null)
                    return ienum;
            }

            if (seqType.BaseType != null && seqType.BaseType != typeof(object))
                return FindIEnumerable(seqType.BaseType);

            return null;
        }
    }
}
