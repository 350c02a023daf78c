namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// How a perio condition's values are entered, as stored in PERCOND.
    /// </summary>
    public enum PerioDisplayType
    {
        BUTTONS,
        BUTTONS_PROV_ORDER_FIXED,
        BUTTONS_PROV_ORDER_VAR
    }
}
