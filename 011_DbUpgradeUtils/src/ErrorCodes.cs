using System;

namespace DbUpgradeUtils
{
    /// <summary>
    /// Enum of standard toast messages durations
    /// </summary>
    public enum ToastDuration
    {
        /// <summary>
        /// LONG is twice SHORT.
        /// </summary>
        SHORT = 2000,
        LONG = 4000,
    }

    /// <summary>
    /// Enum of Upgrade Message Types
    /// </summary>
    public enum UpgradeMessageType
    {
        /// <summary>
        /// The members are numbered implicitly from 0, so reordering them changes their values.
        /// </summary>
        ERROR_MESSAGE_RETRY_CANCEL,
        ERROR_MESSAGE_ABORT_RETRY_IGNORE,
        ERROR_MESSAGE_OK_CANCEL,
        ERROR_MESSAGE_YES_NO_CANCEL,
        ERROR_MESSAGE_OK,
        // Other spellings that the upgrade engine, its steps and the forms use.
        ERROR_RETRY_CANCEL = ERROR_MESSAGE_RETRY_CANCEL,
        ERROR_ABRT_RETRY_IGNR = ERROR_MESSAGE_ABORT_RETRY_IGNORE,
        WARNING_OK_CANCEL = ERROR_MESSAGE_OK_CANCEL,
        QUESTION_YES_NO_CANCEL = ERROR_MESSAGE_YES_NO_CANCEL,
        INFORMATION_OK = ERROR_MESSAGE_OK,
        Retry = ERROR_MESSAGE_RETRY_CANCEL,
        Error = ERROR_MESSAGE_OK,
    }
}
