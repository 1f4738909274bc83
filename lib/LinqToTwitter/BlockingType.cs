namespace LinqToTwitter
{
    public enum BlockingType
    {
        Exists,
        Blocking,
        IDS
    }
}
