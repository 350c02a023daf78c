/*
 * Builds the assistant's final check of items a provider marked for approval and lets the
 * assistant pass validated ones on. Page_Load reads the provider id from the pUser query value. It
 * then calls LoadList, and LoadData turns each posted ApproveCheckBox key into one DataTable row
 * carrying a validity code: 0 passed, 1 warning, 2 error. The per-type Add*Rows methods set that
 * code from the user's approval settings. Binding the table fires OnItemBind for each item, which
 * tallies the counters, builds the approve, edit-notes and delete-on-approval controls, and fills
 * the ApprovalKeys and EditNotesKeys lists. ContButton_Checked_OnClick then uses those lists to
 * choose the next page.
 */
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using static FacultyModule.Code.Services.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WebUserLib;
using LibraryName = Library.TELLELINEnvironment;
using FacultyModule.Code.Enums;
using NoteType = FacultyModule.Code.Enums.NoteType;

namespace FacultyModule.iPad
{
    /// <summary>
    /// This class loads a list of Provider approved items, and allows the Assistant to either finalize approval on checked/validated items or return back to the Provider Approval page to recheck.
    /// </summary>
    public partial class ProviderApprove : BasePage
    {
        /// <summary>
        /// These two values are passed together to _gf.TrimString, and only to shorten note and
        /// SOAP note descriptions before display.
        /// </summary>
        private const int DESCRIPTION_TEXT_WIDTH = 700;
        private const int FONT_SIZE = 18;
        /// <summary>
        /// OnItemBind is the only code that raises these counters, one per bound item according to
        /// its validity code. LoadList reads Checks and Warnings only after DataBind has run. Web
        /// Forms builds a new page instance for each request, so they start at zero every time.
        /// </summary>
        public int Checks;
        public int Warnings;
        public int Errors;
        public int ChecksEdits;

        /// <summary>
        /// _prvId is the decoded provider id that is passed to UserApproveSettings. _encodedPrvId
        /// is kept exactly as received so it can be forwarded unchanged as pUser to the next page.
        /// </summary>
        int _prvId;
        private string _encodedPrvId;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This is to disable back button /cache
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // Setting the expiry one second in the past makes any copy a browser or proxy might
            // hold already stale.
            Response.Cache.SetExpires(DateTime.Now.AddSeconds(-1));
            Response.Cache.SetNoStore();

            try
            {
                // Both a missing value and one that does not decode to a whole number are caught
                // below. Response.Redirect ends the request in either case, so LoadList is never
                // reached without a parsed id.
                _encodedPrvId = Request.QueryString["pUser"];
                _prvId = Int32.Parse(_gf.Base64Decode(_encodedPrvId));
            }
            catch (NullReferenceException)
            {
                Response.Redirect("~/HTML404.htm");
            }
            catch (FormatException)
            {
                Response.Redirect("~/HTML404.htm");
            }

            // The logout timer starts when the body loads and gets the configured logout time and
            // the base address. Any click on the body resets it.
            HtmlBody.Attributes.Add("onload", "logOutTimer(" + Settings.General.LogoutTime + ",'" + LibraryName.GetBaseAddress(null) + "')");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            // LoadList has no postback guard, so the list is rebuilt and OnItemBind refills the
            // hidden key lists on every request. This happens before any button click handler
            // runs.
            LoadList();
        }

        /// <summary>
        /// Will set the buttons according to the validation status, reload data, and then stuff data into Approval List.
        /// </summary>
        public void LoadList()
        {
            // DataBind makes OnItemBind run for each row, and that is what fills Checks and
            // Warnings before the button state is chosen below.
            DataSet ds = LoadData();
            ApprovalList.DataSource = ds;
            ApprovalList.DataBind();

            // At least one validated item enables the continue button outright. With only warnings
            // it is enabled on the server but rendered disabled. With only errors, or an empty
            // list, it is disabled.
            if (Checks > 0)
            {
                ContButton_Checked.Enabled = true;
            }
            else if (Warnings > 0)
            {
                ContButton_Checked.Enabled = true;


                // Unlike the last branch, Enabled stays true here and only the rendered HTML
                // carries disabled. The browser shows the button off while the server control is
                // still enabled.
                ContButton_Checked.Attributes.Add("disabled", "disabled");
            }
            else
            {
                ContButton_Checked.Enabled = false;
            }
        }

        /// <summary>
        /// Called by loadList()
        /// Loads a dataset that contains the following:
        /// Key
        /// Description
        /// Status
        /// Site
        /// Detail
        /// Validation State
        /// Error/Warning Message
        /// Form Code
        /// </summary>
        /// <returns>Returns the DataSet containing the Approval List data.</returns>
        private DataSet LoadData()
        {
            // One ApproveItem instance is shared by all the Add*Rows methods that LoadData calls
            // below.
            var approveItem = new ApproveItem(UserSettings.PracticeId);
            var name = _gf.GetPostData("ApproveCheckBox");
            var notes = new List<string>();
            var soapNotes = new List<string>();
            var forms = new List<string>();
            var findings = new List<string>();
            var perio = new List<string>();
            var letter = new List<string>();

            int userId = CurrUser.Id;
            var pid = Convert.ToInt16(UserSettings.PracticeId);
            var portalDll = new PortalDLL(userId, pid);

            // Ortho visit keys are taken out of the posted list before sorting, so neither list
            // below sees them. Only AddOrthoVisits handles them, at the end of LoadData.
            var orthoVisitList = GetOrthoVisitList(name);
            foreach (string key in orthoVisitList)
            {
                name.Remove(key);
            }


            // SortPostList and RemoveRepeatedItemsList both start from the posted keys. The
            // ordered list below adds only treatments and findings, while the preProcessed list is
            // split by every line type.
            var orderedPostsList = portalDll.SortPostList(name);
            var preProcessed = portalDll.RemoveRepeatedItemsList(name, orderedPostsList);
            if (orderedPostsList != null)
            {
                foreach (string line in orderedPostsList)
                {
                    var key = new ItemKeys(line);

                    switch (key.LineType)
                    {
                        case LineType.Treatment:
                            var bridgeTreatmentsDs = _gr.GetBridgeTreatments(key.ChartLnkId);
                            //if a treatment has more than one link, then it is divided by the system and saved as multiple treatments.
                            if (bridgeTreatmentsDs.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow row in bridgeTreatmentsDs.Tables[0].Rows)
                                {
                                    // Each bridge row becomes its own validation entry, with the
                                    // row Id in place of the link id. For example, a link with
                                    // three bridge rows adds three entries that share line id,
                                    // patient and TrxTreatme2.
                                    portalDll.Add(key.PatientId, Convert.ToInt32(row["Id"]), key.LineId, key.LineTypeId, key.TrxTreatme2);
                                }
                            }
                            else
                            {
                                portalDll.Add(key.PatientId, key.ChartLnkId, key.LineId, key.LineTypeId, key.TrxTreatme2);
                            }
                            break;
                        case LineType.Finding:
                            //for a condition/findings, if more than one site, letter or color, then they are divided by the system and saved as multiple findings
                            var bridgeFindingsDs = _gr.GetBridgeTreatments(key.ChartLnkId);
                            if (bridgeFindingsDs.Tables[0].Rows.Count > 1)
                            {
                                // A posted finding key with line id 120, link 55, patient 9 and
                                // TrxTreatme2 300, whose link has bridge rows 56 and 57, turns
                                // into two finding keys. They end in _120_56_9_300 and
                                // _120_57_9_300, and AddFindingsRows later reads 56 and 57 as
                                // their bridge id.
                                findings.AddRange(bridgeFindingsDs.Tables[0].Rows.Cast<DataRow>().Select(row => key.LineTypeId + "_" + key.LineId + "_" + row["Id"] + "_" + key.PatientId + "_" + key.TrxTreatme2));
                            }
                            else
                            {
                                findings.Add(line);
                            }
                            break;
                    }
                }
            }

            // Notes, SOAP notes, forms, perio exams and letters are sorted into their own lists
            // here for the Add*Rows methods. Treatments and findings from this list are handled in
            // the same way as in the loop above.
            if (preProcessed != null)
            {
                foreach (string line in preProcessed)
                {
                    var key = new ItemKeys(line);
                    switch (key.LineType)
                    {
                        case LineType.Note:
                            notes.Add(line);
                            break;
                        case LineType.SoapNote:
                            soapNotes.Add(line);
                            break;
                        case LineType.Treatment:
                            //for a treatment, if more than one link, then they are divided by the system and saved as multiple treatments.
                            var bridgeTreatmentsDs = _gr.GetBridgeTreatments(key.ChartLnkId);
                            if (bridgeTreatmentsDs.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow row in bridgeTreatmentsDs.Tables[0].Rows)
                                {
                                    portalDll.Add(key.PatientId, Convert.ToInt32(row["Id"]), key.LineId, key.LineTypeId, key.TrxTreatme2);
                                }
                            }
                            else
                            {
                                portalDll.Add(key.PatientId, key.ChartLnkId, key.LineId, key.LineTypeId, key.TrxTreatme2);
                            }
                            break;
                        case LineType.Finding:
                            //for a condition/findings, if more than one site, letter or color, then they are divided by the system and saved as multiple findings
                            var bridgeFindingsDs = _gr.GetBridgeTreatments(key.ChartLnkId);
                            if (bridgeFindingsDs.Tables[0].Rows.Count > 1)
                            {
                                findings.AddRange(bridgeFindingsDs.Tables[0].Rows.Cast<DataRow>().Select(row => key.LineTypeId + "_" + key.LineId + "_" + row["Id"] + "_" + key.PatientId + "_" + key.TrxTreatme2));
                            }
                            else
                            {
                                findings.Add(line);
                            }
                            break;
                        case LineType.Form:
                            forms.Add(line);
                            break;
                        case LineType.Perio:
                            perio.Add(line);
                            break;
                        case LineType.Letter:
                            letter.Add(line);
                            break;
                    }
                }
            }

            //Sets up a collection with data with the shorthdand mention of treatments as TxTreatment class.
            bool practiceActive = false;
            // The validation service runs only when CheckPractice returns 0. In any other case
            // practiceActive stays false and every treatment row below becomes an error.
            if (_gr.CheckPractice(UserSettings.PracticeId) == 0)
            {
                portalDll.Validate();
                practiceActive = true;
            }
            // GetResult is read even when Validate was skipped, so the treatment loop still runs,
            // but each row takes the inactive-practice or invalid-code branch.
            var treatments = portalDll.GetResult();

            // These settings, for the current user and the decoded provider, decide permission for
            // every non-treatment row. Treatment rows are judged by the validation result instead.
            var approveSettings = new UserApproveSettings(CurrUser.Id, _prvId);


            // This is a schema for the table below
            DataTable dt = new DataTable();
            // ApproveType holds the validity code that OnItemBind switches on. Data is used only
            // by forms, to carry the form code.
            dt.Columns.Add("Key", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("Site", typeof(string));
            dt.Columns.Add("Detail", typeof(string));
            dt.Columns.Add("ApproveType", typeof(int));
            dt.Columns.Add("Warning", typeof(string));
            dt.Columns.Add("Data", typeof(string));

            foreach (var TxT in treatments)
            {
                var lineType = TxT.LineType;
                var trx = TxT.ChartTrx;
                var lnk = TxT.ChartLnk;
                var pat = TxT.Patient;
                var trxTreatme2 = TxT.TrxTreatme2;
                // The row key is rebuilt from the validation result in the same five-part layout
                // as the posted keys, so ItemKeys in OnItemBind can parse it.
                var key = lineType + "_" + trx + "_" + lnk + "_" + pat + "_" + trxTreatme2;
                // Rows[0] assumes the treatment detail query returns at least one row for this
                // transaction and link.
                DataRow row = _gr.GetLineDetailTreatment(Convert.ToInt32(trx), Convert.ToInt32(lnk), Convert.ToInt32(lineType)).Tables[0].Rows[0];
                string description = row["Description"].ToString().Trim();
                string status = row["Status"].ToString();
                // IsNotBlank treats "0" as empty. Site 3 with Surface MO gives "Site: 3 Surf: MO",
                // while Site 0 with Surface MO gives " Surf: MO", which is trimmed to "Surf: MO".
                string site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";
                site += IsNotBlank(row["Surface"].ToString()) ? " Surf: " + row["Surface"] : "";
                site = site.Trim();
                string detail = _gf.ConvertControlToHtml(approveItem.GetTrxDetail(trx, lnk, lineType, UserSettings.NameDisplayFormat, trxTreatme2));


                int valid;
                string warning;
                if (row["ChartLnk"].ToString() == "")
                {
                    // The branches are checked in order. An empty ChartLnk becomes an error even
                    // in an active practice with a validation result.
                    valid = 2;
                    description = "Invalid Procedure Code";
                    warning = "The Treatment selected is either already approved or invalid.";
                }
                else if (practiceActive && TxT.ResultId != 0)
                {
                    // Check to see if validation service has definable warnings
                    valid = TxT.ResultType;
                    warning = TxT.Warning;
                }
                else if (!practiceActive)
                {
                    valid = 2;
                    warning = "The current Practice selected is inactive.";
                }
                else
                {
                    // This is reached only when the practice is active but the validation result
                    // has ResultId 0.
                    valid = 2;
                    warning = "Unknown Error";
                }

                dt.Rows.Add(key, description, status, site, detail, valid, warning, "");
            }

            // The append order sets the display order: treatments first, then notes, SOAP notes,
            // forms, findings, perio, letters, and ortho visits last.
            dt = AddNotesRows(dt, notes, approveItem, approveSettings);
            dt = AddSoapNotesRows(dt, soapNotes, approveItem, approveSettings);
            dt = AddFormsRows(dt, forms, approveItem, approveSettings);
            dt = AddFindingsRows(dt, findings, approveItem, approveSettings);
            dt = AddPerioRows(dt, perio, approveItem, approveSettings);
            dt = AddLetterRows(dt, letter, approveItem, approveSettings);
            dt = AddOrthoVisits(dt, orthoVisitList, approveItem, approveSettings);

            return new DataSet { Tables = { dt } };
        }

        /// <summary>
        /// Called by loadData(). 
        /// Adds rows for notes in dataset.
        /// </summary>
        /// <param name="tbl">The dataset being supplied containing </param>
        /// <returns>returns the dataset containing the Provider Approved Tx and the Provider Approved Notes</returns>
        private DataTable AddNotesRows(DataTable tbl, IEnumerable<string> notes, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string note in notes)
            {
                // The second key segment is the note id, and the other segments are not used here.
                int noteId = Convert.ToInt32(note.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                DataRow row = _gr.GetLineDetailNote(noteId, UserSettings.PracticeId).Tables[0].Rows[0];
                Table innerTable = approveItems.GetNoteDetail(noteId, UserSettings.NameDisplayFormat);

                // ApproveItem.Text is appended after a dash, and the result is then shortened by
                // TrimString using the class's width and font-size constants.
                string description = row["Description"].ToString().Trim() + " - " + approveItems.Text;
                description = _gf.TrimString(description, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);

                string status = row["Status"].ToString().Trim();
                string site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";
                string detail = _gf.ConvertControlToHtml(innerTable);

                int valid = 0;
                string warning = "";
                // The provider check always comes first, so a row fails with ProviderErrorMessage
                // even when the Notes permission is granted.
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (!approveSettings.Notes)
                {

                    valid = 2;
                    
                    warning = "The user does not have permission to approve Notes.";
                }


                // An empty string fills the Data column, because only form rows carry a form code.
                tbl.Rows.Add(note, description, status, site, detail, valid, warning, "");
            }
            return tbl;
        }

        /// <summary>
        /// Called by loadData(). 
        /// Adds rows for soapNotes in dataset.
        /// </summary>
        /// <param name="tbl">The dataset being supplied containing </param>
        /// <param name="soapNotes"></param>
        /// <param name="approveItems"></param>
        /// <returns></returns>
        private DataTable AddSoapNotesRows(DataTable tbl, IEnumerable<string> soapNotes, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string soapNote in soapNotes)
            {
                // The SOAP note id comes from the second key segment, in the same way as for plain
                // notes.
                int soapNoteId = Convert.ToInt32(soapNote.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                DataRow row = _gr.GetLineDetailSoapNote(soapNoteId, UserSettings.PracticeId).Tables[0].Rows[0];
                Table innerTable = approveItems.GetSoapDetail(soapNoteId, UserSettings.NameDisplayFormat);


                string description = row["Description"].ToString().Trim() + " - " + approveItems.Text;
                description = _gf.TrimString(description, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
                string status = row["Status"].ToString().Trim();
                string site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";
                string detail = _gf.ConvertControlToHtml(innerTable);

                int valid = 0;
                string warning = "";
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (!approveSettings.Notes)
                {
                    // SOAP notes are gated by the same Notes permission as plain notes; only the
                    // message differs.
                    valid = 2;

                    warning = "The user does not have permission to approve SOAP Notes.";
                }

                // Only seven values are given, so the Data column of this row is left at its
                // default DBNull.
                tbl.Rows.Add(soapNote, description, status, site, detail, valid, warning);
            }
            return tbl;
        }

        /// <summary>
        /// Called by loadData() 
        /// Adds rows for forms in dataset
        /// </summary>
        /// <param name="tbl">The dataset being supplied containing </param>
        /// <param name="forms"></param>
        /// <param name="approveItems"></param>
        /// <param name="approveSettings"></param>
        /// <returns></returns>
        private DataTable AddFormsRows(DataTable tbl, IEnumerable<string> forms, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string form in forms)
            {
                // The form key's second segment selects the classic form. Its row supplies the
                // form code, patient form id and patient id used for pre-approval and for the
                // delete prompts.
                int formId = Convert.ToInt32(form.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                DataRow row = _gr.GetLineDetailClassicForm(formId).Tables[0].Rows[0];
                var formCode = row["FormCode"].ToString();
                int patFormId = Convert.ToInt32(row["PForm"]);
                int patientId = Convert.ToInt32(row["Patient"]);
                string description = row["Description"].ToString().Trim();
                var detail = _gf.ConvertControlToHtml(approveItems.GetClassicFormDetail(formId, UserSettings.NameDisplayFormat));

                int valid = 0;
                string warning = "";
                // Forms are also gated by the Notes permission. PreApproveForms is called only
                // when both the provider check and the Notes check pass.
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (!approveSettings.Notes)
                {

                    valid = 2;
                    warning = "The user does not have permission to approve Forms.";
                }
                else
                {
                    int responses;
                    // The return value says whether the user may approve every item in the form.
                    // The responses out value counts required questions left unanswered.
                    int allowed = _gr.PreApproveForms(formCode, patFormId, patientId, CurrUser.Id, out responses);
                    if (allowed == 0)
                    {
                        valid = 2;
                        warning = "The user does not have permission to approve some items in the Form.";
                    }
                    else if (_formPatients.Contains(patientId))
                    {
                        // _formPatients holds each patient whose form was processed earlier in
                        // this request, so a second form for the same patient becomes an error.
                        valid = 2;
                        warning = "Only one form per patient can be approved at a time.";
                    }
                    // Unanswered questions only downgrade a row that is still valid to a warning.
                    // A row that already has an error keeps its error message.
                    if (valid == 0 && responses > 0)
                    {
                        valid = 1;
                        warning = "There are required questions on this form that have not been answered.";
                    }
                }

                // The patient is recorded whatever the outcome. If patient 9's first form fails
                // for missing permission, a later form for patient 9 that PreApproveForms allows
                // still gets the one-form-per-patient error.
                _formPatients.Add(patientId);


                // The form code goes in the Data column. OnItemBind takes the form code for the
                // delete prompts from the LineData hidden field.
                tbl.Rows.Add(form, description, "", "", detail, valid, warning, formCode);
            }
            return tbl;
        }

        /// <summary>
        /// Called by loadData()
        /// Adds rows for findings in dataset
        /// </summary>
        /// <param name="tbl"></param>
        /// <param name="findings"></param>
        /// <param name="approveItems"></param>
        /// <param name="approveSettings"></param>
        /// <returns></returns>
        private DataTable AddFindingsRows(DataTable tbl, IEnumerable<string> findings, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string line in findings)
            {
                string[] key = line.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int finId = Convert.ToInt32(key[1]);
                int bdTreatme = Convert.ToInt32(key[2]);
                DataRow row = _gr.GetLineDetailFinding(finId, bdTreatme, 0).Tables[0].Rows[0];
                string description = row["Description"].ToString().Trim();
                string status = row["Status"].ToString();
                string site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";
                site += IsNotBlank(row["Surface"].ToString()) ? " Surf: " + row["Surface"] : "";
                site = site.Trim();
                string detail = _gf.ConvertControlToHtml(approveItems.GetFindingDetail(finId, bdTreatme, 0, UserSettings.NameDisplayFormat));

                int valid = 0;
                string warning = "";
                // The status decides which permission is needed: A needs ConditionalTreatments, E
                // needs ExistingTreatments, and D needs both. For example, a D finding with only
                // ConditionalTreatments is an error. Any other status passes once the provider
                // check does.
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (status == "A" && !approveSettings.ConditionalTreatments)
                {
                    valid = 2;
                    warning = "The user does not have permission to approve Conditions.";
                }
                else if (status == "E" && !approveSettings.ExistingTreatments)
                {
                    valid = 2;
                    warning = "The user does not have permission to approve Findings.";
                }
                else if (status == "D")
                {
                    if (!approveSettings.ConditionalTreatments || !approveSettings.ExistingTreatments)
                    {
                        valid = 2;
                        warning = "The user does not have permission to approve Findings/Conditions.";
                    }
                }

                // Seven values are given, so Data stays DBNull for findings.
                tbl.Rows.Add(line, description, status, site, detail, valid, warning);
            }
            return tbl;
        }

        /// <summary>
        /// Called by loadData()
        /// Adds rows for perio in dataset
        /// </summary>
        /// <param name="tbl"></param>
        /// <param name="perio"></param>
        /// <param name="approveItems"></param>
        /// <param name="approveSettings"></param>
        /// <returns></returns>
        private DataTable AddPerioRows(DataTable tbl, IEnumerable<string> perio, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string ix in perio)
            {
                int perioId = Convert.ToInt32(ix.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                // The description is the only column taken from the perio detail row; status and
                // site stay empty.
                string description = _gr.GetLineDetailPerio(perioId).Tables[0].Rows[0]["Description"].ToString().Trim();

                // GetPerioDetail receives this flag by reference, so it starts true and only a
                // false written back by that call marks the exam incomplete.
                bool examComplete = true;
                string detail = _gf.ConvertControlToHtml(approveItems.GetPerioDetail(perioId, UserSettings.NameDisplayFormat, ref examComplete));

                int valid = 0;
                string warning = "";
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (!approveSettings.Perio)
                {
                    valid = 2;
                    warning = "The user does not have permission to approve Perio Charts.";
                }
                else if (!examComplete)
                {
                    // An incomplete exam is only a warning, and it is reported only after both
                    // permission checks pass.
                    valid = 1;
                    warning = "This perio exam is marked incomplete.";
                }

                tbl.Rows.Add(ix, description, "", "", detail, valid, warning);
            }
            return tbl;
        }

        /// <summary>
        /// Adds one row per letter key. The id comes from segment 1, and the row is gated by the
        /// provider check and then the Letter permission. Status, site and Data stay empty.
        /// </summary>
        private DataTable AddLetterRows(DataTable tbl, IEnumerable<string> letter, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string ix in letter)
            {
                int letterId = Convert.ToInt32(ix.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                string description = _gr.GetLineDetailLetter(letterId).Tables[0].Rows[0]["Description"].ToString().Trim();
                string detail = _gf.ConvertControlToHtml(approveItems.GetLetterDetail(letterId, UserSettings.NameDisplayFormat));

                int valid = 0;
                string warning = "";
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (!approveSettings.Letter)
                {
                    valid = 2;
                    warning = "The user does not have permission to approve Letters.";
                }


                tbl.Rows.Add(ix, description, "", "", detail, valid, warning);
            }
            return tbl;
        }

        /// <summary>
        /// Adds the ortho visit keys that LoadData removed from the posted list. Each row uses a
        /// fixed description, the visit's status, and the provider and OrthoVisits permission
        /// checks.
        /// </summary>
        private DataTable AddOrthoVisits(DataTable tbl, IEnumerable<string> orthoVisits, ApproveItem approveItems, UserApproveSettings approveSettings)
        {
            foreach (string se in orthoVisits)
            {
                int orthoVistId = Convert.ToInt32(se.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                string status = _gr.GetLineDetailOrthoVisit(orthoVistId, 0).Tables[0].Rows[0]["Status"].ToString();
                string detail = _gf.ConvertControlToHtml(approveItems.GetOrthoVisitDetail(orthoVistId, 0, UserSettings.NameDisplayFormat));

                int valid = 0;
                string warning = "";
                if (!approveSettings.Provider)
                {
                    valid = 2;
                    warning = approveSettings.ProviderErrorMessage;
                }
                else if (!approveSettings.OrthoVisits)
                {
                    valid = 2;
                    warning = "The user does not have permission to approve Ortho Visits.";
                }

                // Every ortho visit row gets the same fixed description, and only the status comes
                // from the visit.
                tbl.Rows.Add(se, "***Ortho Visit***", status, "", detail, valid, warning);
            }
            return tbl;
        }

        /// <summary>
        /// Keeps the keys whose first segment, parsed as an integer, is 14 or 15; these are the
        /// keys LoadData treats as ortho visits. A key whose first segment is not numeric makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private static List<string> GetOrthoVisitList(IEnumerable<string> postList)
        {
            return postList.Select(key => new { key, token = key.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries) })
                .Select(b => new { b, lineType = Convert.ToInt32(b.token[0]) }).Where(b => b.lineType == 14 || b.lineType == 15)
                .Select(b => b.b.key).ToList();
        }

        /// <summary>
        /// Called by OnItemBind(), ValidateData().
        /// Checks to make sure a datarow contains content. Used to make sure output isn't null later.
        /// </summary>
        /// <param name="input">A row of data in a dataset</param>
        /// <returns>Returns true if row has content. Returns false if row is empty.</returns>
        private bool IsNotBlank(string input)
        {
            // Null, the empty string and "0" all count as blank. For example, IsNotBlank("0") is
            // false, so a site of 0 adds no "Site:" label.
            return !string.IsNullOrEmpty(input) && input != "0";
        }

        /// <summary>
        /// Handles on click event call for repeater. 
        /// Having an OnItemBind() eliminates need for messy OnItemDataBound() which is laden with call for FindControl.
        /// OnItemBind() deals with assisting on populating the item row with the correct formating.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnItemBind(Object sender, RepeaterItemEventArgs e)
        {
            // Every control lookup may return null, and each one is checked before use. An item
            // with no LineValid label skips everything below.
            var lineKey = e.Item.FindControl("LineKey") as Label;
            var errorMessage = e.Item.FindControl("ErrorMessage") as Panel;
            var editMessage = e.Item.FindControl("EditMessage") as Panel;
            var lineContainer = e.Item.FindControl("LinePanel") as Panel;

            var lineValid = e.Item.FindControl("LineValid") as Label;
            var lineStatus = e.Item.FindControl("LineStatus") as Label;
            var resultOutput = e.Item.FindControl("ResultOutput") as Panel;
            var resultIcon = e.Item.FindControl("ResultIcon") as Image;
            var innerData = e.Item.FindControl("LineData") as HiddenField;
            

            //If the status value is empty, or is D, then the
            bool notExisting = lineStatus == null || lineStatus.Text.Trim() == "D";
            // notExisting is true for a missing status label or a status of D. It blocks the
            // edit-notes prompts but not the form delete prompts.
            if (lineValid != null)
            {
                // The label text must be an integer. Only 0, 1 and 2 are handled; any other number
                // changes no counter and adds no controls.
                var validValue = Convert.ToInt32(lineValid.Text);
                switch (validValue)
                {
                    // Passed the Validation Check
                    case 0:
                        {
                            Checks++;
                            if (resultIcon != null)
                            {
                                resultIcon.ImageUrl = "~/images/IconCheck.png";
                            }
                            if (resultOutput != null)
                            {
                                resultOutput.Attributes.Add("style", "color:#060;");
                                if (lineKey != null)
                                {
                                    var key = new ItemKeys(lineKey.Text);
                                    // Only treatments, notes, SOAP notes and ortho visits can
                                    // offer an edit prompt, and only when EditNotes is above 0 and
                                    // the item is not notExisting.
                                    if (key.LineType == LineType.Treatment || key.LineType == LineType.Note || key.LineType == LineType.SoapNote || key.LineType == LineType.OrthoVisit)
                                    {
                                        if (Settings.General.EditNotes > 0 && !notExisting)
                                        {
                                            // Items with line type id 3 or 5 always get the plain
                                            // edit prompt. Other treatments and ortho visits get
                                            // the ortho-notes prompt only when their first ortho
                                            // note exists and is not a template.
                                            if (key.LineTypeId == 3 || key.LineTypeId == 5)
                                            {
                                                AddEditOnApproval(lineKey, editMessage, Convert.ToInt32(lineValid.Text), false);

                                            }
                                            else if (key.LineType == LineType.Treatment || key.LineType == LineType.OrthoVisit)
                                            {
                                                var notes = _gr.GetNotesInfoByTxAndType(key.TrxTreatme2, NoteType.Ortho);
                                                if (notes != null && notes.Count > 0 && !notes[0].IsTemplate)
                                                {
                                                    AddEditOnApproval(lineKey, editMessage, 0, true);
                                                }
                                            }
                                        }
                                    }
                                    // Validated forms list the alerts, allergies, problems and
                                    // needs that approval could delete, each with its own
                                    // checkbox.
                                    if (key.LineType == LineType.Form)
                                    {
                                        string formCode = innerData != null ? innerData.Value : "";

                                        AddDeleteOnApproval(formCode, key.LineId, key.PatientId, editMessage);
                                    }
                                }
                                resultOutput.Controls.Add(new LiteralControl("Validated"));
                            }
                            if (lineKey != null)
                            {
                                // Each validated key is appended with a trailing comma, so two
                                // items give "a,b,". Warning and error items are never added here.
                                ApprovalKeys.Value += lineKey.Text + ",";
                            }

                            // The hidden ApproveKey field carries the key of a validated item,
                            // while warning items get an ApproveKey checkbox instead. The
                            // repeater's naming container keeps the ID unique per item.
                            var keyCtrl = new HiddenField
                            {
                                ID = "ApproveKey"
                            };
                            if (lineKey != null)
                            {
                                keyCtrl.Value = lineKey.Text;
                            }
                            if (lineContainer != null)
                            {
                                lineContainer.Controls.Add(keyCtrl);
                            }
                            break;
                        }
                    // Warning Message
                    case 1:
                        {

                            Warnings++;
                            if (errorMessage != null)
                            {
                                errorMessage.Visible = true;
                                errorMessage.CssClass = "ApproveWarningMsg";
                            }
                            if (resultIcon != null)
                            {
                                resultIcon.ImageUrl = "~/images/IconWarning.png";
                            }
                            if (resultOutput != null)
                            {
                                resultOutput.Attributes.Add("style", "color:#C60;");
                                resultOutput.Controls.Add(new LiteralControl("Warning"));
                            }

                            // A warning item is approved only if the user ticks this checkbox. Its
                            // value is the line key, and the client-side validateApproveCheckBox
                            // runs on each click.
                            var resCheckBox = new CheckBox
                            {
                                ID = "ApproveKey", CssClass = "CheckBox ApproveWarningCheckBox",

                            };
                            resCheckBox.Attributes.Add("onclick", "validateApproveCheckBox(this);");
                            if (lineKey != null)
                            {
                                resCheckBox.InputAttributes.Add("value", lineKey.Text);

                            }

                            var resLabel = new Panel { CssClass = "ApproveWarningOptionBox" };
                            resLabel.Controls.Add(new LiteralControl("Approve? "));

                            if (errorMessage != null)
                            {
                                errorMessage.Controls.Add(resCheckBox);
                                errorMessage.Controls.Add(resLabel);
                            }

                            if (lineKey != null)
                            {
                                var key = new ItemKeys(lineKey.Text);
                                if (key.LineType == LineType.Treatment || key.LineType == LineType.OrthoVisit)
                                {
                                    if (!notExisting && Settings.General.EditNotes > 0)
                                    {
                                        var txId = key.TrxTreatme2;
                                        var notes = _gr.GetNotesInfoByTxAndType(txId, NoteType.Ortho);
                                        if (notes != null && notes.Count > 0 && !notes[0].IsTemplate)
                                        {
                                            // A lineValid of 1 makes AddEditOnApproval render the
                                            // edit checkbox disabled, so a warning item shows the
                                            // ortho-note prompt but cannot be ticked.
                                            AddEditOnApproval(lineKey, editMessage, 1, true);
                                        }
                                    }
                                }
                                if (key.LineType == LineType.Form)
                                {
                                    string formCode = innerData != null ? innerData.Value : "";

                                    AddDeleteOnApproval(formCode, key.LineId, key.PatientId, editMessage);
                                }
                            }

                            break;
                        }
                    // Error Message
                    case 2:
                        // Error items only get styling. They add no key, checkbox or prompt, so
                        // they can never reach the approval list.
                        Errors++;
                        if (errorMessage != null)
                        {
                            errorMessage.Visible = true;
                            errorMessage.CssClass = "ApproveErrMsg";
                        }
                        if (resultIcon != null)
                        {
                            resultIcon.ImageUrl = "~/images/IconError.png";
                        }
                        if (resultOutput != null)
                        {
                            resultOutput.Attributes.Add("style", "color:#900;");
                            resultOutput.Controls.Add(new LiteralControl("Error"));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Called by ItemBind. If there's a need to edit the notes, then this will be called. Adds a checkbox and such for user to check off.  Will use 
        /// javascript editnotes(this) to add value to hidden field later on.
        /// </summary>
        /// <param name="lineKey"></param>
        /// <param name="editMessage"></param>
        /// <param name="lineValid"></param>
        /// <param name="isOrthoNote"></param>
        private void AddEditOnApproval(Label lineKey, Panel editMessage, int lineValid, bool isOrthoNote)
        {
            // Callers only reach this method inside a lineKey null check, and lineKey.Text is used
            // without one here.
            var resCheckBox = new CheckBox
            {
                ID = "EditKey",
                CssClass = "CheckBox ApproveWarningCheckBox"

            };
            //Similarly to OnItemBind, modal is loaded based on being clicked. editNotesKey, while running client side is assigned a function on OnCheckChanged later on.
            resCheckBox.Attributes.Add("onclick", "editNotesKey(this);");
            resCheckBox.InputAttributes.Add("value", lineKey.Text);
            //If the value being loaded into metahidden field is 2, then will be checked.  Otherwise will require clicks.
            resCheckBox.Checked = Settings.General.EditNotes == 2;
            // With EditNotes set to 1 the box starts unticked. With 2 it starts ticked and the key
            // is already in EditNotesKeys. Either way it can be changed only when lineValid is 0.
            resCheckBox.Enabled = lineValid == 0;
            if (Settings.General.EditNotes == 2)
            {
                EditNotesKeys.Value += lineKey.Text + ",";
            }
            var resLabel = new Panel { CssClass = "ApproveWarningOptionBox" };
            resLabel.Controls.Add(new LiteralControl(isOrthoNote ? "Edit Ortho Notes on approval?" : "Edit on approval?"));
            if (editMessage != null)
            {
                editMessage.Visible = true;
                editMessage.CssClass = "ApproveEdiNotesSection";
                editMessage.Controls.Add(resCheckBox);
                editMessage.Controls.Add(resLabel);
            }
        }

        /// <summary>
        /// Called by OnItemBind(). Handles the presentation to the user that a form *may* be deleted upon final confirmation of
        /// Will add a panel that can be clicked somewhat like our validator and a metahidden field.
        /// Metahidden field will be used by javascript editnotes() function
        /// javascript editnotes() handles a checked event on OnCheckChanged event.
        /// If checked, then the updated notes modal appears for the form if there are notes to update.
        /// </summary>

        /// <param name="formCode">formcode of the form in the panel. Typically D###_###_###</param>
        /// <param name="patientFormId">Patient Form ID. Only useful when marking need, alert, etc as needed for deletion.</param>
        /// <param name="patientId">Patient ID. Required for questionare and some other tables to match on patient.</param>
        /// <param name="container">Web Panel element containing the HTML line to rendered as a panel to the right side section below Forms area.</param>
        private void AddDeleteOnApproval(string formCode, int patientFormId, int patientId, Panel container)
        {
            if (container == null)
            {
                return;
            }

            //Run through each column at a time.
            var alerts = ApproveRepository.GetAlertsToDeleteFromForm(formCode, patientFormId, patientId);
            var alergies = ApproveRepository.GetAllergiesToDeleteFromForm(formCode, patientFormId, patientId);
            var medProblems = ApproveRepository.GetMedProblemsToDeleteFromForm(formCode, patientFormId, patientId);
            var needs = ApproveRepository.GetNeedsToDeleteFromForm(formCode, patientFormId, patientId);

            // The three other lists are appended to the list returned for alerts, so one loop
            // handles all four kinds.
            alerts.AddRange(alergies);
            alerts.AddRange(medProblems);
            alerts.AddRange(needs);

            int count = 0;

            foreach (AlertCheckResult alert in alerts)
            {
                string description = "";
                switch (alert.Type)
                {
                    case AlertType.Alert:
                        description += "Medical Alert: ";
                        break;
                    case AlertType.Allergy:
                        description += "Allergy: ";
                        break;
                    case AlertType.MedProblem:
                        description += "Medical Problem: ";
                        break;
                    case AlertType.Need:
                        description += "Patient Need: ";
                        break;
                }
                // Label.Text is written to the page without encoding, so the description is
                // HTML-encoded here.
                description += HttpUtility.HtmlEncode(alert.Description);
                // The key is the numeric AlertType followed by the record id. For example, the
                // allergy with id 42 gives the allergy type's number, then _42.
                var key = ((int)alert.Type).ToString() + "_" + alert.Id.ToString();
                // _deletePrompts lasts for the whole request, so a record returned for several
                // forms is offered only once, under the first form that is bound.
                if (!_deletePrompts.Contains(key))
                {

                    var resRow = new Panel { CssClass = "ApproveOptionRow" };
                    var resText = new Label { CssClass = "DetailMessage", Text = description };
                    var resLabel = new Label { CssClass = "LabelMessage", Text = "Delete on approval?" };
                    var resCheckContainer = new Panel { CssClass = "CheckBox ApproveWarningCheckBox" };
                    var resCheckBox = new CheckBox { ID = "DeleteKey", CssClass = "CheckBox" };
                    resCheckBox.Attributes.Add("onclick", "validateDeleteCheckBox(this);");
                    resCheckBox.InputAttributes.Add("value", key);

                    resRow.Controls.Add(resText);
                    resRow.Controls.Add(resLabel);
                    resRow.Controls.Add(resCheckContainer);
                    resCheckContainer.Controls.Add(resCheckBox);
                    container.Controls.Add(resRow);

                    _deletePrompts.Add(key);
                    count++;
                }
            }

            // The container stays as it was unless at least one new prompt was added.
            if (count > 0)
            {
                container.Visible = true;
            }
        }

        /// <summary>
        /// This function actually does all the approving. Calls final approval function by going through all the keys in approveKeys.
        /// Also handles all of the edit notes on approve through the EditNotesKey so it passes it to the respective page.
        /// OnClick event for ContButton.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ContButton_Checked_OnClick(object sender, EventArgs e)
        {
            // The edit-notes page can read this session value to see that it was reached from
            // provider approval.
            WebSession.SetSession("EditNotesFor", "Provider");
            // Edit requests take priority: any edit key leads to EditNotes, otherwise any approval
            // key leads to ProviderApprove2, and with neither the user returns to ReturnPage.
            // Page_Load has already rebuilt both lists on this postback.
            PostRedirectButton.PostBackUrl = EditNotesKeys.Value.Length > 0 ? "EditNotes.aspx?pUser=" + _encodedPrvId
                : ApprovalKeys.Value.Length > 0 ? "ProviderApprove2.aspx?pUser=" + _encodedPrvId : ReturnPage;

            // The page does not navigate from the server. It registers a startup script that calls
            // doCrossPostBack in the browser once the response loads.
            ClientScript.RegisterStartupScript(GetType(), "postBack", "doCrossPostBack();", true);
        }

        /// <summary>
        /// Gets the return page session and updates the querystring in the Url.
        /// </summary>
        public string ReturnPage
        {
            get
            {
                // An empty session value falls back to the default page. Otherwise PageRefresh is
                // forced to 1: "x.aspx?id=5&PageRefresh=0" becomes "...PageRefresh=1", "x.aspx"
                // becomes "x.aspx?PageRefresh=1", and "x.aspx?id=5" becomes
                // "x.aspx?id=5&PageRefresh=1".
                var fpSession = new FPSession();
                Object returnPage = fpSession.GetSession("ReturnPage");
                if (returnPage == null || returnPage.ToString() == "")
                {
                    return ResolveClientUrl("~/default.aspx");
                }
                var returnPageString = (string)returnPage;
                if (returnPageString.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                {
                    returnPageString = returnPageString.Replace("PageRefresh=0", "PageRefresh=1");
                }
                else if (returnPageString.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                {
                    // A URL that already contains PageRefresh=1 is returned unchanged; only a URL
                    // with neither value gets the parameter appended.
                    if (returnPageString.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        returnPageString += "?PageRefresh=1";
                    }
                    else
                    {
                        returnPageString += "&PageRefresh=1";
                    }
                }
                return returnPageString;
            }
        }

        /// <summary>
        /// These are created per page instance, so the repository and helper are never shared
        /// between requests.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();
        /// <summary>
        /// Both lists live only for one request. They deduplicate delete prompts and track form
        /// patients across all items bound in that request.
        /// </summary>
        private readonly List<string> _deletePrompts = new List<string>();
        private readonly List<int> _formPatients = new List<int>();
    }
}
