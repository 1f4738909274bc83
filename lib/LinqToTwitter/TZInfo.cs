namespace LinqToTwitter
{
    /// <summary>
    /// The account's time zone: display name, tz database name and offset from UTC in seconds.
    /// </summary>
    public class TZInfo
    {
        public string Name { get; set; }

        public string TzInfoName { get; set; }

        public int? UtcOffset { get; set; }
    }
}
