namespace MessageLib.Enum
{
    /// <summary>
    /// Kind of recipient, as stored in the RecipientType column (0 user, 1 group).
    /// </summary>
    public enum RecipientType
    {
        User = 0,
        Group = 1
    }
}
