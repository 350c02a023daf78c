using System;
using System.Linq;
using System.Web;

namespace FacultyModule.Code.Classes
{
    /// <summary>
    /// Static access to the session values that FPSession stores encoded.
    /// </summary>
    public static class WebSession
    {
        /// <summary>
        /// The stored text, or "" when the key was never set.
        /// </summary>
        public static string GetSession(string key)
        {
            return new FPSession().GetSession(key);
        }

        public static void SetSession(string key, string value)
        {
            new FPSession().SetSession(key, value ?? "");
        }

        /// <summary>
        /// Sets the value back to "", which reads the same as a key never set.
        /// </summary>
        public static void ResetSession(string key)
        {
            new FPSession().SetSession(key, "");
        }

        /// <summary>
        /// Removes every session variable whose name starts with the prefix, such as the
        /// variables a terminal keeps under its name.
        /// </summary>
        public static void DeleteSessionVariables(string prefix)
        {
            var session = HttpContext.Current.Session;
            // The names are copied first: removing while enumerating the session throws.
            var keys = session.Keys.Cast<string>().Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).ToList();
            foreach (var key in keys)
            {
                session.Remove(key);
            }
        }
    }
}
