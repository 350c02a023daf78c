namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Whose perio settings a chart uses, as stored in PTPERIO.ChartByType.
    /// </summary>
    public enum PerioChartByType
    {
        Office,
        ProviderType,
        ActiveProvider
    }
}
