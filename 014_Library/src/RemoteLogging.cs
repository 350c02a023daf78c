using System;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Library
    {
    /// <summary>The area a remote log line belongs to.</summary>
    public enum RemotingLogType
        {
        General,
        ThirdParty
        }

    public enum LogLevel
        {
        Info,
        Warning,
        Error
        }

    /// <summary>
    /// Sends log lines to the trace listeners that the program's configuration names (a remote
    /// listener in production). An object that is not a string is written as indented JSON.
    /// </summary>
    public static class RemoteLogging
        {
        public static void PostMessage( object message, RemotingLogType logType = RemotingLogType.General, LogLevel level = LogLevel.Info )
            {
            string text = message as string ?? JsonConvert.SerializeObject( message, Formatting.Indented );
            Trace.WriteLine( string.Format( "{0:u} [{1}] {2}: {3}", DateTime.UtcNow, logType, level, text ) );
            }
        }
    }
