namespace DataModel.Enum.EHR
{
    /// <summary>
    /// The kind of a medical alert, stored as its number.
    /// </summary>
    public enum AlertType
    {

    }
}
