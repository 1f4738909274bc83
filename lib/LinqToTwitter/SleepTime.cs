namespace LinqToTwitter
{
    /// <summary>
    /// The hours in which the account gets no notifications; the hours are null while sleep time is off.
    /// </summary>
    public class SleepTime
    {
        public bool Enabled { get; set; }

        public int? StartHour { get; set; }

        public int? EndHour { get; set; }
    }
}
