namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// What a new perio exam copies from the last one, as stored in PEROPTS.
    /// </summary>
    public enum PerioNewExamCopy
    {
    }
}
