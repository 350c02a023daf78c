namespace DataModel.Enum.Common
{
    /// <summary>
    /// What a history record tells of its row; None when no history is kept.
    /// </summary>
    public enum HistoryType
    {
        None,
        Add
    }
}
