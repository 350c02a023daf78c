namespace Pelnomex.Controls
{
    /// <summary>Why the flowsheet is read-only; NA (0) means it is editable.</summary>
    public enum eReadOnlyFlag
    {
        NA,
        Restricted,
        NoBMI,
        InactiveAppt,
        Deleted,
        Approved
    }

    /// <summary>The size of the chart's vital-sign markers.</summary>
    public enum IconSize
    {
        Small,
        Medium,
        Large
    }
}
