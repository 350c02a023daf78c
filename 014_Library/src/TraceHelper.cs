using System.Diagnostics;

namespace Library
    {
    /// <summary>
    /// Writes a trace line stamped with the calling file, line and member.
    /// </summary>
    public static class TraceHelper
        {
        /// <summary>
        /// The format takes {0} file, {1} line and {2} member; the message follows it.
        /// </summary>
        public static void Write( string message, string format, string memberName, int lineNumber, string filePath )
            {
            Trace.WriteLine( string.Format( format, filePath, lineNumber, memberName ) + message );
            }
        }
    }
