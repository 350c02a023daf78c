namespace DataModel.Enum.EHR.Perio
{
    /// <summary>
    /// Whether perio charts need approval, as stored in PEROPTS.
    /// </summary>
    public enum PerioApprovalRequired
    {
    }
}
