/*
 * Holds the account's settings: trend location, geo, sleep hours, language, HTTPS, email discovery
 * and time zone, each as a settable property.
 */
namespace LinqToTwitter
{
    /// <summary>
    /// The account's settings.
    /// </summary>
    public class Settings
    {
        public Location TrendLocation { get; set; }

        public bool GeoEnabled { get; set; }

        public SleepTime SleepTime { get; set; }

        public string Language { get; set; }

        public bool AlwaysUseHttps { get; set; }

        public bool DiscoverableByEmail { get; set; }

        public TZInfo TimeZone { get; set; }
    }
}
