/*
 * Shows one appointment's detail page on the iPad faculty view, for appointments of type Active,
 * Checked In or Checked Out; any other type redirects to an error page. Page_Load loads the
 * appointment from the base64 ApptID query value and decides whether a start check is required. It
 * then builds, in a fixed order, the navigation, the provider title, the paginated list of
 * treatment, note and ortho-visit lines, the action buttons and the chair-state indicator.
 * ConvertListItems styles each list row as it binds, reading ReqStartChk and PrevLineHeader and
 * raising the unapproved treatment and note counters that SetPageBody resets before binding.
 * LoadSidePanelClick fills the side panel inside an update panel, reading chair-state hidden
 * fields that SetPageSide wrote, and passes display text to the browser through a registered
 * script. The watch handlers add or remove watched appointments and then switch between the watch
 * and unwatch buttons.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using FacultyModule.Code.Services;
using FacultyModule.Controls;
using FacultyModule.Masters;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Dto;

namespace FacultyModule.iPad {
    public class ApptDetail : BasePage {

        /// <summary>
        /// Instance repositories used by this page; AppointRepository is also called through static
        /// members (GetApptDetail, AddWatchedItem, IsWatchedItem), which need no instance.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();
        private readonly AppointRepository _apr = new AppointRepository();
        private readonly ChairRepository _cr = new ChairRepository();

        /// <summary>
        /// Descriptions wider than TITLE_WIDTH get the multi-line class and are trimmed in
        /// ConvertListItems; SUBTITLE_WIDTH limits the patient and assistant names sent to the side
        /// panel.
        /// </summary>
        private const int TITLE_WIDTH = 29;
        private const int SUBTITLE_WIDTH = 17;

        /// <summary>
        /// Created in SetPageBody during Page_Load, so it already exists when WatchAllClick runs
        /// later in the same request.
        /// </summary>
        private Pagination _pag;

        /// <summary>
        /// Set in SetPageSide only when hdnClearNotificationValid is "1", then used there to look
        /// up the chair state's color and description.
        /// </summary>
        public string ChairStateName { get; set; }

        /// <summary>
        /// Computed in Page_Load before the list binds; ConvertListItems and SetPageBody read it to
        /// choose between "No Start Check Required" and "No Start Check" when nobody has
        /// start-checked.
        /// </summary>
        protected bool ReqStartChk;
        /// <summary>
        /// Header text of the last row that was bound; SetPageBody resets it to "" before binding,
        /// so the first group always shows its header.
        /// </summary>
        protected string PrevLineHeader;
        protected Provider Prov;
        /// <summary>
        /// Stays null unless start checks apply and the appointment has an assistant; SetNavigation
        /// adds AssistantID to the message link only when it is set.
        /// </summary>
        protected Provider Assistant;
        protected AppointDto Appointment;

        protected UpdatePanel SidePanel;
        protected Panel SideContent;
        protected Image ImageSpinner;
        protected HiddenField ChairStateColor;
        protected HiddenField ChairStateDescription;
        protected Button SidePanelUpdateButton;
        protected Panel PageHeader1;
        protected Panel PageNavigation;
        protected Panel PageTitle;
        protected Panel State;
        protected ImageButton StateBtn;
        protected Panel PagePagination;
        protected Panel PageHeader4;
        protected Panel ApptPatientInfoPanel;
        protected Label ApptPatientInfo;
        protected Panel ApptSecondProviderPanel;
        protected Label ApptSecondProvider;
        protected Panel ApptStatus;
        protected Panel ApptTimePanel;
        protected Label ApptTime;
        protected Panel PageHeader2;
        protected Panel PageHeader3;
        protected Panel PageAction;
        protected Button ApproveButton;
        protected Button StartChkButton;
        protected Button WatchButton;
        protected Button UnwatchButton;
        protected Button WatchThisButton;
        protected Button WatchAllButton;
        protected Panel PageCounter;
        protected Panel TxCounterBtn;
        protected Image TxImage;
        protected Label TxCount;
        protected Panel NoteCounterBtn;
        protected Image NoteImage;
        protected Label NoteCount;
        protected Panel PageActionRight;
        protected Button EvaluationButton;
        /// <summary>
        /// Hidden inputs shared with client script; SetPageSide treats "1" in
        /// hdnClearNotificationValid as a request to reload the chair state into hdnChairId, and
        /// "0" as hiding the state button.
        /// </summary>
        protected HtmlInputHidden hdnChairId;
        protected HtmlInputHidden hdnClearNotificationValid;
        protected Panel PageBody;
        protected Label EmptyListLineHeader;
        protected Panel EmptyList;
        protected Repeater ApprovalList;
        protected Button EvalGeneralBtn;
        protected Button EvalTreatmentBtn;
        protected Literal ReasonDetail;

        #region Event Handlers

        /// <summary>
        /// Runs on every request, full or partial, and ASP.NET runs it before any postback click
        /// handler, so Appointment and _pag are ready for those handlers.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            // The three evaluation session entries are cleared on every load of this page,
            // postbacks included.
            WebSession.ResetSession("Eval_Treatments");
            WebSession.ResetSession("Eval_ProcessedPatients");
            WebSession.ResetSession("Eval_ProcessedTreatments");

            Master.MainNav = 0;
            Master.SubNav = PageTypeId;
            Master.CurrUser = CurrUser;
            Master.UserSettings = UserSettings;

            // ApptId is 0 when the query value is missing or does not parse to an integer.
            Appointment = AppointRepository.GetApptDetail(ApptId);

            // Only these three appointment types render; any other type falls to the redirect
            // below.
            if (Appointment.Type == "Active" || Appointment.Type == "Checked In" || Appointment.Type == "Checked Out") {
                Prov = _gr.GetProvDetail(Appointment.UserId);

                // Any zero flag turns start checks off. Example: ClinicStartCheckType 2, both
                // other flags 1, provider not requiring it and assistant requiring it gives true
                // through the assistant branch below.
                if (Appointment.ClinicStartCheckType == 0 || Appointment.PtRequiresStartChk == 0 || Appointment.RequiresStartChk == 0) {
                    ReqStartChk = false;
                }
                else {
                    ReqStartChk = Prov.RequireStartCheck;

                    if (Appointment.AssistantUserId != 0) {
                        Assistant = _gr.GetProvDetail(Appointment.AssistantUserId);

                        // The assistant's setting only counts under clinic start-check type 2, and
                        // only when the provider's setting has not already required a check.
                        if (Appointment.ClinicStartCheckType == 2 && !ReqStartChk) {
                            ReqStartChk = Assistant.RequireStartCheck;
                        }
                    }
                }

                // ReqStartChk and Assistant must be set before these calls, because SetNavigation
                // reads Assistant and SetPageBody's binding reads ReqStartChk.
                SetNavigation();
                SetTitle();
                SetPageBody();
                SetButtons();
                SetPageSide(Appointment.ChairId, Appointment.Chair, Appointment.Clinic);
            }
            else {
                // Response.Redirect with one argument ends the response, so nothing after it runs
                // for invalid appointments.
                Response.Redirect("~/ErrorInvalidObject.aspx");
            }
        }

        /// <summary>
        /// Rebuilds the side panel each time it runs; clearing SideContent first keeps repeated
        /// loads from stacking controls.
        /// </summary>
        protected void LoadSidePanelClick(object sender, EventArgs e) {
            string script = "";

            SideContent.Controls.Clear();

            // Controls are added in display order: provider detail, a 10px spacer, then
            // appointment detail.
            var providerDetail = (ProviderDetailControl)LoadControl("~/Controls/ProviderDetailControl.ascx");
            providerDetail.UserId = Appointment.UserId;
            providerDetail.NameFormat = UserSettings.NameDisplayFormat;
            SideContent.Controls.Add(providerDetail);

            SideContent.Controls.Add(new LiteralControl("<div style=\"height: 10px; overflow:hidden;\">&nbsp;</div>"));

            var apptDetail = (AppointmentDetailControl)LoadControl("~/Controls/AppointmentDetailControl.ascx");
            apptDetail.UserId = Appointment.UserId;
            apptDetail.AppointmentId = ApptId;
            apptDetail.NameFormat = UserSettings.NameDisplayFormat;
            apptDetail.OpenReasonScript = "OpenReasonWindow();";
            // These hidden fields were filled by SetPageSide on the full page load and come back
            // with the async postback.
            apptDetail.ChairStateColor = CommonLib.Class.WebConvert.ToInt(ChairStateColor.Value);
            apptDetail.ChairStateDesc = ChairStateDescription.Value;
            SideContent.Controls.Add(apptDetail);

            // When the control found no appointment detail, no script is registered and the client
            // gets no SidePanelLoaded call.
            if (apptDetail.AppointmentDetail != null) {
                AppointmentDetail appt = apptDetail.AppointmentDetail;

                // set text values
                string apptStatus = (appt.Type == FacultyModule.Controls.AppointmentType.Active)
                    ? (appt.IsConfirmed ? "Confirmed" : "Not Confirmed")
                    : CommonLib.Class.WebFormat.GetEnumDescription(appt.Type);

                // Names are trimmed to SUBTITLE_WIDTH (17); the assistant's code is included only
                // when ShowProviderCode is on.
                string patient = Code.Services.FormatService.GetTrimmedShortName(appt.PatientFirstName, appt.PatientLastName, appt.PatientAgeSex, SUBTITLE_WIDTH, UserSettings.NameDisplayFormat);
                string assistant = Code.Services.Settings.General.ShowProviderCode
                    ? Code.Services.FormatService.GetTrimmedShortName(appt.AssistantFirstName, appt.AssistantLastName, appt.AssistantCode, SUBTITLE_WIDTH, UserSettings.NameDisplayFormat)
                    : Code.Services.FormatService.GetTrimmedShortName(appt.AssistantFirstName, appt.AssistantLastName, SUBTITLE_WIDTH, UserSettings.NameDisplayFormat);
                string time = appt.Time;
                // The reason is HTML-encoded, then line breaks become <br /> and carriage returns
                // are dropped. Example: "a\r\nb" becomes "a<br />b".
                string comments = HttpUtility.HtmlEncode(apptDetail.AppointmentDetail.Reason.Trim()).Replace("\n", "<br />").Replace("\r", "");

                // Each of the five arguments is passed through SanitizeForJs and wrapped in single
                // quotes, giving one SidePanelLoaded call in the order status, patient, assistant,
                // time, comments.
                script += "SidePanelLoaded('" + CommonLib.Class.WebString.SanitizeForJs(apptStatus) + "','" + CommonLib.Class.WebString.SanitizeForJs(patient) + "','" +
                               CommonLib.Class.WebString.SanitizeForJs(assistant) + "','" + CommonLib.Class.WebString.SanitizeForJs(time) + "','" +
                               CommonLib.Class.WebString.SanitizeForJs(comments) + "'); ";
            }

            // send client script because we are inside an update panel and the page script will not be executed
            if (script != "")
                ScriptManager.RegisterClientScriptBlock(SidePanel, SidePanel.GetType(), "testing", script, true);
        }

        /// <summary>
        /// ItemDataBound handler for ApprovalList. It reads each row's hidden labels, adds detail
        /// tables, evaluation badges and the start-check group header, and counts unapproved lines.
        /// </summary>
        protected void ConvertListItems(object sender, RepeaterItemEventArgs e) {
            var data = (DataRowView)e.Item.DataItem;
            var key = (Label)e.Item.FindControl("LineKey");
            var type = (Label)e.Item.FindControl("LineType");
            var approved = (Label)e.Item.FindControl("LineApproved");
            var description = (Label)e.Item.FindControl("LineDescription");
            var consent = (Label)e.Item.FindControl("LineConsent");
            var consentImage = (Image)e.Item.FindControl("LineConsentImage");
            var detail = (Panel)e.Item.FindControl("LineDetails");
            var customContainer = (Panel)e.Item.FindControl("CustomContainer");
            var customInfo = (Panel)e.Item.FindControl("CustomInfo");
            var startCheckedBy = (Label)e.Item.FindControl("LineCheckUser");
            var lineHeader = (Label)e.Item.FindControl("LineHeader");
            var approveCheckBox = (Panel)e.Item.FindControl("LineApproveCheckBox");
            var approveImage = (Image)e.Item.FindControl("LineApproveImage");
            var chartNum = (Label)e.Item.FindControl("ChartLnk");
            var evalBox = (Panel)e.Item.FindControl("EvalBox");
            var status = (Label)e.Item.FindControl("Status");
            var requireGrading = (Label)e.Item.FindControl("RequireGrading");
            var ortho = (Label)e.Item.FindControl("IsOrthoNote");
            var treatmentId = (Label)e.Item.FindControl("TrxTreatme2");
            var clickArea = (Panel)e.Item.FindControl("LineClickArea");
            var evaluatedToday = (Panel)e.Item.FindControl("EvaluatedToday");
            var expandHideArrow = (Image)e.Item.FindControl("SubArrowIconImage");

            var approveList = (HtmlInputCheckBox)e.Item.FindControl("ApproveCheckBox");

            // These labels carry numeric columns from the row template; their text is converted
            // here for the tests below.
            var keyNum = Convert.ToInt32(key.Text);
            var typeNum = Convert.ToInt32(type.Text);
            var approvedNum = Convert.ToInt32(approved.Text);
            var consentInt = Convert.ToInt32(consent.Text);
            var startCheckById = Convert.ToInt32(startCheckedBy.Text);
            var chartNumber = Convert.ToInt32(chartNum.Text);
            var status2 = status.Text;
            var requireGradingInt = Convert.ToInt32(requireGrading.Text);
            var isOrtho = ortho.Text == "1";
            var treatmentId2 = Convert.ToInt32(treatmentId.Text);

            // Add treatment ID for if approving
            approveList.Attributes.Add("value", typeNum + "_" + keyNum + "_" + chartNumber + "_" + Appointment.PatientId + "_" + treatmentId2);

            if (approvedNum == 1 && (typeNum == 0 || typeNum == 1) &&
                (status2 == "C" || status2 == "I") && requireGradingInt == 1) {
                var allTreatmentsBox = new CheckBox {
                    ID = @"AllTreatments"
                };
                allTreatmentsBox.InputAttributes.Add("value", keyNum.ToString(CultureInfo.InvariantCulture));
                allTreatmentsBox.CssClass = "CheckBox";
                allTreatmentsBox.Enabled = true;
                evalBox.Controls.Add(allTreatmentsBox);
            }

            // The same test without the approval condition decides whether to show today's
            // evaluation badge for the current user.
            if ((typeNum == 0 || typeNum == 1) &&
            (status2 == "C" || status2 == "I") && requireGradingInt == 1) {
                // 0 means not evaluated today, 1 means evaluated by the current user and 2 means
                // evaluated by another user; any other result adds no badge text.
                var validateTxEval = _gr.ValidateTxEvaluatedToday((CurrUser as UserDto).Id, keyNum);
                switch (validateTxEval) {
                    case 0:
                        // Unevaluated lines whose general grading is not required get the
                        // not-required style instead of the by-none style.
                        if (data["GeneralRequireGrading"].ToString() == "0") {
                            evaluatedToday.CssClass += " ApptViewEvalNotRequired";
                        }
                        else
                        {
                            evaluatedToday.CssClass += " ApptViewEvalByNone";
                        }
                        evaluatedToday.Controls.Add(new LiteralControl("Not Evaluated\nToday"));
                        break;
                    case 1:
                        evaluatedToday.CssClass += " ApptViewEvalByMe";
                        evaluatedToday.Controls.Add(new LiteralControl("Evaluated\nby Me"));
                        break;
                    case 2:
                        evaluatedToday.CssClass += " ApptViewEvalByOther";
                        evaluatedToday.Controls.Add(new LiteralControl("Evaluated\nToday"));
                        break;
                }
            }

            // Types 0/1 are treatments, 2/3 notes, 4 SOAP and 14/15 ortho visits. Each branch adds
            // an optional custom table (per its display setting), a detail table and a click
            // toggle, then counts the line if unapproved. Other types get none of these.
            var approveItem = new ApproveItem(UserSettings.PracticeId);
            switch (typeNum) {
                case 0:
                case 1: {
                    if (Code.Services.Settings.General.DisplayTxCustom) {
                        var customTable = approveItem.GetTrxCustomDetail(keyNum, chartNumber, typeNum);
                        customInfo.Controls.Add(customTable);

                        customContainer.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                        customContainer.Visible = true;
                    }
                    else {
                        customContainer.Visible = false;
                    }

                    Table tab = approveItem.GetTrxDetail(keyNum, chartNumber, typeNum, UserSettings.NameDisplayFormat, treatmentId2);
                    detail.Controls.Add(tab);
                    clickArea.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                    if (approvedNum == 0)
                        AddTxCount();
                    break;
                }
                case 2:
                case 3: {
                    if (Code.Services.Settings.General.DisplayNoteCustom) {
                        var customTable = approveItem.GetNoteCustomDetail(keyNum);
                        customInfo.Controls.Add(customTable);

                        customContainer.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                        customContainer.Visible = true;
                    }
                    else {
                        customContainer.Visible = false;
                    }

                    Table tab = approveItem.GetNoteDetail(keyNum, UserSettings.NameDisplayFormat);
                    detail.Controls.Add(tab);
                    // approveItem.Text is read after GetNoteDetail has run on the same instance
                    // and is appended to the description.
                    description.Text = description.Text + " - " + approveItem.Text;
                    clickArea.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                    if (approvedNum == 0)
                        AddNoteCount();
                    break;
                }
                case 4: {
                    if (Code.Services.Settings.General.DisplaySoapCustom) {
                        var customTable = approveItem.GetSoapCustomDetail(keyNum);
                        customInfo.Controls.Add(customTable);

                        customContainer.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                        customContainer.Visible = true;
                    }
                    else {
                        customContainer.Visible = false;
                    }

                    Table tab = approveItem.GetSoapDetail(keyNum, UserSettings.NameDisplayFormat);
                    detail.Controls.Add(tab);
                    description.Text = description.Text + " - " + approveItem.Text;
                    clickArea.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                    if (approvedNum == 0)
                        AddNoteCount();
                    break;
                }
                case 14:
                case 15: {
                    if (Code.Services.Settings.General.DisplayTxCustom) {
                        // Ortho-visit custom details are gated by the treatment setting
                        // DisplayTxCustom.
                        var customTable = approveItem.GetOrthoVisitsCustomDetail(keyNum, typeNum);
                        customInfo.Controls.Add(customTable);

                        customContainer.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                        customContainer.Visible = true;
                    }
                    else {
                        customContainer.Visible = false;
                    }

                    Table tab = approveItem.GetOrthoVisitDetail(keyNum, typeNum, UserSettings.NameDisplayFormat);
                    detail.Controls.Add(tab);
                    clickArea.Attributes.Add("onclick", "showHideApprovals('" + keyNum + "')");
                    if (approvedNum == 0)
                        AddTxCount();
                    break;
                }
            }

            // The expand arrow shows for every non-treatment type and for rows flagged as ortho
            // notes.
            if (typeNum > 1 || isOrtho)
                expandHideArrow.Visible = true;
            else
                expandHideArrow.Visible = false;

            var isTxDisplay = typeNum == 0 || typeNum == 1;
            var isNoteDisplay = typeNum == 2 || typeNum == 3 || typeNum == 4;
            var isOrthoVisitDisplay = typeNum == 14 || typeNum == 15;
            // SetPageBody writes IsTreatmentNote as "1" for notes placed under a treatment and "0"
            // for notes placed under an ortho visit; the two flags are opposites, so every note
            // row takes exactly one branch below.
            var isTreatmentNote = isNoteDisplay && CommonLib.Class.WebConvert.ToBoolean(data["IsTreatmentNote"]);
            var isOrthoNoteVisit = isNoteDisplay && !CommonLib.Class.WebConvert.ToBoolean(data["IsTreatmentNote"]);

            // Determine Start Check Status
            if (isOrthoVisitDisplay || isOrthoNoteVisit) {
                lineHeader.CssClass = "ApptViewHeaderStartCheckByOther";
                lineHeader.Text = "Ortho Visits";
            }
            else if (isTxDisplay || isTreatmentNote) {
                if (startCheckById == 0) {
                    if (ReqStartChk == false) {
                        lineHeader.CssClass = "ApptViewHeaderStartCheckByOther";
                        lineHeader.Text = "No Start Check Required";
                    }
                    else {
                        lineHeader.CssClass = "ApptViewHeaderNoStartCheck";
                        lineHeader.Text = "No Start Check";
                    }
                }
                else if (startCheckById == (CurrUser as UserDto).Id) {
                    lineHeader.CssClass = "ApptViewHeaderStartCheckByMe";
                    lineHeader.Text = String.Format("Start Checked by {0}", "me");
                }
                else {
                    // Instructor names are HTML-decoded, formatted per the user's name setting,
                    // and encoded once for output.
                    Instructor ins = _gr.GetInstructorDetail(startCheckById);
                    var insFirst = HttpUtility.HtmlDecode(ins.FirstName);
                    var insLast = HttpUtility.HtmlDecode(ins.LastName);
                    var insName = Code.Services.FormatService.GetFullName(insFirst, insLast, UserSettings.NameDisplayFormat);

                    lineHeader.CssClass = "ApptViewHeaderStartCheckByOther";
                    lineHeader.Text = String.Format("Start Checked by {0}", HttpUtility.HtmlEncode(insName));
                }
            }

            // The header shows on the first bound row and whenever its text differs from the
            // previous row's, so consecutive rows with the same start-check state share one
            // header.
            if (lineHeader.Text != PrevLineHeader || ApprovalList.Items.Count == 0)
            {
                lineHeader.Visible = true;
                PrevLineHeader = lineHeader.Text;
            }

            // set some presentations
            description.CssClass = "ApptViewApproveName";
            // Approved 0 shows the approve checkbox; 1 shows the approved image; any other value
            // hides both and adds the Dummy class.
            if (approvedNum == 0) {
                description.CssClass += " NotApproved";
                approveCheckBox.Visible = true;
                approveImage.Visible = false;

            }
            else if (approvedNum == 1) {
                approveCheckBox.Visible = false;
                approveImage.Visible = true;
            }
            else {
                description.CssClass += " Dummy";
                approveCheckBox.Visible = false;
                approveImage.Visible = false;
            }

            // Long descriptions are measured with WebString.GetWidth and trimmed with
            // WebString.Trim against TITLE_WIDTH (29).
            if (WebString.GetWidth(description.Text) > TITLE_WIDTH) {
                var content = description.Text;
                description.CssClass += " ApproveMultiLine";
                description.Text = WebString.Trim(content, TITLE_WIDTH, 2);
            }

            // A consent value of 1 hides the consent image; other values leave it as the markup
            // sets it.
            if (consentInt == 1)
                consentImage.Visible = false;
        }

        /// <summary>
        /// Rebinds the list, then adds every appointment returned for this provider to the current
        /// user's watched items.
        /// </summary>
        protected void WatchAllClick(object sender, EventArgs e) {
            _pag.DataBind();

            DataSet da = _gr.GetProviderAppointments(Appointment.UserId);
            foreach (DataRow dr in da.Tables[0].Rows) {
                AppointRepository.AddWatchedItem(Convert.ToInt32(dr["Appointment"]), (CurrUser as UserDto).Id);
            }

            // SetButtons refreshes the watch buttons only on the first load, so each watch handler
            // refreshes them itself after changing the data.
            UpdateWatchButton();
        }

        protected void WatchThisClick(object sender, EventArgs e) {
            AppointRepository.AddWatchedItem(ApptId, (CurrUser as UserDto).Id);
            UpdateWatchButton();
        }

        protected void UnWatchBtnClick(object sender, EventArgs e) {
            AppointRepository.DeleteWatchedItem(ApptId, (CurrUser as UserDto).Id);
            UpdateWatchButton();
        }

        #endregion

        #region Setup Controls

        /// <summary>
        /// The back link returns to ApptList with the same list type and PageRefresh=1;
        /// disableClicks() runs on click.
        /// </summary>
        private void SetNavigation() {
            // create back button and add it to nav panel
            var back = new HyperLink {
                NavigateUrl = "ApptList.aspx?s=" + PageType + "&PageRefresh=1"
            };
            back.Attributes.Add("onclick", "disableClicks()");
            back.CssClass = "OrangeButton";
            back.Controls.Add(new LiteralControl("◄ Back"));

            // Ids are base64-encoded from invariant-culture strings before going into query
            // strings.
            string encProviderId = WebString.Base64Encode(Appointment.UserId.ToString(CultureInfo.InvariantCulture));
            string target = Assistant != null
                ? "MessageCompose.aspx?s=ApptView&a=S&UserID=" + encProviderId + "&AssistantID=" + EncodeAssistantId
                : "MessageCompose.aspx?s=ApptView&a=S&UserID=" + encProviderId;
            // PostBackUrl makes the Message button post the page to MessageCompose.aspx instead of
            // back to itself.
            var msg = new Button {
                PostBackUrl = target,
                OnClientClick = "disableAnchor(this)",
                Text = "Message",
                CssClass = "GreenButton"
            };

            PageNavigation.Controls.Add(back);
            PageNavigation.Controls.Add(new LiteralControl(" "));
            PageNavigation.Controls.Add(msg);
        }

        /// <summary>
        /// Provider names are HTML-decoded, trimmed to width 20 (with the code when
        /// ShowProviderCode is on) and encoded once when added to the title.
        /// </summary>
        private void SetTitle() {
            var gr = new GUIRepository();
            Provider provider = gr.GetProvDetail(Appointment.UserId);

            // shorten names
            var first = HttpUtility.HtmlDecode(provider.FirstName);
            var last = HttpUtility.HtmlDecode(provider.LastName);
            var code = HttpUtility.HtmlDecode(provider.Code);
            string name = (Code.Services.Settings.General.ShowProviderCode)
                              ? Code.Services.FormatService.GetTrimmedShortName(first, last, code, 20, UserSettings.NameDisplayFormat)
                              : Code.Services.FormatService.GetTrimmedShortName(first, last, 20, UserSettings.NameDisplayFormat);

            PageTitle.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(name)));
        }

        /// <summary>
        /// Sets up the action buttons with URLs that carry base64-encoded provider, patient and
        /// appointment ids.
        /// </summary>
        private void SetButtons() {

            string encProviderId = WebString.Base64Encode(Appointment.UserId.ToString(CultureInfo.InvariantCulture));
            string encPatientId = WebString.Base64Encode(Appointment.PatientId.ToString(CultureInfo.InvariantCulture));

            ApproveButton.PostBackUrl = "ApptApprove.aspx?pUser=" + encProviderId;
            ApproveButton.OnClientClick = "displayProcessWindow()";
            // The disabled attribute is rendered, so the Approve button starts out disabled in the
            // browser.
            ApproveButton.Attributes.Add("disabled", "disabled");
            ApproveButton.Attributes.Add("style", "float:left; margin-right:5px;");

            // Opens the start-check page in a 500 by 670 mask window; "return false" stops the
            // postback.
            StartChkButton.OnClientClick = "openMaskPage('ApptStartCheck.aspx?ApptID=" + EncodedApptId + "&PatID=" + encPatientId + "&pUser=" + encProviderId + "', 500, 670, 'ApptStartCheckWindow'); return false;";
            StartChkButton.Attributes.Add("style", "float:left; margin-right:5px;");

            DataSet da = _gr.GetProviderAppointments(Appointment.UserId);

            WatchButton.Attributes.Add("style", "float:left;");
            // With more than one appointment for this provider, the user is asked whether to watch
            // all of them or only this one; otherwise this one is watched directly.
            WatchButton.OnClientClick = da.Tables[0].Rows.Count > 1
                                            ? "doChoice('watchAllAppt()','watchThisAppt()','Do you wish to watch all appointments under this provider?'); return false;"
                                            : "watchThisAppt(); return false;";

            // Handlers are attached during Page_Load on every request; ASP.NET raises postback
            // events after Load, so these clicks still reach their handlers.
            UnwatchButton.Click += UnWatchBtnClick;
            WatchThisButton.Click += WatchThisClick;
            WatchAllButton.Click += WatchAllClick;

            // The treatment evaluation link leaves ProvID empty, while the general one passes the
            // encoded provider id.
            EvalTreatmentBtn.PostBackUrl = "EvalSelection.aspx?ProvID=&PatID=" + encPatientId;
            EvalGeneralBtn.PostBackUrl = "EvalSelection.aspx?ProvID=" + encProviderId + "&PatID=" + encPatientId;
            EvaluationButton.OnClientClick = "validateEvalButton('" + EvalGeneralBtn.ClientID + "','" + EvalTreatmentBtn.ClientID + "'); return false;";
            EvaluationButton.Enabled = _gr.GetCanEvaluate((CurrUser as UserDto).Id);

            // set watch button
            if (!(IsPostBack))
                UpdateWatchButton();
        }

        /// <summary>
        /// Sets up the chair-state button and records the state color and description for the side
        /// panel.
        /// </summary>
        private void SetPageSide(string chairId, string chairName, string clinicName) {
            var scriptManager = ScriptManager.GetCurrent(Page);
            // Runs only on full (non-async) requests with a ScriptManager and a nonzero provider,
            // so async side-panel postbacks keep the hidden values already on the page.
            if (scriptManager != null && !scriptManager.IsInAsyncPostBack && Appointment.UserId != 0) {
                // Asks the browser to run loadSidePanel() once the page has loaded.
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "asyncLoad", "loadSidePanel();", true);

                if (hdnClearNotificationValid.Value == "1") {
                    hdnChairId.Value = chairId;
                    int clinicTime = _apr.GetClinicTime(ApptId);
                    ChairStateName = _cr.GetStateName(Convert.ToInt32(chairId), 0, clinicTime);
                }

                // set chair state details
                var stateDesc = "";
                var stateColor = 0;

                // Hidden by default; it becomes visible only when a state with a color other than
                // -1 is found.
                State.Visible = false;

                if (hdnClearNotificationValid.Value != "0" && !String.IsNullOrEmpty(ChairStateName.Trim())) {
                    int sessionBased, order;
                    _cr.GetChairStateDetails(ChairStateName, out stateColor, out stateDesc, out sessionBased, out order);

                    // FromWin32 reads stateColor as a Win32 color integer, and ColorToHex turns it
                    // into a CSS color.
                    System.Drawing.Color col = System.Drawing.ColorTranslator.FromWin32(stateColor);
                    string cssStyle = "background-color:" + _gf.ColorToHex(col) + "; height:20px; width:15px;";

                    if (stateColor != -1) {
                        State.Visible = true;
                        StateBtn.Attributes.Add("style", cssStyle);
                        // Every query value is URL-encoded before being placed into the mask-page
                        // script.
                        StateBtn.OnClientClick = "openMaskPage('ApptStateChair.aspx?cs=" + Server.UrlEncode(stateColor.ToString(CultureInfo.InvariantCulture)) + "&ds=" + Server.UrlEncode(stateDesc) + "&ci=" + Server.UrlEncode(hdnChairId.Value) + "&ap=" + Server.UrlEncode(ApptId.ToString(CultureInfo.InvariantCulture)) + "&cn=" + Server.UrlEncode(chairName) + "&cl=" + Server.UrlEncode(clinicName) + "&sb=" + Server.UrlEncode(sessionBased.ToString(CultureInfo.InvariantCulture)) + "',470,190,'ApptStateChairWindow'); return false;";
                    }
                }

                // Written even when no state was found, leaving 0 and "" for LoadSidePanelClick to
                // read.
                ChairStateColor.Value = stateColor.ToString(CultureInfo.InvariantCulture);
                ChairStateDescription.Value = stateDesc;
            }
        }

        /// <summary>
        /// Builds the ordered line list, binds it through Pagination and sets up the empty-list
        /// header.
        /// </summary>
        protected void SetPageBody() {
            // Counters go to zero before binding, because ConvertListItems raises them row by row.
            ResetCount();

            DataTable all = _gr.GetApptLines(ApptId, UserSettings.PracticeId, UserSettings.HideMissingConsent).Tables[0];
            // Added empty here and filled only on note rows placed under a treatment or an ortho
            // visit.
            all.Columns.Add("IsTreatmentNote");
            // Treatment lines (types -1, 0, 1) are split into three groups: not start-checked,
            // checked by the current user, and checked by others (ordered by checker, then
            // description).
            DataTable custom = _gf.FilterSortData(all, "(LineType = -1 OR LineType = 0 OR LineType = 1) AND StartChkUser = 0", "Description ASC");
            DataTable startChkMe = _gf.FilterSortData(all, "(LineType = -1 OR LineType = 0 OR LineType = 1) AND StartChkUser = " + (CurrUser as UserDto).Id, "Description ASC");
            DataTable startChkOthers = _gf.FilterSortData(all, "(LineType = -1 OR LineType = 0 OR LineType = 1) AND StartChkUser <> 0 AND StartChkUser <> " + (CurrUser as UserDto).Id, "StartChkUser ASC, Description ASC");
            DataTable orthoVisits = _gf.FilterSortData(all, "(LineType = 14 OR LineType = 15)", "Approved ASC, DateTimeOrder ASC");
            // Merging in this order puts unchecked lines first, then the user's, then others'.
            custom.Merge(startChkMe);
            custom.Merge(startChkOthers);
            // All remaining line types are notes of various kinds, kept in DateTimeOrder.
            DataTable notesTxNotesOed = _gf.FilterSortData(all, "LineType <> -1 AND LineType <> 0 AND LineType <> 1 AND LineType <> 14 AND LineType <> 15", "DateTimeOrder ASC");

            // Clone copies only the schema, so neworder starts empty with the same columns.
            DataTable neworder = custom.Clone();
            foreach (DataRow row in custom.Rows) {
                neworder.ImportRow(row);
                // Each note follows every line whose TrxTreatme2 matches. Example: treatment 12
                // followed by its notes dated 9:00 and 9:30. Notes that match no line are not
                // added.
                foreach (DataRow trow in notesTxNotesOed.Rows) {
                    if (trow["TrxTreatme2"].ToString().Equals(row["TrxTreatme2"].ToString())) {
                        trow["IsTreatmentNote"] = "1";
                        neworder.ImportRow(trow);
                    }
                }
            }

            // When the setting is on, ortho visits follow the treatments with unapproved ones
            // first, each followed by its matching notes flagged "0".
            if (Code.Services.Settings.General.ShowOrthoVisitInAppointment) {
                foreach (DataRow row in orthoVisits.Rows) {
                    neworder.ImportRow(row);
                    foreach (DataRow trow in notesTxNotesOed.Rows) {
                        if (trow["TrxTreatme2"].ToString().Equals(row["TrxTreatme2"].ToString())) {
                            trow["IsTreatmentNote"] = "0";
                            neworder.ImportRow(trow);
                        }
                    }
                }
            }

            // Reset so the first bound row always shows its header.
            PrevLineHeader = "";

            DataSet da = new DataSet();
            da.Tables.Add(neworder);

            _pag = new Pagination("ApptView", da, ApprovalList, PagePagination, UserSettings.MaxRows);

            // A fresh visit starts at page 0; a return with PageRefresh=1 keeps the page
            // Pagination already has.
            if (!IsPageRefresh() && !IsPostBack) {
                _pag.currentPage = 0;
            }

            // Binding happens only on the first load; WatchAllClick rebinds on its postback.
            if (!IsPostBack) {
                _pag.DataBind();
            }

            // Only treatment lines decide the empty state; ortho visits only decide whether the
            // empty-list panel also shows.
            var recCount = custom.Rows.Count;
            var orthoVisitCount = (Code.Services.Settings.General.ShowOrthoVisitInAppointment) ? orthoVisits.Rows.Count : 0;
            if (recCount == 0) {
                EmptyListLineHeader.Visible = true;
                EmptyList.Visible = (orthoVisitCount == 0);

                DataSet ds = _gr.GetApptTabDetail(ApptId);
                // With no treatment lines, the start-check user is read from the appointment
                // itself and sets the header the same way row headers are set.
                var startChkUser = Int32.Parse(ds.Tables[0].Rows[0]["APPTSTARTCHECKUSER"].ToString());

                if (startChkUser == 0) {
                    if (ReqStartChk == false) {
                        EmptyListLineHeader.CssClass = "ApptViewHeaderStartCheckByOther";
                        EmptyListLineHeader.Text = "No Start Check Required";
                    }
                    else {
                        EmptyListLineHeader.CssClass = "ApptViewHeaderNoStartCheck";
                        EmptyListLineHeader.Text = "No Start Check";
                    }
                }
                else if (startChkUser == (CurrUser as UserDto).Id) {
                    EmptyListLineHeader.CssClass = "ApptViewHeaderStartCheckByMe";
                    EmptyListLineHeader.Text = String.Format("Start Checked by {0}", "me");
                }
                else {
                    // Get instructor name
                    Instructor ins = _gr.GetInstructorDetail(startChkUser);
                    var insFirst = HttpUtility.HtmlDecode(ins.FirstName);
                    var insLast = HttpUtility.HtmlDecode(ins.LastName);
                    var insName = Code.Services.FormatService.GetFullName(insFirst, insLast, UserSettings.NameDisplayFormat);

                    EmptyListLineHeader.CssClass = "ApptViewHeaderStartCheckByOther";
                    EmptyListLineHeader.Text = String.Format("Start Checked by {0}", HttpUtility.HtmlEncode(insName));
                }
            }
            else {
                EmptyList.Visible = false;
                EmptyListLineHeader.Visible = false;
            }
        }

        #endregion

        #region Accessory Functions

        /// <summary>
        /// Maps the "s" query value to the list type used for sub-navigation; unknown or missing
        /// values give Undefined.
        /// </summary>
        protected int PageTypeId {
            get {
                switch (PageType) {
                    case "MyApptList":
                        return (int)ApptList.ApptListType.MyAppt;
                    case "WatchingApptList":
                        return (int)ApptList.ApptListType.WatchingAppt;
                    case "AllApptList":
                        return (int)ApptList.ApptListType.AllAppt;
                    default:
                        return (int)ApptList.ApptListType.Undefined;
                }
            }
        }
        /// <summary>
        /// The raw "s" query value, or "" when absent.
        /// </summary>
        protected string PageType {
            get {
                object val = Request.QueryString["s"];
                if (val == null) {
                    return "";
                }
                return val.ToString();
            }
        }

        /// <summary>
        /// Decodes the base64 ApptID query value. Example: a value that decodes to "1234" gives
        /// 1234; a missing value or a non-integer decode gives 0.
        /// </summary>
        protected int ApptId {
            get {
                var val = EncodedApptId;
                if (val == "") {
                    return 0;
                }
                var parse = WebString.Base64Decode(val);

                int res;
                try {
                    res = int.Parse(parse);
                }
                catch (FormatException) {
                    return 0;
                }

                return res;
            }
        }
        /// <summary>
        /// The ApptID query value exactly as received, or "" when absent.
        /// </summary>
        protected string EncodedApptId {
            get {
                object val = Request.QueryString["ApptID"];
                if (val == null) {
                    return "";
                }
                return val.ToString();
            }
        }

        /// <summary>
        /// Reads Assistant.ID, so it is only used where Assistant has been checked to be set.
        /// </summary>
        protected string EncodeAssistantId {
            get { return WebString.Base64Encode(Assistant.ID.ToString(CultureInfo.InvariantCulture)); }
        }

        /// <summary>
        /// Adds one to the shown treatment count. After ResetCount the text is "", which fails to
        /// parse and starts at 1; "3" becomes 4.
        /// </summary>
        private void AddTxCount() {
            int ceiling;
            try {
                ceiling = int.Parse(TxCount.Text) + 1;
            }
            catch {
                ceiling = 1;
            }
            SetTxCount(ceiling);
        }

        private void AddNoteCount() {
            int ceiling;
            try {
                ceiling = int.Parse(NoteCount.Text) + 1;
            }
            catch {
                ceiling = 1;
            }
            SetNoteCount(ceiling);
        }

        /// <summary>
        /// Zero shows grey icons with blank counts.
        /// </summary>
        private void ResetCount() {
            SetTxCount(0);
            SetNoteCount(0);
        }

        /// <summary>
        /// Counts above zero show the colored icon and the number; zero or less shows the grey icon
        /// and no text.
        /// </summary>
        private void SetTxCount(int count) {
            if (count > 0) {
                TxImage.ImageUrl = @"~/images/IconUnapproveTx.png";
                TxCount.Text = count.ToString(CultureInfo.InvariantCulture);
            }
            else {
                TxImage.ImageUrl = @"~/images/IconUnapproveTxGrey.png";
                TxCount.Text = "";
            }
        }

        private void SetNoteCount(int count) {
            if (count > 0) {
                NoteImage.ImageUrl = @"~/images/IconNotes.png";
                NoteCount.Text = count.ToString(CultureInfo.InvariantCulture);
            }
            else {
                NoteImage.ImageUrl = @"~/images/IconNotesGrey.png";
                NoteCount.Text = "";
            }
        }

        /// <summary>
        /// True only when the PageRefresh query value converts to 1.
        /// </summary>
        protected bool IsPageRefresh() {
            if (Request.QueryString["PageRefresh"] != null && Convert.ToInt32(Request.QueryString["PageRefresh"]) == 1)
                return true;
            return false;
        }

        protected bool IsApptWatched() {
            return AppointRepository.IsWatchedItem(ApptId, (CurrUser as UserDto).Id);
        }

        /// <summary>
        /// Exactly one of the watch and unwatch buttons is visible, based on the current user's
        /// watched items.
        /// </summary>
        protected void UpdateWatchButton() {
            if (IsApptWatched()) {
                WatchButton.Visible = false;
                UnwatchButton.Visible = true;
            }
            else {
                WatchButton.Visible = true;
                UnwatchButton.Visible = false;
            }
        }

        /// <summary>
        /// Typed access to the Detail master page; "new" hides the base Master property so
        /// Page_Load can set its navigation and user fields.
        /// </summary>
        public new Detail Master {
            get {
                return (Detail)base.Master;
            }
        }

        #endregion
    }
}
