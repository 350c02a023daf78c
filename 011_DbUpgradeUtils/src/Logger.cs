using System;
using System.Collections.Generic;
using System.IO;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Interfaces;

namespace DbUpgradeUtils
{
    /// <summary>
    /// The session log. GetInstance gives the one log that the upgrade, its steps and the forms
    /// share; lines wait in memory until SaveLog appends them to the file set by SetOutputFile.
    /// </summary>
    public class Logger : ILogger
    {
        private static readonly Logger _instance = new Logger();
        private readonly List<string> _pending = new List<string>();
        private readonly object _sync = new object();
        private string _outputFile;

        public static Logger GetInstance()
        {
            return _instance;
        }

        public bool IsVerbose { get; set; }

        public void Log(string message)
        {
            Log(message, ErrorSeverityLevel.Info);
        }

        public void Log(string message, ErrorSeverityLevel level)
        {
            lock (_sync)
            {
                _pending.Add(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1,-7} {2}", DateTime.Now, LevelName(level), message));
            }
        }

        /// <summary>
        /// One name per level value: the enum holds several spellings of the same value.
        /// </summary>
        private static string LevelName(ErrorSeverityLevel level)
        {
            switch (level)
            {
                case ErrorSeverityLevel.Debug: return "DEBUG";
                case ErrorSeverityLevel.Warning: return "WARNING";
                case ErrorSeverityLevel.Error: return "ERROR";
                case ErrorSeverityLevel.Fatal: return "FATAL";
                case ErrorSeverityLevel.System: return "SYSTEM";
                case ErrorSeverityLevel.SQL: return "SQL";
                case ErrorSeverityLevel.SysAll: return "SYSALL";
                default: return "INFO";
            }
        }

        public void Log(Exception ex)
        {
            Log(ex.ToString(), ErrorSeverityLevel.Error);
        }

        public void SetOutputFile(string fileName)
        {
            lock (_sync)
            {
                _outputFile = fileName;
            }
        }

        /// <summary>
        /// Appends the waiting lines to the output file. Without an output file the lines stay in
        /// memory.
        /// </summary>
        public void SaveLog()
        {
            lock (_sync)
            {
                if (string.IsNullOrEmpty(_outputFile) || _pending.Count == 0)
                    return;
                File.AppendAllLines(_outputFile, _pending);
                _pending.Clear();
            }
        }

        /// <summary>
        /// Saves the log and opens the file in the configured text editor. The name holds a space,
        /// so it is quoted to reach the editor as one argument.
        /// </summary>
        public void ShowLog()
        {
            SaveLog();
            System.Diagnostics.Process.Start(PropertiesWrapper.textEditor, "\"" + _outputFile + "\"");
        }
    }

    /// <summary>
    /// A log of its own, never given an output file by the upgrade: the dry run of a step writes
    /// here so that nothing reaches the session log.
    /// </summary>
    public class EmptyLogger : Logger
    {
    }
}
