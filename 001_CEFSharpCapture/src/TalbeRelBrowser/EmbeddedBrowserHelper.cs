using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TalbeRelBrowser
{
    /// <summary>
    /// Services the embedded browsers share: opening a link outside the application and the
    /// images that the pages show.
    /// </summary>
    public class EmbeddedBrowserHelper
    {
        /// <summary>
        /// Opens the URL with the program the system has for it: on Linux the system's opener
        /// xdg-open, as Mono's shell execute opens no URL there.
        /// </summary>
        public static void OpenUrlInDefaultBrowser(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }

        /// <summary>
        /// The product image as base64 PNG, plain or for hover. The art is not in the code, so a
        /// blank placeholder of the panel's image size is drawn.
        /// </summary>
        public string GetProductImage(bool hover)
        {
            using (Bitmap bmp = new Bitmap(32, 32))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(hover ? Color.FromArgb(32, Color.White) : Color.Transparent);
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
