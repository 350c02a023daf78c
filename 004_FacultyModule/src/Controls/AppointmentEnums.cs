/*
 * Enums for appointment timing, appointment state and contact place; Description attributes give
 * CheckedIn and CheckedOut spaced display text.
 */
using System.ComponentModel;

namespace FacultyModule.Controls
{
    public enum AppointmentStatus
    {
        Current = 0,
        Future,
        Past,
        No
    }

    public enum AppointmentType
    {
        Active = 0,
        [Description("Checked In")]
        CheckedIn,
        [Description("Checked Out")]
        CheckedOut,
        Pending,
        Rescheduled,
        Failed,
        Cancelled,
        Deleted,
        Requested,
        Ortho,
        Planned,
        None
    }

    /// <summary>
    /// Starts at 1, so default(ContactAt), which is 0, matches no member.
    /// </summary>
    public enum ContactAt
    {
        Home = 1,
        Work,
        Other,
        Mobile
    }
}
