namespace LinqToTwitter
{
    public enum AuthAccessType
    {
        NoChange,
        Read,
        Write
    }
}
