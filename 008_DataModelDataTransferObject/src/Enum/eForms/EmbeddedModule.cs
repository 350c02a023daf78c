namespace DataModel.Enum.eForms
{
    /// <summary>
    /// The module an eForm browser is embedded in, stored as its number.
    /// </summary>
    public enum EmbeddedModule
    {

    }
}
