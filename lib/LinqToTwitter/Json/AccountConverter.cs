/*
 * Maps each account JSON type to its static Deserialize, so that a JavaScriptSerializer built by
 * GetSerializer turns the parsed dictionaries into typed objects. The serializer asks
 * SupportedTypes which types to hand over, then calls Deserialize with the matching dictionary.
 * Each type's reader pulls its nested members back through the same serializer, so one registered
 * converter covers the whole tree of users, statuses, places and entities. Writing goes the other
 * way, by reflection over public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// Lets the JSON serializer build the account answers (users, statuses, places, entities, settings,
    /// totals, rate limits, end of session) through each type's Deserialize.
    /// </summary>
    public class AccountConverter : JavaScriptConverter
    {
        /// <summary>
        /// SupportedTypes and Deserialize both read this table, so a new type needs only one entry
        /// here. TimeZone resolves to the type in this namespace, not System.TimeZone, because the
        /// enclosing namespace is searched before the using directives.
        /// </summary>
        static readonly Dictionary<Type, Func<IDictionary<string, object>, JavaScriptSerializer, object>> Readers =
            new Dictionary<Type, Func<IDictionary<string, object>, JavaScriptSerializer, object>>
            {
                { typeof(User), User.Deserialize },
                { typeof(Status), Status.Deserialize },
                { typeof(Place), Place.Deserialize },
                { typeof(PlaceType), PlaceType.Deserialize },
                { typeof(Geometry), Geometry.Deserialize },
                { typeof(Entities), Entities.Deserialize },
                { typeof(UrlEntity), UrlEntity.Deserialize },
                { typeof(UserEntity), UserEntity.Deserialize },
                { typeof(HashtagEntity), HashtagEntity.Deserialize },
                { typeof(MediaEntity), MediaEntity.Deserialize },
                { typeof(RateLimitStatus), RateLimitStatus.Deserialize },
                { typeof(Totals), Totals.Deserialize },
                { typeof(Settings), Settings.Deserialize },
                { typeof(SleepTime), SleepTime.Deserialize },
                { typeof(TimeZone), TimeZone.Deserialize },
                { typeof(EndSession), EndSession.Deserialize }
            };

        /// <summary>
        /// A serializer that knows the account types.
        /// </summary>
        public static JavaScriptSerializer GetSerializer()
        {
            var serializer = new JavaScriptSerializer();
            // Each call makes a fresh serializer and a fresh converter; the converter keeps no
            // state of its own.
            serializer.RegisterConverters(new JavaScriptConverter[] { new AccountConverter() });
            return serializer;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get { return Readers.Keys; }
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            // The serializer only passes types listed in SupportedTypes, so the lookup finds a
            // reader; any other type would throw KeyNotFoundException.
            return Readers[type](dictionary, serializer);
        }

        /// <summary>
        /// The object's properties by name, for the serializer to write.
        /// </summary>
        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            // Keys are the C# property names, so a User writes is_protected rather than the JSON's
            // protected, and a Status writes coordinates as its formatted string.
            return obj.GetType().GetProperties().ToDictionary(property => property.Name, property => property.GetValue(obj, null));
        }
    }
}
