namespace LinqToTwitter
{
    public enum Attitude
    {
        Positive,
        Negative,
        Question
    }
}
