namespace MessageLib.Enum
{
    /// <summary>
    /// Patient column that a recipient search matches; passed to the database as its number.
    /// </summary>
    public enum RecipientPatientField
    {
    }
}
