namespace DataModel.Enum.Common
{
    /// <summary>
    /// The warnings that a verify call can raise for the user to answer.
    /// </summary>
    public enum WarningType
    {
        AutoViewMessage,
        NonSlc,
        Resend
    }
}
