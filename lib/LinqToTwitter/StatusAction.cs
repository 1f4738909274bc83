/*
 * Names the one action answer the status processor can read.
 */
namespace LinqToTwitter
{
    public enum StatusAction
    {
        SingleStatus
    }
}
