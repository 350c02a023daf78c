namespace DataModel.Enum.eForms
{
    /// <summary>
    /// The kind of an item waiting for approval, stored as its number.
    /// </summary>
    public enum ItemType
    {

    }
}
