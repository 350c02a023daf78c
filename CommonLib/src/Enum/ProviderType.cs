namespace CommonLib.Enum
{
    /// <summary>
    /// PRODUCER."Type": a current or archived provider.
    /// </summary>
    public enum ProviderType
    {
        Current,
        Archived,
        None
    }
}
