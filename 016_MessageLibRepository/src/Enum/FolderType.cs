namespace MessageLib.Enum
{
    /// <summary>
    /// Kind of a message folder, as stored in UMSGFLD.FolderType.
    /// </summary>
    public enum FolderType
    {
    }
}
