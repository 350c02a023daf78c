namespace DataModel.Enum.Common
{
    /// <summary>
    /// The user's answer to a warning; UnAnswered until the user answers.
    /// </summary>
    public enum WarningResponse
    {
        UnAnswered,
        Yes,
        No
    }
}
