namespace DataModel.Enum.Common
{
    /// <summary>
    /// A person's gender, stored as its number.
    /// </summary>
    public enum Gender
    {

    }
}
