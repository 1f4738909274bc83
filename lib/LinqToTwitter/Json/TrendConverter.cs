using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace LinqToTwitter.Json
{
    /// <summary>
    /// Lets the JSON serializer build trends answers through each trend type's Deserialize.
    /// </summary>
    public class TrendConverter : JavaScriptConverter
    {
        static readonly Dictionary<Type, Func<IDictionary<string, object>, JavaScriptSerializer, object>> Readers =
            new Dictionary<Type, Func<IDictionary<string, object>, JavaScriptSerializer, object>>
            {
                { typeof(Trend), Trend.Deserialize },
                { typeof(DailyWeeklyTrends), DailyWeeklyTrends.Deserialize }
            };

        /// <summary>
        /// A serializer that knows the trend types.
        /// </summary>
        public static JavaScriptSerializer GetSerializer()
        {
            var serializer = new JavaScriptSerializer();
            serializer.RegisterConverters(new JavaScriptConverter[] { new TrendConverter() });
            return serializer;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            get { return Readers.Keys; }
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            return Readers[type](dictionary, serializer);
        }

        /// <summary>
        /// The object's properties by name, for the serializer to write.
        /// </summary>
        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            return obj.GetType().GetProperties().ToDictionary(property => property.Name, property => property.GetValue(obj, null));
        }
    }
}
