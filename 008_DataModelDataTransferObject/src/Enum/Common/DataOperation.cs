namespace DataModel.Enum.Common
{
    /// <summary>
    /// The change a verify or write call is asked to make.
    /// </summary>
    public enum DataOperation
    {
        Add
    }
}
