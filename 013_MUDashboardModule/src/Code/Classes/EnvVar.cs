/*
 * Holds two separate helpers. EnvVar moves a configured folder list to the front of the current
 * process's Path variable. FPSession stores strings in the ASP.NET session, Base64-encoding both
 * the key and the value; it needs a live HttpContext with session state.
 */
using System;
using System.Configuration;
using System.Web.UI;
using System.Text;
using System.Web;

namespace MUDashboardModule.Code.Classes
{
    public class EnvVar
    {
        /// <summary>
        /// Requires the DllLocationPath app setting. Example: the setting "C:\lib" with Path
        /// "A;C:\lib;B" gives "C:\lib;A;B", so an existing entry is moved to the front rather than
        /// added twice.
        /// </summary>
        public static void SetPath()
        {
            String ConfigPath = ConfigurationManager.AppSettings["DllLocationPath"].Trim();
            String VarPath = Environment.GetEnvironmentVariable("Path");

            // The trailing semicolon separates the configured folders from the Path entries placed
            // after them.
            if (ConfigPath.EndsWith(";") == false)
                ConfigPath = ConfigPath + ";";

            String NewPath;
            if (VarPath != null && VarPath.Contains(ConfigPath) == true)
                NewPath = ConfigPath + VarPath.Replace(ConfigPath, "");
            else
                NewPath = ConfigPath + VarPath;

            // Only this process's environment block changes.
            Environment.SetEnvironmentVariable("Path", NewPath);
        }

        public static String GetPath()
        {
            return Environment.GetEnvironmentVariable("Path");
        }
    }

    public class FPSession
    {
        public void SetSession(string key, string value)
        {
            string NewKey = Encode(key);
            string NewValue = Encode(value);

            HttpContext.Current.Session[NewKey] = NewValue;
        }

        /// <summary>
        /// The key is encoded the same way as in SetSession so lookups match. A missing key leaves
        /// an empty string, and decoding that returns an empty result.
        /// </summary>
        public string GetSession(string key)
        {
            string Value = "";

            string NewKey = Encode(key);
            if (HttpContext.Current.Session[NewKey] != null)
            {
                Value = HttpContext.Current.Session[NewKey].ToString();
            }

            return Decode(Value);
        }

        string Encode(string input)
        {
            byte[] encode = new byte[input.Length];
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
        }

        string Decode(string input)
        {
            Decoder utf8Decoder = new UTF8Encoding().GetDecoder();

            byte[] todecode_byte = Convert.FromBase64String(input);
            int charCount = utf8Decoder.GetCharCount(todecode_byte, 0, todecode_byte.Length);
            char[] decoded_char = new char[charCount];
            utf8Decoder.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);

            return new String(decoded_char);
        }
    }
}
