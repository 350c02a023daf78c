using System;
using System.Drawing;
using System.Text;
using System.Web;
using CommonLib.DataTransferObject;

namespace CommonLib.Class
{
    /// <summary>
    /// Text helpers for pages: safe text inside script literals, Base64 for values carried in
    /// hidden fields, and cutting text to a pixel width in a given font.
    /// </summary>
    public static class WebString
    {
        private const string ELLIPSIS = "...";

        /// <summary>
        /// Escapes text for a JavaScript string literal in single or double quotes.
        /// </summary>
        public static string SanitizeForJs(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value ?? "");
        }

        public static string EncodeBase64(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value ?? ""));
        }

        /// <summary>
        /// Text that is not Base64 comes back unchanged.
        /// </summary>
        public static string DecodeBase64(string value)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(value ?? ""));
            }
            catch (FormatException)
            {
                return value;
            }
        }

        /// <summary>
        /// Returns the text whole when it fits in maxWidth pixels in the given font; otherwise the
        /// longest start of it that fits with "..." added.
        /// </summary>
        public static string TruncText(string text, int maxWidth, FontDto font)
        {
            text = (text ?? "").Trim();
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var drawFont = new Font(font.FontFamily, font.Size))
            {
                if (graphics.MeasureString(text, drawFont).Width <= maxWidth)
                {
                    return text;
                }
                for (int length = text.Length - 1; length > 0; length--)
                {
                    string cut = text.Substring(0, length).TrimEnd() + ELLIPSIS;
                    if (graphics.MeasureString(cut, drawFont).Width <= maxWidth)
                    {
                        return cut;
                    }
                }
                return ELLIPSIS;
            }
        }
    }
}
