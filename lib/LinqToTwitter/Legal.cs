namespace LinqToTwitter
{
    /// <summary>
    /// The terms of service or the privacy policy.
    /// </summary>
    public class Legal
    {
        public LegalType Type { get; set; }

        public string Text { get; set; }
    }
}
