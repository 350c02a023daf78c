namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Completion state of a perio chart, as stored in PTPERIO.Completed.
    /// </summary>
    public enum PerioExamState
    {
        Stored
    }
}
