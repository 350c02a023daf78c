namespace DataModel.Enum.EHR
{
    /// <summary>
    /// The type of record that an approval request item is for (CAPREQIT.Type); 12 is an eLab
    /// order.
    /// </summary>
    public enum RecordType
    {
        LabCase = 12
    }
}
