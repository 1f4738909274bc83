namespace LinqToTwitter
{
    /// <summary>
    /// A language the web API supports.
    /// </summary>
    public class Language
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }
    }
}
