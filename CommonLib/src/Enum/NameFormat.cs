namespace CommonLib.Enum
{
    /// <summary>
    /// Order of the parts of a full name: "First Last" or "Last, First".
    /// </summary>
    public enum NameFormat
    {
        FirstNameFirst,
        LastNameFirst
    }
}
