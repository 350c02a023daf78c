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
    }
}
