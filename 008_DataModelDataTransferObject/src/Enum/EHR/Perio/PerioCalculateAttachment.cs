namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// How attachment level is calculated, as stored in PEROPTS.
    /// </summary>
    public enum PerioCalculateAttachment
    {
    }
}
