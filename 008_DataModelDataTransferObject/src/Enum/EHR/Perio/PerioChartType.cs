namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// How a perio condition is charted, as stored in PERCOND.
    /// </summary>
    public enum PerioChartType
    {
    }
}
