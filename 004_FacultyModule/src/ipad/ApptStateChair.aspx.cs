/*
 * Displays one chair's state notice, with its colour swatch, description, chair, clinic and
 * session, all taken from URL-encoded query-string values, and lets the user either close or clear
 * the notice. Page_Load runs on every request, so ChairId and ApptId are parsed again before
 * ClearNotificationClick uses them; the properties are not kept across requests. Clearing looks up
 * the appointment's clinic time, sets that chair's state to 0 for it on behalf of the current
 * user, then, like closing, sends the parent window back to the stored return page.
 */
using System;
using System.Drawing;
using System.Web.UI;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;

namespace FacultyModule.iPad
{
    public class ApptStateChair : BasePage
    {
        private readonly GeneralFunction _gf = new GeneralFunction();
        private readonly AppointRepository _apr = new AppointRepository();
        private readonly ChairRepository _cr = new ChairRepository();
        private readonly GUIRepository _gr = new GUIRepository();
        public string DescStateStr { get; set; }
        /// <summary>
        /// Set in Page_Load from the query string; -1 when the value is missing or not an integer,
        /// as is ApptId.
        /// </summary>
        public int ChairId { get; set; }
        public int ApptId { get; set; }
    
        protected void Page_Load(object sender, EventArgs e)
        {
            // The clear button exists only when the general setting equals exactly 1.
            ClearNotifBtn.Visible = Settings.General.AllowClearNotification == 1;

            var colorRef = Request.QueryString["cs"];
            colorRef = Server.UrlDecode(colorRef);
            int colorWin;
            // cs is a Win32 colour value with red in the low byte, so 255 gives pure red; a
            // missing or non-numeric value falls back to -1.
            if (!int.TryParse(colorRef, out colorWin))
            {
                colorWin = -1;
            }
            var hex = ColorTranslator.FromWin32(colorWin);
            // The swatch is drawn by styling the image input's background with the hex form of
            // that colour.
            var bkgColor = "background-color:" + _gf.ColorToHex(hex) +
                           "; height:20px; width:15px; vertical-align:middle";
            ColorBkgImage.Attributes.Add("style", bkgColor);

            DescStateStr = Request.QueryString["ds"];
            DescStateStr = Server.UrlDecode(DescStateStr);
            // Label does not encode its Text, so query-string text is HTML-encoded before display;
            // the same holds for the chair and clinic names.
            StateDesc.Text = Server.HtmlEncode(DescStateStr);

            string chairIdStr = Request.QueryString["ci"];
            chairIdStr = Server.UrlDecode(chairIdStr);
            // The colour variable is reused as the parse target for ci and ap; each failed parse
            // still yields -1.
            if (!int.TryParse(chairIdStr, out colorWin))
            {
                colorWin = -1;
            }
            ChairId = colorWin;

            string apptIdStr = Request.QueryString["ap"];
            apptIdStr = Server.UrlDecode(apptIdStr);
            if (!int.TryParse(apptIdStr, out colorWin))
            {
                colorWin = -1;
            }
            ApptId = colorWin;

            string isSessionBased = Request.QueryString["sb"];
            isSessionBased = Server.UrlDecode(isSessionBased);
            lblSession.Text = "All";
            // Convert.ToInt32 turns a missing sb into 0, leaving the label at 'All'; only 1 shows
            // the appointment's clinic time name, and non-numeric text throws FormatException.
            if (Convert.ToInt32(isSessionBased) == 1)
            {
                int sessionId = _apr.GetClinicTime(ApptId);
                lblSession.Text = _gr.GetClinicTimeName(sessionId);
            }

            string chairName = Request.QueryString["cn"];
            chairName = Server.UrlDecode(chairName);
            lblChair.Text = Server.HtmlEncode(chairName);

            string clinicName = Request.QueryString["cl"];
            clinicName = Server.UrlDecode(clinicName);
            lblClinic.Text = Server.HtmlEncode(clinicName);
        }

        protected void CloseWindowClick(object sender, EventArgs e)
        {
            const string csname = "refreshParentPage";
            Type cstype = GetType();
            ClientScriptManager cs = Page.ClientScript;
            string cstext = "window.parent.location.href='" + ReturnPage + "'";
            cs.RegisterClientScriptBlock(cstype, csname, cstext, true);
        }

        protected void ClearNotificationClick(object sender, EventArgs e)
        {
            var sessionId = _apr.GetClinicTime(ApptId);
            // The cast requires CurrUser to be a UserDto; state 0 is written for this chair and
            // the appointment's clinic time.
            _cr.UpdateChairState(Convert.ToInt32(ChairId), 0, sessionId, ((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUser).Id);

            const string csname = "refreshParentPage";
            Type cstype = GetType();
            ClientScriptManager cs = Page.ClientScript;
            string cstext = "window.parent.location.href='" + ReturnPage + "'";
            cs.RegisterClientScriptBlock(cstype, csname, cstext, true);
            // The response carrying the navigation script renders the clear button disabled.
            ClearNotifBtn.Enabled = false;
        }

        public string ReturnPage
        {
            get
            {
                var fs = new FPSession();
                var loc = fs.GetSession("ReturnPage");

                // No stored return page sends the parent to the site's default page.
                if (loc == null || loc.ToString() == "")
                {
                    return ResolveClientUrl("~/default.aspx");
                }

                var location = loc;
                // Normalizes the flag to PageRefresh=0: 'Chairs.aspx?PageRefresh=1' becomes
                // 'Chairs.aspx?PageRefresh=0', and 'Chairs.aspx' becomes
                // 'Chairs.aspx?PageRefresh=0'.
                if (location.IndexOf("PageRefresh=1", StringComparison.Ordinal) != -1)
                {
                    location = location.Replace("PageRefresh=1", "PageRefresh=0");
                }
                else if (location.IndexOf("PageRefresh=0", StringComparison.Ordinal) == -1)
                {
                    if (location.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        location += "?PageRefresh=0";
                    }
                    else
                    {
                        location += "&PageRefresh=0";
                    }
                }

                return location;
            }
        }

        // Control declarations.

        /// <summary>
        /// form1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// LblTitle control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label LblTitle;

        /// <summary>
        /// CloseButton control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button CloseButton;

        /// <summary>
        /// ClearNotifBtn control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button ClearNotifBtn;

        /// <summary>
        /// StateDesc control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label StateDesc;

        /// <summary>
        /// ColorBkgImage control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlInputImage ColorBkgImage;

        /// <summary>
        /// lblClinic control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblClinic;

        /// <summary>
        /// lblChair control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblChair;

        /// <summary>
        /// lblSession control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblSession;

        /// <summary>
        /// Output control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel Output;
    }
}
