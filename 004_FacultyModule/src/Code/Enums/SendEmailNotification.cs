/*
 * Email notification setting, numbered No 0, Subscribed 1 and All 2.
 */
namespace FacultyModule.Code.Enums
{
    public enum SendEmailNotification
    {
        No = 0,
        Subscribed,
        All
    }
}
