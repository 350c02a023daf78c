namespace MessageLib.Enum
{
    /// <summary>
    /// Group column that a recipient search matches; passed to the database as its number.
    /// </summary>
    public enum RecipientGroupField
    {
    }
}
