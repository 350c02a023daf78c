namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Dental arch, as stored in PERSITE.Arch.
    /// </summary>
    public enum PerioArch
    {
        Maxilla
    }
}
