/*
 * Reads a status's entities, converting each array item through the serializer, which must know
 * the entity types as AccountConverter does.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// The entities of a status: links, mentioned users, hashtags and media.
    /// </summary>
    public class Entities
    {
        public UrlEntity[] urls { get; set; }
        public UserEntity[] users { get; set; }
        public HashtagEntity[] hashes { get; set; }
        public MediaEntity[] media { get; set; }

        public static Entities Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            // The JSON names differ from the properties: "user_mentions" fills users and
            // "hashtags" fills hashes. A missing or null array gives an empty array, never null,
            // so callers can loop without checks.
            return new Entities
            {
                urls = dictionary.GetNestedEnumeration<UrlEntity>("urls", serializer).ToArray(),
                users = dictionary.GetNestedEnumeration<UserEntity>("user_mentions", serializer).ToArray(),
                hashes = dictionary.GetNestedEnumeration<HashtagEntity>("hashtags", serializer).ToArray(),
                media = dictionary.GetNestedEnumeration<MediaEntity>("media", serializer).ToArray()
            };
        }
    }
}
