namespace DataModel.Enum.Authentication
{
    /// <summary>
    /// The outcome of a login; every failure names its reason.
    /// </summary>
    public enum LoginResult
    {
        Success,
        Locked,
        Fail_InvalidCredentials,
        Fail_OutsideAccessHours,
        Fail_UnAuthorized,
        Fail_UserExpired,
        Fail_UserInactive,
        Fail_UserRemoved
    }
}
