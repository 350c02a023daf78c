namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Section of a perio chart; Unknown (also named Undefined) means no section.
    /// </summary>
    public enum PerioSection
    {
        Unknown = 0,
        Undefined = Unknown
    }
}
