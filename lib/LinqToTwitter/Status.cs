namespace LinqToTwitter
{
    /// <summary>
    /// (Shell of the core skeleton: its area writes its members.)
    /// </summary>
    public class Status
    {
    }
}
