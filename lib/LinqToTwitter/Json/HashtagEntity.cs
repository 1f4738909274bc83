/*
 * Reads a hashtag's text and its position in the status.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A hashtag in a status's text.
    /// </summary>
    public class HashtagEntity : EntityBase
    {
        public string text { get; set; }

        public static HashtagEntity Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            var hashtag = new HashtagEntity { text = dictionary.GetValue<string>("text", null) };
            // Runs after the initializer so start and stop land on the built object; without
            // "indices" both stay 0.
            hashtag.ReadIndices(dictionary);
            return hashtag;
        }
    }
}
