/*
 * Nulls sort before everything. Names, then values, compare by ordinal char codes, so "B" (66)
 * comes before "a" (97) regardless of culture.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// Orders parameters by name, then by value, ordinally.
    /// </summary>
    public class QueryParameterComparer : IComparer<QueryParameter>
    {
        public int Compare(QueryParameter x, QueryParameter y)
        {
            if (ReferenceEquals(x, y)) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            int byName = string.CompareOrdinal(x.Name, y.Name);
            return byName != 0 ? byName : string.CompareOrdinal(x.Value, y.Value);
        }
    }
}
