/*
 * Builds a mentioned-user entity from a dictionary of deserialized JSON values, then has
 * ReadIndices read from the same dictionary; missing keys give null names and an id of 0.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// A user mentioned in a status's text.
    /// </summary>
    public class UserEntity : EntityBase
    {
        public string screen_name { get; set; }
        public string name { get; set; }
        public long id { get; set; }

        public static UserEntity Deserialize(IDictionary<string, object> dictionary, JavaScriptSerializer serializer)
        {
            var user = new UserEntity
            {
                screen_name = dictionary.GetValue<string>("screen_name", null),
                name = dictionary.GetValue<string>("name", null),
                id = dictionary.GetValue("id", 0L)
            };
            user.ReadIndices(dictionary);
            return user;
        }
    }
}
