using System;

namespace LinqToTwitter
{
    /// <summary>
    /// Progress of an upload. (Placeholder of the core skeleton: area E gives it its members.)
    /// </summary>
    public class TwitterProgressEventArgs : EventArgs
    {
    }
}
