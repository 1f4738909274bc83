/*
 * A name and value pair that sorts through QueryParameterComparer. The name is fixed at
 * construction, while the value can be replaced later.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// One name and value of a request; ordered by name, then value, as OAuth signing needs.
    /// </summary>
    public class QueryParameter : IComparable<QueryParameter>, IComparable
    {
        public static IComparer<QueryParameter> DefaultComparer = new QueryParameterComparer();

        string name;
        string value;

        public QueryParameter(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public string Name
        {
            get { return name; }
        }

        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public int CompareTo(QueryParameter other)
        {
            return DefaultComparer.Compare(this, other);
        }

        public int CompareTo(object obj)
        {
            // A non-QueryParameter argument becomes null, which the comparer orders first, so this
            // instance compares as greater (1).
            return CompareTo(obj as QueryParameter);
        }
    }
}
