namespace LinqToTwitter
{
    public enum AccountAction
    {
        EndSession
    }
}
