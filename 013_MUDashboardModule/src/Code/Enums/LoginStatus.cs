/*
 * Login outcome codes from 0 (Valid) to 10 (Unknown), covering lock, expiry, bad credentials and
 * logout.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum LoginStatus
    {
        Valid = 0,
        PINLocked = 1,
        Deleted = 2,
        NotYetActive = 3,
        Expired = 4,
        InvalidPassword = 5,
        CannotApproveItems = 6,
        InvalidUsername = 7,
        InvalidHour = 8,
        Logout = 9,
        Unknown = 10
    }
}
