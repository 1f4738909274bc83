using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// One group of statuses related to a status (e.g. its conversation), with the query's fields.
    /// </summary>
    public class RelatedResults
    {
        public RelatedResultsType Type { get; set; }

        public ulong StatusID { get; set; }

        public string ResultType { get; set; }

        public string GroupName { get; set; }

        public double Score { get; set; }

        public List<Status> Results { get; set; }
    }
}
