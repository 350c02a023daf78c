namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Which chart data a perio condition display shows, as stored in PERCODIS.Chart.
    /// </summary>
    public enum PerioChartData
    {
    }
}
