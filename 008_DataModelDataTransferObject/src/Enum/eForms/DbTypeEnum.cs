namespace DataModel.Enum.eForms
{
    /// <summary>
    /// The database type of an eForm parameter value, stored as its number.
    /// </summary>
    public enum DbTypeEnum
    {

    }
}
