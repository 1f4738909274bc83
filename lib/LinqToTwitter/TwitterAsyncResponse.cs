using System;

namespace LinqToTwitter
{
    /// <summary>
    /// What an asynchronous call hands to its callback: how it ended and, when it succeeded, its result.
    /// </summary>
    /// <typeparam name="T">Type of the result</typeparam>
    public class TwitterAsyncResponse<T>
    {
        public TwitterErrorStatus Status { get; set; }

        public string Message { get; set; }

        public Exception Error { get; set; }

        public T State { get; set; }
    }
}
