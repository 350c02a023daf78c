using System.Diagnostics;

namespace Library
{
    /// <summary>
    /// Query trace: on when the switch "QM" is set in the config file's system.diagnostics switches.
    /// </summary>
    public static class QueryTrace
    {
        private static readonly BooleanSwitch Switch = new BooleanSwitch("QM", "Query trace");

        public static bool IsOn()
        {
            return Switch.Enabled;
        }

        public static void Write(string text, string format, string memberName, int lineNumber, string filePath)
        {
            if (IsOn())
            {
                TraceHelper.Write(text, format, memberName, lineNumber, filePath);
            }
        }
    }
}
