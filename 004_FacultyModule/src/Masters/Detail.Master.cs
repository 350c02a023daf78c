using System;
using DataModel.DataTransferObject.Clinic.UserAccounts;

namespace FacultyModule.Masters
{
    /// <summary>
    /// This is our main template for our web site
    /// </summary>
    public partial class Detail : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Main Menu Navigation
        /// </summary>
        public int MainNav
        {
            get { return Master.MainNav; }
            set { Master.MainNav = value; }
        }
        /// <summary>
        /// Submenu Navigation
        /// </summary>
        public int SubNav
        {
            get { return Master.SubNav; }
            set { Master.SubNav = value; }
        }
        /// <summary>
        /// Toggle Navigation
        /// </summary>
        public int ToogleNav
        {
            get { return Master.ToogleNav; }
            set { Master.ToogleNav = value; }
        }

        /// <summary>
        /// Get the current user
        /// </summary>
        public UserDetailDto CurrUser
        {
            get { return Master.CurrUser; }
            set { Master.CurrUser = value; }
        }

        public Code.Services.Settings.User UserSettings
        {
            get { return Master.UserSettings; }

            set { Master.UserSettings = value; }
        }

        /// <summary>
        /// This is the Master for Main.Master
        /// </summary>
        public Main Master
        {
            // The cast throws InvalidCastException if this master is nested under anything other
            // than Main.
            get { return (Main)base.Master; }
        }
    }
}
