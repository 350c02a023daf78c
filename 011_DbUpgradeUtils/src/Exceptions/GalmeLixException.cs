/*
 * Defines exceptions for database upgrade failures: a base type wraps another exception and
 * carries a severity level and a statement, and each subclass sets its own severity (Fatal, Error,
 * Warning or Info) in its constructor. The wrapped exception is kept in a public field and is not
 * passed to the base Exception.
 */
using System;
using DbUpgradeUtils.Collections;

namespace DbUpgradeUtils.Exceptions
{
    public class GalmeLixException : Exception
    {
        /// <summary>
        /// Wrapped exception; when it is non-null, its message is appended to Message.
        /// </summary>
        public Exception e;
        public ErrorSeverityLevel SeverityLevel { get; set; }
        public string Statement { get; set; }

        private string _message;

        public GalmeLixException(Exception e)
        {
            this.e = e;
            SeverityLevel = ErrorSeverityLevel.Error;
        }


        public GalmeLixException()
        {
            SeverityLevel = ErrorSeverityLevel.Error;
        }

        /// <summary>
        /// Declared without override, so this getter is used only through a GalmeLixException-typed
        /// reference; e.g. _message "Upgrade failed: " with e.Message "timeout" gives "Upgrade
        /// failed: timeout".
        /// </summary>
        public string Message
        {
            get
            {
                if(e !=null)
                {
                    return _message + e.Message;
                }
                return _message;
            }
            set
            {
                _message = value;
            }
        }
    }

    public class DorbetixDBUpgradeFatalException : GalmeLixException
    {
        /// <summary>
        /// The parameterless base constructor runs first and sets Error, which is replaced here.
        /// </summary>
        public DorbetixDBUpgradeFatalException(Exception e)
        {
            this.e = e;
            SeverityLevel = ErrorSeverityLevel.Fatal;
        }
    }

    public class DorbetixDBUpgradeErrorException : GalmeLixException
    {
        public DorbetixDBUpgradeErrorException(Exception e)
        {
            this.e = e;
            SeverityLevel = ErrorSeverityLevel.Error;
        }
    }

    public class DorbetixDBUpgradeWarningException : GalmeLixException
    {
        public DorbetixDBUpgradeWarningException(Exception e)
        {
            this.e = e;
            SeverityLevel = ErrorSeverityLevel.Warning;
        }
    }

    public class DorbetixDBUpgradeLogAndContinueException : GalmeLixException
    {
        public DorbetixDBUpgradeLogAndContinueException(Exception e)
        {
            this.e = e;
            SeverityLevel = ErrorSeverityLevel.Info;
        }
    }
}
