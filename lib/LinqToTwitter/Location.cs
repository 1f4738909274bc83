namespace LinqToTwitter
{
    /// <summary>
    /// A place known by its WOEID, such as the location whose trends the account follows.
    /// </summary>
    public class Location
    {
        public ulong WoeID { get; set; }

        public ulong ParentID { get; set; }

        public string Name { get; set; }

        public string Country { get; set; }

        public string CountryCode { get; set; }

        public string PlaceTypeName { get; set; }

        public int PlaceTypeNameCode { get; set; }

        public string Url { get; set; }
    }
}
