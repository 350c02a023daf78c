/*
 * Walks the user through start-checking one appointment: a notice page, a validation step and, if
 * needed, a confirmation. The appointment, patient and provider ids arrive Base64-encoded in the
 * query string and are decoded on every request, including button postbacks, before the handlers
 * use them. Next calls PreStartCheck, which picks the allowed minute window and asks the
 * repository to validate. An ErrorType of 0 performs the start check at once, 1 shows a warning
 * and offers Submit, and other values show an error.
 */
using System;
using System.Data;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Dto;
using FacultyModule.Code.DataAccess;

namespace FacultyModule.iPad
{
    public class ApptStartCheck : BasePage
    {
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();

        protected string EncodedAptId;
        protected string EncodedPatId;
        protected string EncodedPrvId;

        /// <summary>
        /// Decoded ids, reassigned by Page_Load on each request; the button handlers read them from
        /// here.
        /// </summary>
        protected int AptId;
        protected int PatId;
        protected int PrvId;


        protected void Page_Load(object sender, EventArgs e)
        {
            // A NullReferenceException or FormatException while reading, decoding or parsing the
            // ids shows the failure text with only Close visible, e.g. an id decoding to '12a'
            // fails int.Parse; other exceptions propagate.
            try
            {
            EncodedAptId = Request.QueryString["ApptID"];
            EncodedPatId = Request.QueryString["PatID"];
            EncodedPrvId = Request.QueryString["pUser"];
            AptId = int.Parse(_gf.Base64Decode(EncodedAptId));
            PatId = int.Parse(_gf.Base64Decode(EncodedPatId));
            PrvId = int.Parse(_gf.Base64Decode(EncodedPrvId));
            // Runs on postbacks too, so the notice is loaded first and then overwritten by
            // whatever the clicked handler shows.
            LoadNotice();
            }
            catch (NullReferenceException)
            {
                ContentTitle.Text = "Failed";
                ContentText.Text = "For unknown reasons, Start Check failed.";
                CloseButton.Visible = true;
                NextButton.Visible = false;
                SubmitButton.Visible = false;
            }
            catch (FormatException)
            {
                ContentTitle.Text = "Failed";
                ContentText.Text = "For unknown reasons, Start Check failed.";
                CloseButton.Visible = true;
                NextButton.Visible = false;
                SubmitButton.Visible = false;
            }
        }

        protected void LoadNotice()
        {
            var text = _gr.GetStartCheckText();
            ContentTitle.Text = "1. Notice";
            ContentText.Text = text;
        }

        protected int PreStartCheck()
        {
            // The window defaults to 30 minutes. It is the provider's StartCheckMinutes when the
            // provider requires start check; otherwise an assigned assistant (id above 0) who
            // requires it supplies the minutes, e.g. an assistant with 15 gives 15.
            var tempPrvr = _gr.GetProvDetail(PrvId);
            var validMinute = 30;
            if (tempPrvr.RequireStartCheck == true)
            {
                validMinute = tempPrvr.StartCheckMinutes;
            }
            else
            {
                // for designated assistant user
                AppointDto tempAppt = AppointRepository.GetApptDetail(AptId);
                if (tempAppt.AssistantUserId > 0)
                {
                    tempPrvr = _gr.GetProvDetail(tempAppt.AssistantUserId);
                    if (tempPrvr.RequireStartCheck == true)
                    {
                        validMinute = tempPrvr.StartCheckMinutes;
                    }
                }
            }

            // Validation runs for the signed-in user and returns a table whose first row must
            // exist and hold ErrorType and ErrorMessage.
            var validResult = _gr.PreStartChk(CurrUser.Id, AptId, validMinute, UserSettings.NameDisplayFormat);
            DataRow drResult = validResult.Tables[0].Rows[0];
            if (int.Parse(drResult["ErrorType"].ToString()) == 0)
            {
                // On success the start check is performed here, so the caller sees its outcome in
                // the labels.
                DoStartCheck();
            }
            else if (int.Parse(drResult["ErrorType"].ToString()) == 1)
            {                
                ContentTitle.Text = "2. Warning";
                ContentText.Text = drResult["ErrorMessage"].ToString();
            }
            else
            {
                ContentTitle.Text = "2. Error";
                ContentText.Text = drResult["ErrorMessage"].ToString();
            }

            // Returns the same ErrorType that chose the branch above, so NextButtonClick can set
            // the buttons to match.
            return int.Parse(drResult["ErrorType"].ToString());
        }

        protected int DoStartCheck()
        {
            // A result of 0 means success; any other value shows the failure text, and the result
            // is returned unchanged.
            var startCheck = _gr.DoStartChk(CurrUser.Id, AptId, PrvId, PatId);
            if (startCheck == 0)
            {
                ContentTitle.Text = "Start Checked";
                ContentText.Text = "The appointment has been successfully Start Checked.";
            }
            else
            {
                ContentTitle.Text = "Failed";
                ContentText.Text = "For unknown reasons, Start Check failed.";
            }
            return startCheck;
        }

        protected void NextButtonClick(object sender, EventArgs e)
        {
            NextButton.Visible = false;
            var runStartCheck = PreStartCheck();
            // 0 and 2 leave only Close; 1 adds Submit to confirm past the warning. Any other value
            // changes nothing beyond hiding Next.
            if (runStartCheck == 0)
            {
                CloseButton.Visible = true;
                NextButton.Visible = false;
                SubmitButton.Visible = false;
            }
            else if (runStartCheck == 1)
            {
                CloseButton.Visible = true;
                NextButton.Visible = false;
                SubmitButton.Visible = true;
            }
            else if (runStartCheck == 2)
            {
                CloseButton.Visible = true;
                NextButton.Visible = false;
                SubmitButton.Visible = false;
            }
        }

        protected void SubmitButtonClick(object sender, EventArgs e)
        {
            // Submit is shown only after a warning; here the start check runs without validating
            // again.
            DoStartCheck();
            CloseButton.Visible = true;
            NextButton.Visible = false;
            SubmitButton.Visible = false;
        }
        
        #region Control Declarations
        // Control declarations.

        /// <summary>
        /// form1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Image1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Image Image1;

        /// <summary>
        /// CloseButton control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button CloseButton;

        /// <summary>
        /// NextButton control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button NextButton;

        /// <summary>
        /// SubmitButton control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button SubmitButton;

        /// <summary>
        /// ContentTitle control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label ContentTitle;

        /// <summary>
        /// ContentText control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label ContentText;


        #endregion
    }
}
