namespace DataModel.Enum.Common
{
    /// <summary>
    /// The action an audit record logs, stored as its number.
    /// </summary>
    public enum AuditLogActionType
    {

    }
}
