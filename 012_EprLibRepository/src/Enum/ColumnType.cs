namespace EprLib.Enum
{
    /// <summary>
    /// Origin of a spreadsheet column.
    /// </summary>
    public enum ColumnType
    {
        PreDefined,
        UserDefined
    }
}
