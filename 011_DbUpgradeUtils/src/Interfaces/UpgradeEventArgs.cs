using System;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Progress of the running step: statementIndex of statementCount, the text to show, and
    /// which message box of the form shows it (1 is the check box, any other value the upgrade box).
    /// </summary>
    public class UpgradeProgressEventArgs : EventArgs
    {
        public int statementCount { get; set; }
        public int statementIndex { get; set; }
        public string currentMessage { get; set; }
        public int messageBox { get; set; }
    }

    /// <summary>
    /// A message the upgrade asks the listener to show; MessageType selects the buttons and the
    /// handler's answer goes back to the step that raised it.
    /// </summary>
    public class UpgradeMessageEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public UpgradeMessageType MessageType { get; set; }
    }
}
