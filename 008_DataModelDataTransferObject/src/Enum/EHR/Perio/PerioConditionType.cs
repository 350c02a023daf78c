namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Kind of perio condition, as stored in PERCOND.CondType.
    /// </summary>
    public enum PerioConditionType
    {
        PocketDepth,
        Recession,
        Mobility,
        FurPlaqueIndex,
        PeriDeposits
    }
}
