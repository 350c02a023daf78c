namespace FacultyModule.iPad
{
    /// <summary>
    /// The kind of an approval line, the first field of its key ("type_chartTrx_chartLnk_..."):
    /// planned and completed treatments (0 and 1) go through the approval library's validation.
    /// </summary>
    public enum EncapsulateType
    {
        TxPlanned = 0,
        TxCompleted,
        ClinicalNote,
        SoapNote,
        OrthoNote,
        OrthoVisit,
        ExtOrtho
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
