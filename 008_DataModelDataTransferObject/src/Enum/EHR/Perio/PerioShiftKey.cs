namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Modifier key of a perio value's entry key, as stored in PERVAL.
    /// </summary>
    public enum PerioShiftKey
    {
    }
}
