namespace DataModel.Enum.Common
{
    /// <summary>
    /// Deleted state of a charted record: not deleted, struck out, back-dated, or on a voided chart.
    /// </summary>
    public enum Deleted
    {
        No = 0,
        Strike,
        BackDated,
        VoidedChart
    }
}
