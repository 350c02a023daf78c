/*
 * Severity of a notification message, from Error (0, the default) to Success (2).
 */
namespace FacultyModule.Code.Enums
{
    public enum NotificationMessageType
    {
        Error,
        Warning,
        Success
    }

}
