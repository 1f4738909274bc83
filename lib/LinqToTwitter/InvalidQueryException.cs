using System;

namespace LinqToTwitter
{
    /// <summary>
    /// A query the library cannot turn into a request.
    /// </summary>
    public class InvalidQueryException : Exception
    {
        public InvalidQueryException(string message)
            : base(message)
        {
        }
    }
}
