/*
 * Enums for additional form entries and the kinds of line that can be listed.
 */
namespace FacultyModule.iPad
{
    /// <summary>
    /// Same names as AlertType but in a different order, so casting between them by number maps
    /// MedicalProblem to Alert and Alert to MedProblem.
    /// </summary>
    public enum FormAdditionalType
    {
        MedicalProblem = 0,
        Allergy,
        Alert,
        Need
    }

    public enum LineType
    {
        NotDefined = 0,
        Treatment,
        Finding,
        Note,
        SoapNote,
        Form,
        Perio,
        Letter,
        OrthoVisit
    }
}
