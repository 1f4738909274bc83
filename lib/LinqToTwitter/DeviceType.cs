namespace LinqToTwitter
{
    public enum DeviceType
    {
        None,
        SMS,
        IM
    }
}
