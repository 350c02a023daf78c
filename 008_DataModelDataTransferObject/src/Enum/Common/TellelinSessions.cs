namespace DataModel.Enum.Common
{
    /// <summary>
    /// The session a database credential belongs to, stored as its number.
    /// </summary>
    public enum TellelinSessions
    {

    }
}
