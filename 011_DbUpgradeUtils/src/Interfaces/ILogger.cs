using System;
using DbUpgradeUtils.Collections;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Log of an upgrade session: lines are kept until SaveLog writes them to the output file.
    /// </summary>
    public interface ILogger
    {
        bool IsVerbose { get; set; }
        void Log(string message);
        void Log(string message, ErrorSeverityLevel level);
        void Log(Exception ex);
        void SetOutputFile(string fileName);
        void SaveLog();
        void ShowLog();
    }
}
