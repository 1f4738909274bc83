using System;
using System.Globalization;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// A direct message: the fields a direct message query is made of, and the fields the API's answer fills.
    /// </summary>
    public class DirectMessage
    {
        // query fields

        public DirectMessageType Type { get; set; }

        public ulong ID { get; set; }

        public ulong SinceID { get; set; }

        public ulong MaxID { get; set; }

        public int Page { get; set; }

        public int Count { get; set; }

        // response fields

        public ulong IDResponse { get; set; }

        public string IDString { get; set; }

        public ulong SenderID { get; set; }

        public string Text { get; set; }

        public ulong RecipientID { get; set; }

        public DateTime CreatedAt { get; set; }

        public string SenderScreenName { get; set; }

        public string RecipientScreenName { get; set; }

        public User Sender { get; set; }

        public User Recipient { get; set; }

        /// <summary>
        /// Reads a direct_message element of the API's answer.
        /// </summary>
        public static DirectMessage CreateDirectMessage(XElement message)
        {
            if (message == null) return null;
            string id = (string)message.Element("id");
            string createdAt = (string)message.Element("created_at");
            return new DirectMessage
            {
                IDResponse = Id(id),
                IDString = id,
                SenderID = Id((string)message.Element("sender_id")),
                Text = (string)message.Element("text"),
                RecipientID = Id((string)message.Element("recipient_id")),
                CreatedAt = string.IsNullOrEmpty(createdAt)
                    ? DateTime.MinValue
                    : DateTime.ParseExact(createdAt, "ddd MMM dd HH:mm:ss zzz yyyy", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal),
                SenderScreenName = (string)message.Element("sender_screen_name"),
                RecipientScreenName = (string)message.Element("recipient_screen_name"),
                Sender = User.CreateUser(message.Element("sender")),
                Recipient = User.CreateUser(message.Element("recipient"))
            };
        }

        static ulong Id(string value)
        {
            return string.IsNullOrEmpty(value) ? 0 : ulong.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
