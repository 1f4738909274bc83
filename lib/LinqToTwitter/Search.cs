/*
 * Plain data holder with no logic. Every member is an auto-property with a public getter and
 * setter, so nothing is checked and unset members keep their type defaults.
 */
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// <summary>
    /// A search: what was asked (the query fields) and what came back (the result fields and entries).
    /// </summary>
    public class Search
    {
        public SearchType Type { get; set; }

        public string Query { get; set; }

        public string GeoCode { get; set; }

        public string SearchLanguage { get; set; }

        public string Locale { get; set; }

        /// <summary>
        /// Page, PageSize, SinceID and MaxID read 0 when unset.
        /// </summary>
        public int Page { get; set; }

        public int PageSize { get; set; }

        public ulong SinceID { get; set; }

        public ulong MaxID { get; set; }

        /// <summary>
        /// DateTime, not nullable, so an unset Since or Until reads as DateTime.MinValue.
        /// </summary>
        public DateTime Since { get; set; }

        public DateTime Until { get; set; }

        /// <summary>
        /// When unset this is Mixed, the first ResultType member.
        /// </summary>
        public ResultType ResultType { get; set; }

        public bool ShowUser { get; set; }

        public bool IncludeEntities { get; set; }

        public string WordAnd { get; set; }

        public string WordOr { get; set; }

        public string WordNot { get; set; }

        public string WordPhrase { get; set; }

        public string PersonFrom { get; set; }

        public string PersonTo { get; set; }

        public string PersonReference { get; set; }

        public string Hashtag { get; set; }

        public Attitude Attitude { get; set; }

        public bool WithLinks { get; set; }

        public bool WithRetweets { get; set; }

        public decimal CompletedIn { get; set; }

        public string NextPage { get; set; }

        public int PageResult { get; set; }

        public string QueryResult { get; set; }

        public string RefreshUrl { get; set; }

        public int ResultsPerPageResult { get; set; }

        public ulong SinceIDResult { get; set; }

        /// <summary>
        /// Null until other code assigns a list, so readers must allow for null.
        /// </summary>
        public List<SearchEntry> Results { get; set; }
    }
}
