/*
 * Builds the validation list for an appointment approval screen and routes the user onward.
 * Page_Load reads the encoded provider id from the query string, arms a client-side logout timer,
 * and calls LoadList. LoadList calls LoadData, which validates the posted item keys and returns
 * one row per treatment, note or ortho visit, with a result code. It binds these rows to the
 * repeater, whose per-row OnItemBind counts results, styles each row and adds hidden keys,
 * approval checkboxes or "edit on approval" checkboxes. The continue button picks the next page
 * from the collected key lists and posts the form there through PostRedirectButton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;

namespace FacultyModule.iPad
{
    public partial class ApptApprove : BasePage
    {
        /// <summary>
        /// Width and font size passed to TrimString when shortening note descriptions in LoadData.
        /// </summary>
        private const int DESCRIPTION_TEXT_WIDTH = 700;
        private const int FONT_SIZE = 18;

        /// <summary>
        /// These counters are incremented by OnItemBind while the repeater binds, and LoadList
        /// reads them only after DataBind returns to set the continue button's state.
        /// </summary>
        public int Checks;
        public int Warnings;
        public int Errors;
        public int ChecksEdits;

        /// <summary>
        /// One repository instance serves every lookup on the page, both in LoadData and in
        /// OnItemBind's ortho note checks.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Set in Page_Load and appended as pUser to every onward URL in
        /// ContButton_Checked_OnClick, so it must already be set when the click handler runs.
        /// </summary>
        private string _encodedPrvId;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Caching is turned off and the page is marked as already expired so the browser asks
            // the server for a fresh list instead of reusing a stored copy.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddSeconds(-1));
            Response.Cache.SetNoStore();

            try
            {
                // If pUser is missing, the indexer gives null and calling ToString on it throws
                // NullReferenceException, which sends the user to the 404 page.
                _encodedPrvId = Request.QueryString["pUser"].ToString(CultureInfo.InvariantCulture);
            }
            catch (NullReferenceException)
            {
                Response.Redirect("~/HTML404.htm");
            }
            catch (FormatException)
            {
                Response.Redirect("~/HTML404.htm");
            }

            // Starts the client logout timer with the configured timeout and the environment's
            // base address; the click handler below restarts it on any click in the body.
            HtmlBody.Attributes.Add("onload",
                "logOutTimer(" + Settings.General.LogoutTime +
                ",'" + Library.TELLELINEnvironment.GetBaseAddress(null) + "')");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
            Page.Header.Title = WebInfo.ProductName;

            // Runs on every request, postbacks included, so the list, counters and key fields are
            // rebuilt each time.
            LoadList();
        }

        /// <summary>
        /// Binding fills Checks, Warnings and Errors through OnItemBind, and these decide the
        /// continue button's state. With at least one valid or checked line the button is usable.
        /// With only warnings it stays enabled on the server, so its click can still be handled,
        /// but renders with a disabled attribute. With only errors, or no rows, it is disabled.
        /// </summary>
        public void LoadList()
        {
            var ds = LoadData();
            ApprovalList.DataSource = ds;
            ApprovalList.DataBind();

            if (Checks > 0) ContButton_Checked.Enabled = true;
            else if (Warnings > 0)
            {
                ContButton_Checked.Enabled = true;
                ContButton_Checked.Attributes.Add("disabled", "disabled");
            }
            else ContButton_Checked.Enabled = false;
        }

        /// <summary>
        /// Handles one repeater item at a time. It reads the line's result code from the LineValid
        /// label: 0 valid, 1 warning, 2 error, 3 checked. It then sets the icon, colour and text
        /// and adds the controls that carry the line's key into the posted form.
        /// </summary>
        protected void OnItemBind(object sender, RepeaterItemEventArgs e)
        {
            // get the controls after the data is bound to the control
            var lineKey = e.Item.FindControl("LineKey") as Label;
            var errorMessage = e.Item.FindControl("ErrorMessage") as Panel;
            var editMessage = e.Item.FindControl("EditMessage") as Panel;
            var lineDetailDiv = e.Item.FindControl("LinePanel") as Panel;
            var lineValidLabel = e.Item.FindControl("LineValid") as Label;
            var lineStatusLabel = e.Item.FindControl("LineStatus") as Label;
            var resulutOutputPanel = e.Item.FindControl("ResultOutput") as Panel;
            var resultIconImage = e.Item.FindControl("ResultIcon") as Image;

            // Items without a LineValid label, such as header or footer items, have nothing to
            // style and are skipped.
            if (lineValidLabel == null) return;

            // The label text must be an integer, otherwise Convert throws; codes other than 0 to 3
            // fall through the switch and leave the row unstyled.
            var lineValid = Convert.ToInt32(lineValidLabel.Text);
            switch (lineValid)
            {
                // A valid line is counted toward Checks, gets a green "Validated" marker, and its
                // key is recorded for approval without any user choice.
                case 0:
                    // good to go, so check important fields
                    Checks++;
                    if (resultIconImage != null) 
                        resultIconImage.ImageUrl = "~/images/IconCheck.png";
                    if(resulutOutputPanel != null)
                    {
                        resulutOutputPanel.Attributes.Add("style", "color:#060;");
                        
                        // An EditNotes setting of 1 or more turns on the edit-on-approval option.
                        // Keys have the underscore-separated form built in LoadData, with the line
                        // type first.
                        if (Settings.General.EditNotes > 0 && lineKey != null)
                        {
                            var keyArray = lineKey.Text.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                            var id = Convert.ToInt32(keyArray[0]);
                            if (lineStatusLabel != null)
                            {
                                // SOAP and clinical notes not in status "D" get the plain edit
                                // checkbox. The listed treatment and ortho types get the
                                // ortho-notes variant only when an ortho note exists for them.
                                if ((id == (int)EncapsulateType.SoapNote || id == (int)EncapsulateType.ClinicalNote) &&
                                    lineStatusLabel.Text.Trim() != "D")
                                {
                                    AddEditOnApproval(lineKey, editMessage, Convert.ToInt32(lineValidLabel.Text), false);
                                }
                                else if (id == (int) EncapsulateType.TxCompleted ||
                                         id == (int) EncapsulateType.TxPlanned ||
                                         id == (int) EncapsulateType.SoapNote ||
                                         id == (int) EncapsulateType.OrthoVisit ||
                                         id == (int)EncapsulateType.ExtOrtho)
                                {
                                    if (lineStatusLabel.Text.Trim() != "D")
                                    {
                                        // The fifth key segment is the value passed to the ortho
                                        // note lookup; a key with fewer than five segments throws
                                        // here.
                                        var chartTx = Convert.ToInt32(keyArray[4]); // get chart trx
                                        var orthoNotes = _gr.GetNotesInfoByTxAndType(chartTx, NoteType.Ortho);
                                        // Only a real (non-template) first ortho note makes the
                                        // ortho edit option appear.
                                        if (orthoNotes != null && orthoNotes.Count > 0  && orthoNotes[0].IsTemplate == false)
                                        {
                                            AddEditOnApproval(lineKey, editMessage, Convert.ToInt32(lineValidLabel.Text), true);
                                        }
                                    }
                                }
                            }
                        }

                        resulutOutputPanel.Controls.Add(new LiteralControl("Validated"));
                    }

                    // add key to ApprovalKeys control if selected
                    if (lineKey != null) ApprovalKeys.Value += lineKey.Text + ",";

                    // add the key to the form
                    var key = new HiddenField
                    {
                        ID = "ApproveKey",
                    };
                    
                    // The hidden field carries the line's key in the posted form; the repeater's
                    // naming container keeps each item's ApproveKey field distinct.
                    if (lineKey != null)
                    {
                        key.Value = lineKey.Text.ToString(CultureInfo.InvariantCulture);
                    }

                    if (lineDetailDiv != null) lineDetailDiv.Controls.Add(key);

                    break;

                // A warning line is not added to ApprovalKeys; instead the user gets an "Approve?"
                // checkbox holding the key, and client script validateApproveCheckBox handles its
                // clicks.
                case 1: // data warning
                    Warnings++;
                    if (errorMessage != null)
                    {
                        errorMessage.Visible = true; errorMessage.CssClass = "ApproveWarningMsg";
                    }
                    
                    if (resultIconImage != null) resultIconImage.ImageUrl = "~/images/IconWarning.png";
                    if (resulutOutputPanel != null)
                    {
                        resulutOutputPanel.Attributes.Add("style", "color:#C60;");
                        resulutOutputPanel.Controls.Add(new LiteralControl("Warning"));
                    }
                    
                    var cb = new CheckBox
                    {
                        ID = "ApproveKey",
                        CssClass = "CheckBox ApproveWarningCheckBox",
                    };
                    cb.Attributes.Add("onclick", "validateApproveCheckBox(this);");
                    if (lineKey != null) cb.InputAttributes.Add("value", lineKey.Text);

                    var refBox = new Panel { CssClass = "ApproveWarningOptionBox" };
                    refBox.Controls.Add(new LiteralControl("Approve? "));

                    if (errorMessage != null)
                    {
                        errorMessage.Controls.Add(cb);
                        errorMessage.Controls.Add(refBox);
                    }

                    // The edit option for warnings is offered only for treatment and ortho types,
                    // never for plain notes, and only when EditNotes is on and the key label
                    // exists.
                    if (Settings.General.EditNotes <= 0 || lineKey == null) break;
                    var warnKeyArray = lineKey.Text.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    int warnKeyArrayId = Convert.ToInt32(warnKeyArray[0]);
                    // Leaves the case when the type is not one of the five listed, when there is
                    // no status label, or when the status is "D".
                    if ((warnKeyArrayId != (int)EncapsulateType.TxCompleted &&
                         warnKeyArrayId != (int)EncapsulateType.TxPlanned &&
                         warnKeyArrayId != (int)EncapsulateType.SoapNote &&
                         warnKeyArrayId != (int)EncapsulateType.OrthoVisit &&
                         warnKeyArrayId != (int)EncapsulateType.ExtOrtho)
                        || lineStatusLabel == null
                        || !(lineStatusLabel.Text.Trim() != "D"))
                        break;
                    int chartTrx = Convert.ToInt32(warnKeyArray[4]);
                    var notes = _gr.GetNotesInfoByTxAndType(chartTrx, NoteType.Ortho);
                    // No ortho notes, or a template note first, means no edit option.
                    if (notes == null || notes.Count <= 0 || notes[0].IsTemplate != false) break;
                    // The line code passed here is 1, so AddEditOnApproval shows the edit checkbox
                    // disabled.
                    AddEditOnApproval(lineKey, editMessage, Convert.ToInt32(lineValidLabel.Text), true);

                    break;
                
                // An error line is counted and shown in red with its message panel, but gets no
                // key field or checkbox, so it cannot be approved from this page.
                case 2: // error 
                    Errors++;
                    if (errorMessage != null)
                    {
                        errorMessage.Visible = true; errorMessage.CssClass = "ApproveErrMsg";
                    }
                    
                    if (resultIconImage != null)
                        resultIconImage.ImageUrl = "~/images/IconError.png";
                    if (resulutOutputPanel == null) break;
                    resulutOutputPanel.Attributes.Add("style", "color:#900;");
                    resulutOutputPanel.Controls.Add(new LiteralControl("Error"));
                    break;
                    
                // An already checked line is treated like a valid one for approval, with its key
                // recorded and a hidden field added. Its message panel is shown, but no edit
                // option is offered.
                case 3: // checked and approved
                    Checks++;
                    if (errorMessage != null) errorMessage.Visible = true;
                    if (resultIconImage != null) resultIconImage.ImageUrl = "~/images/IconCheck.png";
                    if (resulutOutputPanel != null)
                    {
                        resulutOutputPanel.Attributes.Add("style", "color:#060;");
                        resulutOutputPanel.Controls.Add(new LiteralControl("Checked"));
                    }

                    // add key to ApprovalKeys control if selected
                    if (lineKey != null) ApprovalKeys.Value += lineKey.Text + ",";

                    // add the key to the form
                    var key2 = new HiddenField { ID = "ApproveKey" };
                    // The hidden key field is added even when the key label is missing, but then
                    // it carries no value.
                    if (lineKey != null) key2.Value = lineKey.Text;
                    if (lineDetailDiv != null) lineDetailDiv.Controls.Add(key2);
                    break;
            }
        }

        /// <summary>
        /// Adds an "edit on approval" checkbox holding the line key to the edit panel. With
        /// EditNotes at 2 the box starts checked and the key is written to EditNotesKeys at once.
        /// With other values it starts unchecked and nothing is recorded server-side. The box is
        /// enabled only for valid lines (code 0). Callers must pass a non-null lineKey, because its
        /// Text is read without a check.
        /// </summary>
        private void AddEditOnApproval(Label lineKey, Panel editMessage, int lineValid, bool isOrthoNote) 
        {
            var cb = new CheckBox
            {
                ID = "EditKey",
                CssClass = "CheckBox ApproveWarningCheckBox",
            };
            cb.Attributes.Add("onclick", "editNotesKey(this);");
            cb.InputAttributes.Add("value", lineKey.Text);
            // Example: EditNotes 2 and line code 0 gives a checked, enabled box whose key is
            // already in EditNotesKeys; EditNotes 1 and code 1 gives an unchecked, disabled box.
            cb.Checked = Settings.General.EditNotes == 2;
            cb.Enabled = lineValid == 0;
            if(Settings.General.EditNotes == 2) EditNotesKeys.Value += lineKey.Text + ","; 

            var refBox = new Panel { CssClass = "ApproveWarningOptionBox" };
            refBox.Controls.Add(new LiteralControl(isOrthoNote ? "Edit Ortho Notes on approval?" : "Edit on approval?"));

            if (editMessage != null)
            {
                editMessage.Visible = true;
                editMessage.CssClass = "ApproveEdiNotesSection";
                editMessage.Controls.Add(cb);
                editMessage.Controls.Add(refBox);
            }
        }

        /// <summary>
        /// Turns the posted ApproveCheckBox keys into the repeater's data set. Ortho visit keys are
        /// split off first. Treatment keys are added to pDll and validated as one batch. Note keys
        /// are collected into two lists and checked only for user permissions. Rows are added in
        /// this order: treatments, notes, clinical notes, ortho visits.
        /// </summary>
        private DataSet LoadData()
        {
            var gf = new GeneralFunction();
            var ai = new ApproveItem(UserSettings.PracticeId);

            var notesError = new List<string>();
            var soapNotesError = new List<string>();

            // get a list of all the checked items
            var postData = gf.GetPostData("ApproveCheckBox");

            /* validate all the records */

            // get a list of ortho notes and remove them from the msg
            var orthoVisit = GetOrthoVisitList(postData);

            // GetOrthoVisitList returns a separate, already built list, so removing from postData
            // while looping over it does not disturb the loop; these keys skip the pDll sort and
            // validation.
            foreach (var element in orthoVisit)
            {
                postData.Remove(element);
            }

            // Get result type, site, and surface of each Tx
            var pre = CurrUser.Id;
            // Convert.ToInt16 throws OverflowException if the practice id does not fit in a 16-bit
            // integer.
            var practiceId = Convert.ToInt16(UserSettings.PracticeId);
            var pDll = new PortalDLL(pre, practiceId);

            // Sorted by type, pracId, chartTran, chartLink, transTxLink, and Prio
            var cleanPostData = pDll.SortPostList(postData);

            // removed "doubles"
            var uniqueId = pDll.RemoveRepeatedItemsList(postData, cleanPostData); 

            // In posted keys the segments are type, chart transaction, chart link, practice id and
            // treatment link; a key with fewer than five segments throws IndexOutOfRangeException.
            if (cleanPostData != null)
            {
                foreach (var i in cleanPostData)
                {
                    var arr = i.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    var lineType = Convert.ToInt32(arr[0]);
                    var chartTrx = Convert.ToInt32(arr[1]);
                    var chartLink = Convert.ToInt32(arr[2]);
                    var pracId = Convert.ToInt32(arr[3]);
                    var txId = Convert.ToInt32(arr[4]);
                    switch (lineType)
                    {
                        case (int)EncapsulateType.TxCompleted:
                        case (int)EncapsulateType.TxPlanned:
                            var ds = _gr.GetBridgeTreatments(chartLink);

                            // When a chart link maps to more than one bridge treatment row, each
                            // row's Id is added in place of the chart link. For example, two rows
                            // with Ids 11 and 12 give two Add calls, and a single row gives one
                            // Add using chartLink itself.
                            if (ds.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    pDll.Add(pracId, Convert.ToInt32(dr["Id"]), chartTrx, lineType, txId);
                                }
                            }
                            else
                                pDll.Add(pracId, chartLink, chartTrx, lineType, txId);

                            break;
                        default:
                            break; // do nothing
                    }
                }
            }

            // can't approve notes in Validation because the Procedure is updated
            // after approving Tx
            if (uniqueId != null)
            {
                // Treatment keys from this list are added to pDll as in the loop above. SoapNote
                // and OrthoNote keys go to notesError, and ClinicalNote keys to soapNotesError.
                // Other types are dropped.
                foreach (var i in uniqueId)
                {
                    var arr = i.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    var lineType = Convert.ToInt32(arr[0]);
                    var chartTrx = Convert.ToInt32(arr[1]);
                    var chartLink = Convert.ToInt32(arr[2]);
                    var pracId = Convert.ToInt32(arr[3]);
                    var txId = Convert.ToInt32(arr[4]);
                    switch (lineType)
                    {
                        case (int) EncapsulateType.TxCompleted:
                        case (int) EncapsulateType.TxPlanned:
                            var ds = _gr.GetBridgeTreatments(chartLink);

                            if (ds.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    pDll.Add(pracId, Convert.ToInt32(dr["Id"]), chartTrx, lineType, txId);
                                }
                            }
                            else
                                pDll.Add(pracId, chartLink, chartTrx, lineType, txId);

                            break;
                        
                        case (int)EncapsulateType.SoapNote:
                        case (int)EncapsulateType.OrthoNote:
                            notesError.Add(i);
                            break;

                        case (int)EncapsulateType.ClinicalNote:
                            soapNotesError.Add(i);
                            break;
                    }
                }
            }

            var wasValidated = false;
            // Validation runs only when CheckPractice returns 0; otherwise GetResult is still
            // read, but every treatment row below becomes an error.
            if (_gr.CheckPractice(UserSettings.PracticeId) == 0)
            {
                pDll.Validate();
                wasValidated = true;
            }
            var result = pDll.GetResult();

            var returnDs = new DataSet();
            var table = returnDs.Tables.Add();

            // columns with bindable properites
            table.Columns.Add("Key", typeof (string));
            // Column order must match the value order in each table.Rows.Add call below.
            // ApproveType receives the result code that OnItemBind switches on.
            table.Columns.Add("Description", typeof (string));
            table.Columns.Add("Status", typeof (string));
            table.Columns.Add("Site", typeof (string));
            table.Columns.Add("Detail", typeof (string));
            table.Columns.Add("ApproveType", typeof (int));
            table.Columns.Add("Warning", typeof (string));

            
            /* Process ALL Tx */
            foreach (var i in result)
            {
                // The row key is rebuilt from the result's fields, so its fourth segment is the
                // patient value rather than the posted practice id.
                var lineTypeTx = i.LineType;
                var chartTrx = i.ChartTrx;
                var chartLink = i.ChartLnk;
                var patient = i.Patient;
                var transtxl = i.TrxTreatme2;
                var key = lineTypeTx + "_" + chartTrx + "_" + chartLink + "_" + patient + "_" + transtxl;
                // Takes the first detail row without checking, so an empty result table throws
                // here.
                var dr = _gr.GetLineDetailTreatment(chartTrx, chartLink, lineTypeTx).Tables[0].Rows[0];
                var detail = dr["Description"].ToString().Trim();
                var status = dr["Status"].ToString();
                // IsNotBlank treats "0" as empty. For example, Site "0" and Surface "MO" give "
                // Surf: MO", which Trim turns into "Surf: MO".
                var site = IsNotBlank(dr["Site"].ToString()) ? "Site: " + dr["Site"] : "";
                site += IsNotBlank(dr["Surface"].ToString()) ? " Surf: " + dr["Surface"] : "";
                site = site.Trim();
                var detailCtrl = ai.GetTrxDetail(chartTrx, chartLink, lineTypeTx, UserSettings.NameDisplayFormat, transtxl);
                var html = gf.ConvertControlToHtml(detailCtrl);
                string resultMessage;

                // The checks run in a fixed order: a missing chart link is an error first. Next, a
                // validated result with a non-zero ResultId supplies its own type and warning. An
                // unvalidated run is an error for the inactive practice, and anything left over is
                // an "Unknown Error".
                if (dr["ChartLnk"].ToString() == "")
                {
                    lineTypeTx = 2; // set to an error (only when it is completly broken)
                    detail = "Invalid Procedure Code";
                    resultMessage = "The Treatment selected is either already approved or invalid.";
                }
                else if (wasValidated && i.ResultId != 0)
                {
                    lineTypeTx = i.ResultType;
                    resultMessage = i.Warning;
                }
                else if (wasValidated == false)
                {
                    lineTypeTx = 2; // check if validation was successful
                    resultMessage = "The current Practice selected is inactive.";
                }
                else
                {
                    lineTypeTx = 2; // check if validation was successful
                    resultMessage = "Unknown Error";
                }

                table.Rows.Add(key, detail, status, site, html, lineTypeTx, resultMessage);
            }

            /* Process all Ortho Notes */
            foreach (var key in notesError)
            {
                // Each note row starts as valid (0) with no message and becomes an error only if
                // the user's ApproveNotes permission for the note's author is -1 or 0.
                var lineKey = key;
                var arr = lineKey.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                var chartTrx = Convert.ToInt32(arr[1]);
                var dr = _gr.GetLineDetailNote(chartTrx, UserSettings.PracticeId).Tables[0].Rows[0];
                var ctl = ai.GetNoteDetail(chartTrx, UserSettings.NameDisplayFormat);
                // Reads ai.Text right after GetNoteDetail has run for this chart transaction; the
                // trimmed result uses the page's width and font size constants.
                var detail = dr["Description"].ToString().Trim() + " - " + ai.Text;
                var detailTrim = gf.TrimString(detail, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
                var status = dr["Status"].ToString().Trim();
                var site = IsNotBlank(dr["Site"].ToString()) ? "Site: " + dr["Site"] : "";
                var html = gf.ConvertControlToHtml(ctl);
                var lineTypeOrtho = 0;
                var resultMessageOrtho = ""; 
                var entryUserId = int.Parse(dr["EntryUserId"].ToString());
                var canApprove = _gr.GetCanApprove(CurrUser.Id, entryUserId);
                
                // A value of -1 means a restricted approval. The message names the author's
                // provider type and, when present, the group. For example, a type with an empty
                // group gives the "not assigned to a Provider Group" wording, and no type row
                // keeps the non-provider wording.
                if (int.Parse(canApprove["ApproveNotes"].ToString()) == -1)
                {
                    var group = _gr.GetProvTypeGroup(entryUserId);
                    var message = "Restricted Approval: User cannot approve work for non-providers.";

                    if (group != null && group.Tables.Count > 0 && group.Tables[0].Rows.Count > 0)
                    {
                        var type = group.Tables[0].Rows[0]["TypeCode"].ToString();
                        var pgroup = group.Tables[0].Rows[0]["PGroup"].ToString();

                        if (type.Trim().Length > 0)
                        {
                            if (pgroup.Trim().Length > 0)
                            {
                                message = "Restricted Approval: User cannot approve work for Type " + type +
                                          ", Group " + pgroup + " providers.";
                            }
                            else
                            {
                                message = "Restricted Approval: User cannot approve work for Type " + type +
                                          " providers who are not assigned to a Provider Group.";
                            }
                        }

                    }

                    lineTypeOrtho = 2;
                    resultMessageOrtho = message;
                }
                else if (Convert.ToInt32(canApprove["ApproveNotes"]) == 0)
                {
                    lineTypeOrtho = 2;
                    resultMessageOrtho = "The user does not have permission to approve Notes.";
                }

                table.Rows.Add(key, detailTrim, status, site, html, lineTypeOrtho, resultMessageOrtho);
            }

            /* Process all SOAP Notes */
            foreach (var key in soapNotesError)
            {
                // Same permission checks as the note loop, but detail comes from the SOAP lookups,
                // and the 0 case names SOAP Notes in its message.
                var lineKey = key;
                var arr = lineKey.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                var chartTrx = Convert.ToInt32(arr[1]);
                var dr = _gr.GetLineDetailSoapNote(chartTrx, UserSettings.PracticeId).Tables[0].Rows[0];
                var ctl = ai.GetSoapDetail(chartTrx, UserSettings.NameDisplayFormat);
                var detail = dr["Description"].ToString().Trim() + " - " + ai.Text;
                var detailTrim = gf.TrimString(detail, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
                var status = dr["Status"].ToString().Trim();
                var site = IsNotBlank(dr["Site"].ToString()) ? "Site: " + dr["Site"] : "";
                var html = gf.ConvertControlToHtml(ctl);
                var lineTypeSoapNote = 0;
                var resultMessageSoapNote = "";
                var entryUserId = int.Parse(dr["EntryUserId"].ToString());
                var canApprove = _gr.GetCanApprove(CurrUser.Id, entryUserId);

                if (int.Parse(canApprove["ApproveNotes"].ToString()) == -1)
                {
                    var group = _gr.GetProvTypeGroup(entryUserId);
                    var message = "Restricted Approval: User cannot approve work for non-providers.";

                    if (group != null && group.Tables.Count > 0 && group.Tables[0].Rows.Count > 0)
                    {
                        var type = group.Tables[0].Rows[0]["TypeCode"].ToString();
                        var pgroup = group.Tables[0].Rows[0]["PGroup"].ToString();

                        if (type.Trim().Length > 0)
                        {
                            if (pgroup.Trim().Length > 0)
                            {
                                message = "Restricted Approval: User cannot approve work for Type " + type +
                                          ", Group " + pgroup + " providers.";
                            }
                            else
                            {
                                message = "Restricted Approval: User cannot approve work for Type " + type +
                                          " providers who are not assigned to a Provider Group.";
                            }
                        }

                    }

                    lineTypeSoapNote = 2;
                    resultMessageSoapNote = message;
                }
                else if (Convert.ToInt32(canApprove["ApproveNotes"]) == 0)
                {
                    lineTypeSoapNote = 2;
                    resultMessageSoapNote = "The user does not have permission to approve SOAP Notes.";
                }

                table.Rows.Add(key, detailTrim, status, site, html, lineTypeSoapNote, resultMessageSoapNote);
            }

            /* Display errors and if any approved */
            foreach (var element in orthoVisit)
            {
                // Ortho visit rows are not validated by pDll. They fail only when ApproveOrthoV is
                // 0, carry a fixed description and an empty site, and use practice 0 for their
                // lookups.
                var arr = element.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                var chartTrx = Convert.ToInt32(arr[1]);
                var dr = _gr.GetLineDetailOrthoVisit(chartTrx, 0).Tables[0].Rows[0];
                var status = dr["Status"].ToString();
                var html = gf.ConvertControlToHtml(ai.GetOrthoVisitDetail(chartTrx, 0, UserSettings.NameDisplayFormat));
                var lineTypeOV = 0;
                var resultMessageOV = "";
                var entryUserId = int.Parse(dr["EntryUserId"].ToString());
                var canApprove = _gr.GetCanApprove(CurrUser.Id, entryUserId);
                if (Convert.ToInt32(canApprove["ApproveOrthoV"]) == 0)
                {
                    lineTypeOV = 2;
                    resultMessageOV = "The user does not have permission to approve Ortho Visits.";
                }

                table.Rows.Add(element, "***Ortho Visit***", status, "", html, lineTypeOV, resultMessageOV);
            }

            return returnDs;
        }

        // get a list of all notes marked as ortho
        private static List<string> GetOrthoVisitList(IEnumerable<string> postList)
        {
            // Splits each key on underscores, parses the first segment as the line type and keeps
            // only OrthoVisit and ExtOrtho keys; a key whose first segment is not numeric throws.
            return (from i in postList select new { key = i, arr = i.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries) } into @t select new { @t, lineType = Convert.ToInt32(@t.arr[0]) } into o where o.lineType == (int)EncapsulateType.OrthoVisit || o.lineType == (int)EncapsulateType.ExtOrtho select o.@t.key).ToList();
        }

        /// <summary>
        /// Null, empty and "0" all count as blank.
        /// </summary>
        private bool IsNotBlank(string input)
        {
            return !string.IsNullOrEmpty(input) && input != "0";
        }

        public void ContButton_Checked_OnClick(object sender, EventArgs e)
        {
            // Set the info to the session to be used in the edit notes
            WebSession.SetSession("EditNotesFor", "Appt");
            
            // Edit requests win. Any key in EditNotesKeys goes to EditNotes.aspx. Otherwise, any
            // approval key goes to ApptApprove2.aspx. With no keys the user goes back to
            // ReturnPage. The startup script then posts the form through PostRedirectButton to the
            // chosen URL.
            PostRedirectButton.PostBackUrl = EditNotesKeys.Value.Length > 0 ? "EditNotes.aspx?pUser=" + _encodedPrvId :
                ApprovalKeys.Value.Length > 0 ? "ApptApprove2.aspx?pUser=" + _encodedPrvId : ReturnPage;

            ClientScript.RegisterStartupScript(GetType(), "postBack", "doCrossPostBack();", true);
        }

        public string ReturnPage
        {
            // Falls back to default.aspx when no return page is stored, and makes sure the URL
            // asks for a refresh. For example, "a.aspx?PageRefresh=0" becomes
            // "a.aspx?PageRefresh=1", "a.aspx" becomes "a.aspx?PageRefresh=1", "a.aspx?x=2"
            // becomes "a.aspx?x=2&PageRefresh=1", and a URL already holding PageRefresh=1 is
            // returned unchanged.
            get
            {
                var fps = new FPSession();
                var retPage = fps.GetSession("ReturnPage");

                if (retPage == null || retPage.ToString() == "")
                    return (ResolveClientUrl("~/default.aspx"));

                var returnPage = retPage;

                if (returnPage.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                    returnPage = returnPage.Replace("PageRefresh=0", "PageRefresh=1");
                else if (returnPage.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                {
                    if (returnPage.IndexOf("?", StringComparison.Ordinal) == -1)
                        returnPage += "?PageRefresh=1";
                    else
                        returnPage += "&PageRefresh=1";
                }
                return returnPage;
            }
        }
    }
}
