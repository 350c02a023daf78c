namespace DataModel.Enum.EHR
{
    /// <summary>
    /// The type of record that a patient case link points at (PTCASEJT.Type).
    /// </summary>
    public enum PtCaseJoinType
    {
        PatientLabCase = 7
    }
}
