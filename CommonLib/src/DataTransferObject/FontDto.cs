namespace CommonLib.DataTransferObject
{
    /// <summary>
    /// The font that text is measured in when it is cut to a pixel width.
    /// </summary>
    public class FontDto
    {
        public FontDto(string fontFamily, float size)
        {
            FontFamily = fontFamily;
            Size = size;
        }

        public string FontFamily { get; set; }

        public float Size { get; set; }
    }
}
