namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Kind of answer a perio condition takes, as stored in PERCOND.
    /// </summary>
    public enum PerioCondAnsType
    {
    }
}
