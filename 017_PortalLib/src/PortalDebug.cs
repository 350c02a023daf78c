using System;
using System.Globalization;
using System.IO;

namespace PortalLib
{
    /// <summary>
    /// The library's debug log: one line per call and result, written to PortalLib.log in the
    /// folder given to SetLogPath, tagged with the id given to SetId. Without a folder nothing is
    /// written.
    /// </summary>
    public class PortalDebug
    {
        private const string LOG_FILE = "PortalLib.log";
        private readonly string _logPath;
        private readonly string _id;

        public PortalDebug(string logPath, string id)
        {
            _logPath = logPath;
            _id = id;
        }

        public void Write(string text)
        {
            if (string.IsNullOrEmpty(_logPath))
            {
                return;
            }
            File.AppendAllText(Path.Combine(_logPath, LOG_FILE),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " [" + _id + "] " + text + Environment.NewLine);
        }
    }
}
