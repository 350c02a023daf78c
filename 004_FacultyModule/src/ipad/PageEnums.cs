namespace FacultyModule.iPad
{
    /// <summary>
    /// The kind of an appointment's approval line, the first field of its key
    /// ("type_chartTrx_chartLnk_..."), numbered as the appointment lines give them and as
    /// ApptApprove2 and EditNotes read them: planned and completed treatments (0 and 1) go through
    /// the approval library's validation; 2 and 3 are notes, 4 a SOAP note, 14 and 15 ortho visits.
    /// </summary>
    public enum EncapsulateType
    {
        TxPlanned = 0,
        TxCompleted = 1,
        SoapNote = 2,
        OrthoNote = 3,
        ClinicalNote = 4,
        OrthoVisit = 14,
        ExtOrtho = 15
    }

    /// <summary>
    /// The messenger list pages, in the order of the messages submenu.
    /// </summary>
    public enum pageType
    {
        Urgent = 0,
        Inbox,
        Sent
    }

    /// <summary>
    /// The account whose finding details are read: 0 is the standard (not yet approved) one.
    /// </summary>
    public static class AccountType
    {
        public const int Standard = 0;
    }

    public partial class ApptList
    {
        /// <summary>
        /// The appointment lists, numbered as the list page's own modes.
        /// </summary>
        public enum ApptListType
        {
            MyAppt = (int)PageType.MyApptList,
            WatchingAppt = (int)PageType.WatchingApptList,
            AllAppt = (int)PageType.AllApptList,
            Undefined = (int)PageType.None
        }
    }
}
