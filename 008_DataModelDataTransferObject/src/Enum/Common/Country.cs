namespace DataModel.Enum.Common
{
    /// <summary>
    /// Country whose perio scoring rules apply.
    /// </summary>
    public enum Country
    {
        USA,
        Netherlands
    }
}
