namespace DataModel.Enum.Common
{
    /// <summary>
    /// The kind of a fault, stored as its number.
    /// </summary>
    public enum FaultType
    {

    }
}
