/*
 * Reads a link entity: the link as written, its expanded form, the text shown, and its position in
 * the status.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A link in a status's text.
    /// </summary>
    public class UrlEntity : EntityBase
    {
        public string url { get; set; }
        public string expanded_url { get; set; }
        public string display_url { get; set; }

        public static UrlEntity Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            var link = new UrlEntity
            {
                url = dictionary.GetValue<string>("url", null),
                expanded_url = dictionary.GetValue<string>("expanded_url", null),
                display_url = dictionary.GetValue<string>("display_url", null)
            };
            // Sets start and stop from "indices" after the fields are read; without that array
            // both stay 0.
            link.ReadIndices(dictionary);
            return link;
        }
    }
}
