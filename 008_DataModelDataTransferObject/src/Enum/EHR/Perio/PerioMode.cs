namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// How a perio chart is being added.
    /// </summary>
    public enum PerioMode
    {
        ADD,
        ADD_RES,
        ADD_STRING
    }
}
