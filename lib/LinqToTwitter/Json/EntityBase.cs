using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// Where an entity lies in a status's text: its "indices" pair.
    /// </summary>
    public abstract class EntityBase
    {
        public int start { get; set; }
        public int stop { get; set; }

        /// <summary>
        /// Sets start and stop from the entity's "indices" array.
        /// </summary>
        protected void ReadIndices(IDictionary<string, object> dictionary)
        {
            var indices = dictionary.GetValue<object>("indices", null) as IEnumerable;
            if (indices == null)
                return;

            var values = indices.Cast<object>().Select(Convert.ToInt32).ToList();
            start = values.FirstOrDefault();
            stop = values.Skip(1).FirstOrDefault();
        }
    }
}
