using System;

namespace FacultyModule.iPad
{
    /// <summary>
    /// Class that is responsible for displaying countdown
    /// </summary>
    /// <remarks></remarks>
    public partial class LogoutCountdown : System.Web.UI.Page
    {
        #region Member Variables

        /// <summary>
        /// Public so the markup can read the countdown start value; it is set on every load from
        /// the general settings.
        /// </summary>
        public int LogoutCounter;

        #endregion

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            LogoutCounter = Code.Services.Settings.General.LogoutCount;
        }

        #endregion
    }
}
