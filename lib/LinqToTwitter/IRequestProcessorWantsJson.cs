namespace LinqToTwitter
{
    /// <summary>
    /// Marks a request processor whose requests ask for, and whose results parse, JSON rather than XML.
    /// </summary>
    public interface IRequestProcessorWantsJson
    {
    }
}
