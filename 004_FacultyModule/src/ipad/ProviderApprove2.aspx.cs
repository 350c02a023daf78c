/*
 * Runs a batch of chart approvals for the current user and shows each outcome in a repeater.
 * Page_Load has no postback check, so every request stores the encoded pUser value and calls
 * LoadList, which calls ParseData. ParseData splits the posted ApprovalKeys value into item keys,
 * sends treatments through a PortalDLL batch, approves the other item types one by one through
 * GUIRepository, and adds a DataTable row for each displayed item. ConvertListItems turns each
 * bound row's result code into a label, icon and message box. Patients touched by a successful
 * approval collect in _patientList and are refreshed once each at the end.
 */
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Dto;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using Library;

namespace FacultyModule.iPad
{
    public class ProviderApprove2 : BasePage
    {
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();
        private readonly List<int> _patientList = new List<int>();    // a list of patient Ids that have their approved items.
        /// <summary>
        /// Receives the ChartTrx of every approved treatment whose procedure requires grading and
        /// whose status is C or I; the same value goes into that row's Eval column.
        /// </summary>
        private readonly List<int> _chartTrxs = new List<int>();

        private const int DESCRIPTION_TEXT_WIDTH = 700;  // max width in pixels of description text
        private const int FONT_SIZE = 18;   // pt

        protected HtmlHead Head1;
        protected HtmlGenericControl HtmlBody;
        protected HtmlForm form1;
        protected ScriptManager ScriptManager1;
        protected Button EvalButton;
        protected Repeater ApprovalList;
        protected Panel Output;

        // retrieving ProvId from query string
        private string _encodedProvId;
        /// <summary>
        /// Decodes the base64 pUser value stored by Page_Load. An empty value gives 0, and so does
        /// a decoded string that int.Parse rejects with FormatException. For example, an encoded
        /// "123" decodes to 123.
        /// </summary>
        protected int ProvId
        {
            get
            {
                string encodedProvIdValue = _encodedProvId;
                if (encodedProvIdValue == "") return 0;

                var teethDecodedValue = WebString.Base64Decode(encodedProvIdValue);
                int provId;
                try { provId = int.Parse(teethDecodedValue); }
                catch (FormatException) { return 0; }
                return provId;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            object providerQueryValue = Request.QueryString["pUser"];
            if (providerQueryValue != null) _encodedProvId = providerQueryValue.ToString();

            // The logout time and base address are written into an inline script call on body
            // load, and any click on the body calls resetTimer.
            HtmlBody.Attributes.Add("onload", "logOutTimer(" + Settings.General.LogoutTime + ",'" + TELLELINEnvironment.GetBaseAddress(null) + "')");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            Page.Header.Title = WebInfo.ProductName;

            LoadList();
        }

        /// <summary>
        /// ParseData performs the approvals and builds the table, so binding here runs them on
        /// every request that reaches this method. Evaluation is enabled only for users with
        /// CanEvaluate.
        /// </summary>
        public void LoadList()
        {
            System.Data.DataSet ds = ParseData();

            ApprovalList.DataSource = ds;
            ApprovalList.DataBind();

            WebSession.ResetSession("Eval_Treatments");
            WebSession.ResetSession("Eval_ProcessedTreatments");
            WebSession.ResetSession("Eval_ProcessedPatients");

            if (CurrUser.CanEvaluate)
            {
                // The query string carries the still-encoded pUser value, not the decoded ProvId.
                EvalButton.PostBackUrl = "EvalSelection.aspx" + "?ProvID=" + _encodedProvId;
                EvalButton.Enabled = true;
            }
        }

        /// <summary>
        /// TrimEnd removes every trailing comma before the split, so "a,b,," gives ["a","b"]. Inner
        /// gaps survive, so "a,,b" gives ["a","","b"], and an empty input gives a single empty
        /// string. Callers skip or guard those empty entries.
        /// </summary>
        private List<string> GetStringList(string approvalKeysList)
        {
            return approvalKeysList.TrimEnd(',').Split(',').ToList();
        }

        /// <summary>
        /// Builds one DataTable and performs approvals in a fixed order: treatments through
        /// PortalDLL, then ortho visits, notes, SOAP notes, findings, forms, alert deletions, perio
        /// charts and letters, and finally one refresh per patient. The order matters in three
        /// places. Treatment rows must come first so they keep indexes 0..n-1. Ortho visits must
        /// run before notes because they append to notesList. Forms must run before deletions
        /// because they fill approveAlertsList.
        /// </summary>
        public DataSet ParseData()
        {
            var approveRepo = new ApproveItem(UserSettings.PracticeId);

            var notesList = new List<string>();         // item 3,4
            var soapNotesList = new List<string>();     // item 5
            var findingsList = new List<string>();      // item 6,7
            var formsList = new List<string>();         // item 16,17
            var perioList = new List<string>();         // item 10,11
            var letterList = new List<string>();        // item 12,13
            var orthoVisitList = new List<string>();    // item 14,15

            // clearing all the session variables for editing notes at approval
            WebSession.ResetSession("EditNotesFor");

            var approveKeys = _gf.GetPostData("ApprovalKeys");
            // A missing or empty ApprovalKeys post gives an empty list, so no approvals run and
            // the table is returned with columns but no rows.
            var approveKeysList = approveKeys != null && approveKeys.Count > 0 ? GetStringList(approveKeys[0]) : new List<string>();

            var approveAlertsList = new List<AlertCheckResult>();
            var approveDeleteKeys = _gf.GetPostData("DeleteAlertKeys");
            var approveDeleteAlertsList = approveDeleteKeys.Count > 0 ? GetStringList(approveDeleteKeys[0]) : new List<string>();

            var approveNotesKeys = _gf.GetPostData("ApprovalEditNotesKeys");
            List<string> approveNotesKeysList = null;
            // approveNotesKeysList stays null when nothing was posted or the first value is empty.
            // CheckAppovalAtEditNotes then returns its default of 1 for every note, and that note
            // goes to the normal approval call.
            if (approveNotesKeys != null && approveNotesKeys.Count > 0)
            {
                if (!string.IsNullOrEmpty(approveNotesKeys[0]))
                {
                    approveNotesKeysList = GetStringList(approveNotesKeys[0]);
                }
            }

            var pi = CurrUser.Id;
            var ds = Convert.ToInt16(UserSettings.PracticeId);
            var portalDll = new PortalDLL(pi, ds);

            foreach (var str in approveKeysList)
            {
                if (string.IsNullOrEmpty(str))
                {
                    continue;
                }
                // Each key is expected to be type_lineId_chartLnk_x_y with at least five numeric
                // parts, the same layout ItemKeys parses. Fewer parts make the indexing below
                // throw IndexOutOfRangeException.
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int type = Convert.ToInt32(xStr[0]);
                int idx = Convert.ToInt32(xStr[1]);
                int cx = Convert.ToInt32(xStr[2]);
                int px = Convert.ToInt32(xStr[3]);
                int patx = Convert.ToInt32(xStr[4]);

                // Treatment codes are batched into portalDll. Every other known code is queued in
                // its own list and handled after the treatments. Codes 8, 9 and any unlisted value
                // match no case and are dropped without a row.
                switch (type)
                {
                    case 0:     // treatment
                    case 1:     // treatment
                    case 2:     // treatment
                        // The arguments are passed as px, cx, idx, type, patx, that is parts 3, 2,
                        // 1, 0, 4 of the key, not in key order.
                        portalDll.Add(px, cx, idx, type, patx);
                        break;

                    case 3:     // note
                    case 4:     // note
                        notesList.Add(str);
                        break;
                    case 5:     // note
                        soapNotesList.Add(str);
                        break;

                    case 6:     // findings
                    case 7:     // findings
                        findingsList.Add(str);
                        break;

                    case 16:     // Form
                    case 17:     // Form
                        formsList.Add(str);
                        break;
                    case 10:     // Perio
                    case 11:     // Perio
                        perioList.Add(str);
                        break;
                    case 12:     // Letter
                    case 13:     // Letter
                        letterList.Add(str);
                        break;
                    case 14:     // Ortho Visit
                    case 15:     // Ortho Visit
                        orthoVisitList.Add(str);
                        break;
                }
            }

            var results = new DataSet();
            // create the output table
            var dt = results.Tables.Add();

            // Counts positions in the treatment rows during the second PortalDLL pass. This works
            // because those rows are the first ones added to dt.
            int row = 0;
            dt.Columns.Add("Description", typeof(string));    // description
            dt.Columns.Add("Status", typeof(string));         // status
            dt.Columns.Add("Site", typeof(string));    // site surface
            // Treatment rows start at -1 and get their real value after portalDll.Process. Other
            // rows store the value returned by their approval call.
            dt.Columns.Add("Result", typeof(Int32));          // result of the approval
            dt.Columns.Add("Warning", typeof(string));        // this column is for a warning message with approval of chart note (unauthorized user)
            // Holds a ChartTrx only for treatments eligible for evaluation. ConvertListItems shows
            // an Evaluate? checkbox when the bound label is non-empty.
            dt.Columns.Add("Eval", typeof(Int32));            // this column is for the chart lnk of items to be evaluated

            foreach (TxTreatment item in portalDll.GetResult())
            {
                int lineType = item.LineType;
                int chartId = item.ChartTrx;
                int tlId = item.ChartLnk;
                // Takes the first row of the first table without a count check, so the lookup must
                // return at least one row. An empty ChartLnk in that row marks the procedure code
                // as invalid and replaces the description.
                var xRow = _gr.GetLineDetailTreatment(chartId, tlId, lineType).Tables[0].Rows[0];

                string description = xRow["Description"].ToString();
                // Check to see if the procedure code was valid
                if (xRow["ChartLnk"].ToString() == "")
                {
                    description = "Invalid Procedure Code";
                }
                string status = xRow["Status"].ToString();
                // IsNotBlank treats "0" as blank. Site "3" with Surface "MO" gives "Site: 3 Surf:
                // MO". Site "0" with Surface "MO" gives " Surf: MO", which Trim turns into "Surf:
                // MO".
                string site = IsNotBlank(xRow["Site"].ToString()) ? "Site: " + xRow["Site"] : "";
                site += IsNotBlank(xRow["Surface"].ToString()) ? " Surf: " + xRow["Surface"] : "";
                site = site.Trim();

                // Only five values are supplied, so Eval stays DBNull until the second pass sets
                // it. The -1 in Result is a placeholder overwritten after Process.
                dt.Rows.Add(description, status, site, -1, "");

                // A treatment with an ortho note and a linked TrxTreatme2 also queues its first
                // ortho note for the notes loop. The sixth key part, 3, tells that loop to approve
                // the note without adding a row or patient.
                if (xRow["OrthoNote"].ToString() != "" && item.TrxTreatme2 > 0)
                {
                    List<NotesDto> ortho = _gr.GetNotesInfoByTxAndType(item.TrxTreatme2, NoteType.Ortho);
                    if (ortho != null
                        && ortho.Count > 0)
                    {
                        // For example, LineType 1, note Auto 55, Patient 900 and TrxTreatme2 77
                        // give "1_55_0_900_77_3". The notes loop reads 55 as the note id, 900 as
                        // the patient and the trailing 3 as the attached marker.
                        var soapString = item.LineType + "_" + ortho[0].Auto + "_0_" + item.Patient + "_" + item.TrxTreatme2 +
                                         "_" + 3;
                        notesList.Add(soapString);
                    }
                }
            }


            // GetResult is read a second time after Process, and dt.Rows[row] is matched to each
            // item by position. Both passes must therefore return the same items in the same
            // order.
            portalDll.Process();
            foreach (TxTreatment item in portalDll.GetResult())
            {
                int patientId = item.Patient;

                int approveResult = item.ResultType;
                string warning = item.Warning;

                dt.Rows[row]["Result"] = approveResult;
                dt.Rows[row]["Warning"] = warning;

                // Results 0 and 3 count as approved; ConvertListItems shows both as Approved. Only
                // these results register the patient for refresh and can make a row eligible for
                // evaluation.
                if (approveResult == 0 || approveResult == 3)
                {
                    AddPatient(patientId);

                    if (item.TrxTreatme2 != 0)
                    {
                        TRX trx = _gr.GetTrx(item.TrxTreatme2);

                        // Evaluation is offered only when the TRX exists, its procedure has
                        // RequireGrading set to true, and its trimmed status is C or I.
                        if (trx != null && trx.Procedure.RequireGrading == true)
                        {
                            if (trx.Status.Trim().Equals("C") || trx.Status.Trim().Equals("I"))
                            {
                                dt.Rows[row]["Eval"] = trx.ChartTrx;
                                _chartTrxs.Add(trx.ChartTrx);
                            }
                        }
                    }
                }

                row++;
            }

            // Ortho visit keys use a different layout from the other types: part 1 is the chart
            // step, part 2 is idx and part 3 is the patient.
            foreach (string str in orthoVisitList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int type = Convert.ToInt32(xStr[0]);
                int chartStep = Convert.ToInt32(xStr[1]);
                int idx = Convert.ToInt32(xStr[2]);
                int patx = Convert.ToInt32(xStr[3]);

                // The status is read before DoApproveOrthoVisits runs, so the row shows the status
                // the visit had before this approval.
                string status = _gr.GetLineDetailOrthoVisit(chartStep, 0).Tables[0].Rows[0]["Status"].ToString();
                int approveResult = _gr.DoApproveOrthoVisits(idx, chartStep, CurrUser.Id);
                if (approveResult == 0)
                {
                    AddPatient(patx);
                }

                // The visit's first ortho note is appended to notesList with the 3 marker, so the
                // notes loop later approves it silently. This only works because the notes loop
                // runs after this loop.
                List<NotesDto> ortho = _gr.GetNotesInfoByTxAndType(chartStep, NoteType.Ortho);
                if (ortho != null
                    && ortho.Count > 0)
                {
                    var soapString = type + "_" + ortho[0].Auto + "_0_" + patx + "_" + chartStep +
                                     "_" + 3;
                    notesList.Add(soapString);
                }

                // Ortho visit rows get a fixed description instead of a looked-up one.
                dt.Rows.Add("***Ortho Visit***", status, "", approveResult, "");
            }

            // Handles note keys posted directly and ortho notes queued above. Part 1 is the note
            // id and part 3 is the patient id.
            foreach (string str in notesList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Convert.ToInt32(xStr[1]);
                int patx = Convert.ToInt32(xStr[3]);

                var xRow = _gr.GetLineDetailNote(idx, UserSettings.PracticeId).Tables[0].Rows[0];
                // The joined header and note text are shortened by TrimString to fit
                // DESCRIPTION_TEXT_WIDTH pixels at FONT_SIZE points.
                string description = xRow["Description"].ToString().Trim() + " - " + approveRepo.GetNoteText(idx);
                string description2 = _gf.TrimString(description, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
                string status = xRow["Status"].ToString().Trim();
                string site = IsNotBlank(xRow["Site"].ToString()) ? "Site: " + xRow["Site"] : "";

                // An entry from the edit-notes page replaces the approval. Only a result of 1 from
                // CheckAppovalAtEditNotes leads to DoApproveNotes; 0, 2 and 3 are shown as they
                // are.
                int approveResult = CheckAppovalAtEditNotes(idx, approveNotesKeysList);
                if (approveResult == 1)
                {
                    approveResult = _gr.DoApproveNotes(idx, CurrUser.Id);
                }

                bool orthoAdditonalValue = false;
                // A sixth part equal to 3 marks a note queued from a treatment or ortho visit.
                // Such a note is still approved above, but it gets no row of its own and does not
                // register its patient.
                if (xStr.Length > 5)
                {
                    orthoAdditonalValue = Convert.ToInt32(xStr[5]) == 3;
                }

                if (!orthoAdditonalValue)
                {
                    if (approveResult == 0)
                    {
                        AddPatient(patx);
                    }

                    dt.Rows.Add(description2, status, site, approveResult, "");
                }
            }

            // Handles SOAP notes the same way as plain notes, with the same edit-notes override.
            // SOAP notes have no attached-note marker, so every one gets a row.
            foreach (string str in soapNotesList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Convert.ToInt32(xStr[1]);
                int patx = Convert.ToInt32(xStr[3]);

                var xRow = _gr.GetLineDetailSoapNote(idx, UserSettings.PracticeId).Tables[0].Rows[0];

                string description = xRow["Description"].ToString().Trim() + " - " + approveRepo.GetSoapText(idx);
                string description2 = _gf.TrimString(description, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);
                string status = xRow["Status"].ToString().Trim();
                string site = IsNotBlank(xRow["Site"].ToString()) ? "Site: " + xRow["Site"] : "";

                int approveResult = CheckAppovalAtEditNotes(idx, approveNotesKeysList);
                if (approveResult == 1)
                {
                    approveResult = _gr.DoApproveSoapNotes(idx, CurrUser.Id);
                }

                if (approveResult == 0)
                {
                    AddPatient(patx);
                }

                dt.Rows.Add(description2, status, site, approveResult, "");
            }

            foreach (string str in findingsList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Convert.ToInt32(xStr[1]);
                int cx = Convert.ToInt32(xStr[2]);
                int patx = Convert.ToInt32(xStr[3]);

                var xRow = _gr.GetLineDetailFinding(idx, cx, AccountType.Standard).Tables[0].Rows[0];
                string description = xRow["Description"].ToString();
                string status = xRow["Status"].ToString();
                string site = IsNotBlank(xRow["Site"].ToString()) ? "Site: " + xRow["Site"] : "";
                site += IsNotBlank(xRow["Surface"].ToString()) ? " Surf: " + xRow["Surface"] : "";
                site = site.Trim();

                // Stays -1 when neither approval branch runs, so ConvertListItems shows the
                // finding as Failed.
                int approveResult = -1;
                Int32 prevStatus = 0;

                // A PrevStatus that is not numeric throws FormatException, and DBNull throws
                // InvalidCastException. In both cases prevStatus stays 0 and the description is
                // replaced.
                try
                {
                    prevStatus = Convert.ToInt32(xRow["PrevStatus"]);
                }
                catch (FormatException)
                {
                    // If PrevStatus was null, probably a procedure code was not found
                    description = "Invalid Procedure Code";
                }
                catch (InvalidCastException)
                {
                    // If PrevStatus was null, probably a procedure code was not found
                    description = "Invalid Procedure Code";
                }

                // Status A or PrevStatus 4 goes to DoApproveConditions, and status E or PrevStatus
                // 3 goes to DoApproveFindings. For example, status "E" with PrevStatus 4 takes the
                // first branch, because that condition is tested first.
                if (status == "A" || prevStatus == 4)
                {
                    approveResult = _gr.DoApproveConditions(cx, idx, CurrUser.Id);
                }
                else if (status == "E" || prevStatus == 3)
                {
                    approveResult = _gr.DoApproveFindings(cx, idx, CurrUser.Id);
                }

                if (approveResult == 0)
                {
                    AddPatient(patx);
                }

                dt.Rows.Add(description, status, site, approveResult, "");
            }

            // Each form contributes the alerts, allergies, medical problems and needs it lists for
            // deletion. These are collected before the form itself is approved.
            foreach (string str in formsList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Convert.ToInt32(xStr[1]);
                int patx = Convert.ToInt32(xStr[3]);

                var xRow = _gr.GetLineDetailClassicForm(idx).Tables[0].Rows[0];

                string description = xRow["Description"].ToString();

                string formCode = xRow["FormCode"].ToString();
                var pForm = Convert.ToInt32(xRow["PForm"]);

                // These lists act as the allow-list for the deletion loop below. A posted delete
                // key is carried out only if its id appears here with the matching type.
                var deleteAlertList = ApproveRepository.GetAlertsToDeleteFromForm(formCode, pForm, patx);
                var deleteAllergyList = ApproveRepository.GetAllergiesToDeleteFromForm(formCode, pForm, patx);
                var deleteMedProblemList = ApproveRepository.GetMedProblemsToDeleteFromForm(formCode, pForm, patx);
                var deleteNeedList = ApproveRepository.GetNeedsToDeleteFromForm(formCode, pForm, patx);

                approveAlertsList.AddRange(deleteAlertList);
                approveAlertsList.AddRange(deleteAllergyList);
                approveAlertsList.AddRange(deleteMedProblemList);
                approveAlertsList.AddRange(deleteNeedList);

                int approveResult = _gr.DoApproveForms(formCode, pForm, patx, CurrUser.Id);
                if (approveResult == 0)
                {
                    AddPatient(patx);
                }

                // Form rows carry no status or site.
                dt.Rows.Add(description, "", "", approveResult, "");
            }

            // DeleteAlertKeys entries are type_id pairs; empty entries are skipped. The checks
            // below use approveAlertsList, so this loop must follow the forms loop.
            foreach (string str in approveDeleteAlertsList)
            {
                if (string.IsNullOrEmpty(str))
                {
                    continue;
                }
                var deleteItemString = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                var deleteItemType = Convert.ToInt32(deleteItemString[0]);
                var deleteItemId = Convert.ToInt32(deleteItemString[1]);
                // Types 0 to 2 only differ in the AlertType they must match; all three call
                // DeletePtAlert. Type 3 calls DeleteNeed, and any other type is ignored.
                switch (deleteItemType)
                {
                    case 0:
                        // patient alerts
                        if (approveAlertsList.Any(x => x.Type == AlertType.Alert && x.Id == deleteItemId))
                        {
                            ApproveRepository.DeletePtAlert(deleteItemId, CurrUser.Id);
                        }
                        break;
                    case 1:
                        // allergy
                        if (approveAlertsList.Any(x => x.Type == AlertType.Allergy && x.Id == deleteItemId))
                        {
                            ApproveRepository.DeletePtAlert(deleteItemId, CurrUser.Id);
                        }
                        break;
                    case 2:
                        // Medical Problem
                        if (approveAlertsList.Any(x => x.Type == AlertType.MedProblem && x.Id == deleteItemId))
                        {
                            ApproveRepository.DeletePtAlert(deleteItemId, CurrUser.Id);
                        }
                        break;
                    case 3:
                        // Need
                        if (approveAlertsList.Any(x => x.Type == AlertType.Need && x.Id == deleteItemId))
                        {
                            ApproveRepository.DeleteNeed(deleteItemId, CurrUser.Id);
                        }
                        break;
                }
            }

            // Perio and letter keys use part 1 as the record id and part 3 as the patient. Their
            // rows carry no status or site.
            foreach (var str in perioList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Convert.ToInt32(xStr[1]);
                int patx = Convert.ToInt32(xStr[3]);

                var xRow = _gr.GetLineDetailPerio(idx).Tables[0].Rows[0];

                string description = xRow["Description"].ToString();
                int approveResult = _gr.DoApprovePerio(idx, CurrUser.Id);

                if (approveResult == 0)
                {
                    AddPatient(patx);
                }

                dt.Rows.Add(description, "", "", approveResult, "");
            }

            foreach (string str in letterList)
            {
                string[] xStr = str.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                int idx = Convert.ToInt32(xStr[1]);
                int patx = Convert.ToInt32(xStr[3]);

                var xRow = _gr.GetLineDetailLetter(idx).Tables[0].Rows[0];

                string description = xRow["Description"].ToString();
                int approveResult = _gr.DoApproveLetter(idx, CurrUser.Id);

                if (approveResult == 0)
                {
                    AddPatient(patx);
                }

                dt.Rows.Add(description, "", "", approveResult, "");
            }


            // AddPatient has already removed duplicates, so each affected patient is refreshed
            // once, after every approval in this request has run.
            foreach (int patientId in _patientList)
            {
                portalDll.Refresh(patientId);
            }

            return results;
        }


        private int CheckAppovalAtEditNotes(int lineId, IEnumerable<string> approvalNotesList)
        {
            int result = 1; // 0 - failed, 1 - approved, 2 - rejected (ignored), 3 - ported (not approved) @ "EditProviderNotes.aspx"
            if (approvalNotesList != null)
            {
                foreach (var notesSignTxList in approvalNotesList)
                {
                    string[] notesSignTxParts = notesSignTxList.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
                    int idValue = Convert.ToInt32(notesSignTxParts[0]);
                    int approveResult = Convert.ToInt32(notesSignTxParts[1]);

                    if (lineId == idValue)
                    {
                        result = approveResult;
                        break;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Called for each bound repeater item. It turns the numeric result into text, colour, icon
        /// and message style, and adds an evaluation checkbox when the row has an Eval value.
        /// </summary>
        protected void ConvertListItems(object sender, RepeaterItemEventArgs e)
        {
            var lblXx = e.Item.FindControl("LineResult") as Label;
            var lblEval = e.Item.FindControl("LineEval") as Label;
            var xMsg = e.Item.FindControl("ErrorMessage") as Panel;

            if (lblXx != null)
            {
                // The LineResult label must hold an integer; Convert.ToInt32 throws on empty or
                // non-numeric text.
                int result = Convert.ToInt32(lblXx.Text);
                var coloredText = e.Item.FindControl("ResultOutput") as Panel;
                var txtIcon = e.Item.FindControl("ResultIcon") as Image;

                // -1 and 2 both render as a red Failed with the error icon and a visible
                // ApproveFailMsg panel.
                if (result == -1)
                {
                    if (coloredText != null)
                    {
                        coloredText.Attributes.Add("style", "color:#900;");
                        coloredText.Controls.Add(new LiteralControl("Failed"));
                    }
                    if (txtIcon != null)
                    {
                        txtIcon.ImageUrl = "~/images/IconError.png";
                    }
                    if (xMsg != null)
                    {
                        xMsg.CssClass = "ApproveFailMsg";
                        xMsg.Visible = true;
                    }
                }
                else if (result == 2)
                {
                    if (coloredText != null)
                    {
                        coloredText.Attributes.Add("style", "color:#900;");
                        coloredText.Controls.Add(new LiteralControl("Failed"));
                    }
                    if (txtIcon != null)
                    {
                        txtIcon.ImageUrl = "~/images/IconError.png";
                    }
                    if (xMsg != null)
                    {
                        xMsg.CssClass = "ApproveFailMsg";
                        xMsg.Visible = true;
                    }
                }
                else if (result == 3)
                {
                    // Result 3 renders as Approved in grey, with the check icon and a visible
                    // ApproveInfoMsg panel.
                    if (coloredText != null)
                    {
                        coloredText.Controls.Add(new LiteralControl("Approved"));
                        coloredText.Attributes.Add("style", "color:#787878;");
                    }
                    if (txtIcon != null)
                    {
                        txtIcon.ImageUrl = "~/images/IconCheck.png";
                    }
                    if (xMsg != null)
                    {
                        xMsg.CssClass = "ApproveInfoMsg";
                        xMsg.Visible = true;
                    }
                }
                else
                {
                    // Every other code, including 0 and 1, renders as a green Approved. The
                    // message panel's content is replaced with a non-breaking space.
                    if (coloredText != null)
                    {
                        coloredText.Attributes.Add("style", "color:#060;");
                        coloredText.Controls.Add(new LiteralControl("Approved"));
                    }
                    if (txtIcon != null)
                    {
                        txtIcon.ImageUrl = "~/images/IconCheck.png";
                    }
                    if (xMsg != null)
                    {
                        xMsg.CssClass = "ApproveNoMsg";
                        xMsg.Controls.Clear();
                        xMsg.Controls.Add(new LiteralControl("&nbsp;"));
                    }
                }
            }


            // The box appears only for rows whose Eval column produced text and only for users
            // with CanEvaluate. It is appended after any message already in xMsg.
            if (lblEval != null && lblEval.Text != "" && CurrUser.CanEvaluate)
            {
                var evalCheck = new Panel { CssClass = "ApproveWarningOptionBox" };

                evalCheck.Controls.Add(new LiteralControl("Evaluate? "));

                if (xMsg != null)
                {
                    xMsg.Controls.Add(evalCheck);
                }

                // Every item uses the same ID, but each RepeaterItem is a naming container, so the
                // rendered ids differ. The box starts checked.
                var evalOnly = new CheckBox { ID = "AllTreatments" };
                // The checkbox value is the treatment's ChartTrx, taken from the Eval column.
                evalOnly.InputAttributes.Add("value", lblEval.Text);
                evalOnly.CssClass = "CheckBox ApproveWarningCheckBox";
                evalOnly.Enabled = true;
                evalOnly.Checked = true;

                if (xMsg != null)
                {
                    xMsg.Controls.Add(evalOnly);
                    xMsg.Visible = true;
                }
            }
        }

        /// <summary>
        /// "0" counts as blank, as do null and empty. Whitespace-only text counts as non-blank.
        /// </summary>
        private bool IsNotBlank(string input)
        {
            return !string.IsNullOrEmpty(input) && input != "0";
        }

        /// <summary>
        /// Gives the stored return URL with PageRefresh forced to 1. For example,
        /// "a.aspx?PageRefresh=0" becomes "a.aspx?PageRefresh=1", "a.aspx" becomes
        /// "a.aspx?PageRefresh=1", "a.aspx?x=2" becomes "a.aspx?x=2&amp;PageRefresh=1", and a URL
        /// already holding PageRefresh=1 is returned unchanged. A null or empty session value falls
        /// back to default.aspx.
        /// </summary>
        public String ReturnPage
        {
            get
            {
                var session = new FPSession();
                var url = session.GetSession("ReturnPage");
                if (url == null || url.ToString() == "")
                {
                    // for default mode, direct back to default.aspx
                    return ResolveClientUrl("~/default.aspx");
                }
                string returnUrl = (string)url;
                if (returnUrl.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                {
                    returnUrl = returnUrl.Replace("PageRefresh=0", "PageRefresh=1");
                }
                else if (returnUrl.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1) //code did not contain the param at all
                {
                    if (returnUrl.IndexOf("?", StringComparison.Ordinal) == -1) //And did not have a query string at all
                    {
                        returnUrl = returnUrl + "?PageRefresh=1";
                    }
                    else //didn't contain the param but did have a querystring already
                    {
                        returnUrl = returnUrl + "&PageRefresh=1";
                    }
                }
                return returnUrl;
            }
        }

        public void AddPatient(int patientId)
        {
            // A linear Contains check keeps the list free of duplicates.
            if (!_patientList.Contains(patientId))
            {
                _patientList.Add(patientId);
            }
        }
    }
}
