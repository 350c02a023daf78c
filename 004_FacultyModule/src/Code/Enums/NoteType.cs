/*
 * Note kinds; the members take 0 to 5, so GeneralNote is the default.
 */
namespace FacultyModule.Code.Enums
{
    public enum NoteType
    {
        GeneralNote,
        TxNote,
        LabNote,
        Ortho,
        Soap,
        RxNote
    }
}
