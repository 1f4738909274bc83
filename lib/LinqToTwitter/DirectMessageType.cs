/*
 * Selects which direct-messages URL BuildUrl builds; SentBy is the default.
 */
namespace LinqToTwitter
{
    public enum DirectMessageType
    {
        SentBy,
        SentTo,
        Show
    }
}
