namespace MessageLib.Enum
{
    /// <summary>
    /// User column that a recipient search matches; passed to the database as its number.
    /// </summary>
    public enum RecipientUserField
    {
    }
}
