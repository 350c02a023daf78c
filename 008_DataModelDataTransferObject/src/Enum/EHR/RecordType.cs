namespace DataModel.Enum.EHR
{
    /// <summary>
    /// The type of record that an approval request is for.
    /// </summary>
    public enum RecordType
    {
        LabCase
    }
}
