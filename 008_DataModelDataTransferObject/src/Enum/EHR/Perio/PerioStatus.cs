namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Status of perio master data, as stored in the Status columns.
    /// </summary>
    public enum PerioStatus
    {
        Active = 0,
        Inactive = 1
    }
}
