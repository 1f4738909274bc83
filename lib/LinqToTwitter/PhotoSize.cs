namespace LinqToTwitter
{
    /// <summary>
    /// One size a photo is offered in.
    /// </summary>
    public class PhotoSize
    {
        public string Type { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string Resize { get; set; }
    }
}
