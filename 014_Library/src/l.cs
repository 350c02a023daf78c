using System.Diagnostics;

namespace Library
{
    /// <summary>
    /// Query trace: on when the switch "QM" is set in the config file's system.diagnostics switches.
    /// </summary>
    public static class l
    {
        private static readonly BooleanSwitch QueryTrace = new BooleanSwitch("QM", "Query trace");

        public static bool _QM()
        {
            return QueryTrace.Enabled;
        }

        public static void _QM(string text, string format, string memberName, int lineNumber, string filePath)
        {
            if (_QM())
            {
                TraceHelper.Write(text, format, memberName, lineNumber, filePath);
            }
        }
    }
}
