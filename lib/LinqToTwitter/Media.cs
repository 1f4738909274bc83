namespace LinqToTwitter
{
    /// <summary>
    /// One media item of an upload.
    /// </summary>
    public class Media
    {
        public byte[] Data { get; set; }

        public string FileName { get; set; }

        public MediaContentType ContentType { get; set; }
    }
}
