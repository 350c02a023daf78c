/*
 * Notification severity: error, warning or success, numbered 0 to 2.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum NotificationMessageType
    {
        Error,
        Warning,
        Success
    }
}
