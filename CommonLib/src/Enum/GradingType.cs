namespace CommonLib.Enum
{
    /// <summary>
    /// PRODUCER."RequireGrading"; SessionalAndPeriodic means both grading types apply together.
    /// </summary>
    public enum GradingType
    {
        All = 0,
        Sessional = 1,
        Periodic = 2,
        SessionalAndPeriodic = 3
    }
}
