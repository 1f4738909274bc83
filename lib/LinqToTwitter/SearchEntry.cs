/*
 * Holds one status from a search answer, filled by the search processor's entry reader. ID fields
 * are 0 and text fields null where the answer leaves them out, and Geo, Entities and MetaData are
 * null when absent.
 */
using System;

namespace LinqToTwitter
{
    /// <summary>
    /// One status a search found.
    /// </summary>
    public class SearchEntry
    {
        public ulong ID { get; set; }

        public DateTimeOffset CreatedAt { get; set; }

        public string Text { get; set; }

        public string Source { get; set; }

        public string IsoLanguageCode { get; set; }

        public string FromUser { get; set; }

        public ulong FromUserID { get; set; }

        public string FromUserName { get; set; }

        public string ToUser { get; set; }

        public ulong ToUserID { get; set; }

        public string ToUserName { get; set; }

        public string ProfileImageUrl { get; set; }

        public string ProfileImageUrlHttps { get; set; }

        public Geometry Geo { get; set; }

        public Entities Entities { get; set; }

        public SearchMetaData MetaData { get; set; }
    }
}
