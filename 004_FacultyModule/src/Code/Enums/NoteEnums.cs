/*
 * Enums for message actions, grading kinds, login outcomes, message page origins and name formats.
 */
namespace FacultyModule.Code.Enums
{
    public enum ActionToDo
    {
        Compose,
        Reply,
        ReplyAll,
        Forward,
        SendTo,
        Error,
        NoSet
    }
    public enum EvenOdd
    {
        Even,
        Odd
    }
    public enum GradingType
    {
        All = 0,
        Sessional = 1,
        Periodic = 2,
        /// <summary>
        /// SessionalAndPeriodic is 3, the sum of Sessional (1) and Periodic (2).
        /// </summary>
        SessionalAndPeriodic = 3
    }

    /// <summary>
    /// Only Valid is numbered explicitly; the rest count up from 1, ending with Unknown at 10.
    /// </summary>
    public enum LoginStatus
    {
       Valid = 0, 
       PINLocked,
       Deleted,
       NotYetActive,
       Expired, 
       InvalidPassword,
       CannotApproveItems,
       InvalidUsername,
       InvalidHour,
       Logout,
       Unknown
    }

    public enum MsgPageComingType
    {
        MsgListUrgent = 0,
        MsgListInbox,
        MsgListSent,
        AppointView,
        ProvApprove,
        Error,
        /// <summary>
        /// NoSet is -1, so the default value 0 is MsgListUrgent, not NoSet.
        /// </summary>
        NoSet = -1
    }
    public enum NameFormatType
    {
        FirstName,
        LastName
    }
 }
