using System;
using System.IO;

namespace CEFSharpCapture
{
    /// <summary>
    /// Reads keys from an INI file the way the Windows profile functions do: sections and keys
    /// match without regard to case and values are trimmed.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>The key's value, or "" when the file, section or key is missing.</summary>
        public string Read(string section, string key)
        {
            if (!File.Exists(path))
                return string.Empty;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && line.IndexOf('=') > 0
                         && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return string.Empty;
        }
    }
}
