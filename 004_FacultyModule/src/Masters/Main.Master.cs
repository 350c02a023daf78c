using DataModel.DataTransferObject.Clinic.UserAccounts;

namespace FacultyModule.Masters
{
    /// <summary>
    /// Template of the list pages (appointments, providers, messages, evaluations). The pages set
    /// which menu entries are selected and the signed-in user; the markup reads them.
    /// </summary>
    public partial class Main : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Selected main menu entry: 0 appointments, 1 providers, 2 messages, 3 evaluations.
        /// </summary>
        public int MainNav { get; set; }

        /// <summary>
        /// Selected entry of the main entry's submenu.
        /// </summary>
        public int SubNav { get; set; }

        /// <summary>
        /// Selected toggle (the messenger's folder id).
        /// </summary>
        public int ToogleNav { get; set; }

        public UserDetailDto CurrUser { get; set; }

        public Code.Services.Settings.User UserSettings { get; set; }
    }
}
