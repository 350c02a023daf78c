namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Kind of recipient as the queries return it: 0 user, 1 group; Any selects both in a search.
    /// </summary>
    public enum RecipientType
    {
        User = 0,
        Group = 1,
        Any = 2
    }
}
