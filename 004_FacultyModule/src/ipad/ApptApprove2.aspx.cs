/*
 * Approves the items whose keys were posted from a previous page and shows each outcome in a
 * repeater. ParseData reads comma-separated keys from the ApprovalKeys post field and sends chart
 * lines to a PortalDLL batch. It queues ortho-visit, ortho-note and SOAP-note keys in their own
 * lists and approves those one by one after the batch. It builds one DataSet table with a row per
 * item, and ConvertListItems styles each repeater item from that row's Result and Eval columns.
 * LoadList binds the table, clears the evaluation session entries and wires the evaluation buttons
 * for users who can evaluate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Dto;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;
using Library;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using FacultyModule.Code.DataAccess;
using DataModel.DataTransferObject;
using DataModel.DataTransferObject.Clinic.UserAccounts;

namespace FacultyModule.iPad
{

    public partial class ApptApprove2 : BasePage
    {
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();
        /// <summary>
        /// Collects the ChartTrx values that ParseData marks for evaluation.
        /// </summary>
        private readonly List<int> _chartTrxs = new List<int>();
        private string _encodedProvId;
        /// <summary>
        /// This width and FONT_SIZE are passed to TrimString to shorten note descriptions for
        /// display.
        /// </summary>
        private const int DESCRIPTION_TEXT_WIDTH = 700;
        private const int FONT_SIZE = 18;

        /// <summary>
        /// Calls LoadList on every request, postbacks included, so whatever keys are posted are
        /// processed on each load; pUser is kept only to build the general evaluation URL.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Object pUser = this.Request.QueryString["pUser"];
            if (pUser != null)
            {
                _encodedProvId = pUser.ToString();
            }
            // Starts the client logout timer with the configured time and base address; any click
            // in the body restarts it.
            HtmlBody.Attributes.Add("onload",
                "logOutTimer(" + Settings.General.LogoutTime + ",'" + TELLELINEnvironment.GetBaseAddress(null) + "')");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            this.Page.Header.Title = WebInfo.ProductName;
            LoadList();
        }

        public void LoadList()
        {
            var changes = ParseData();
            ApprovalList.DataSource = changes;
            ApprovalList.DataBind();

            WebSession.ResetSession("Eval_Treatments");
            WebSession.ResetSession("Eval_ProcessedTreatments");
            WebSession.ResetSession("Eval_ProcessedPatients");
            // The evaluation buttons are only wired and enabled here; for other users they keep
            // whatever state the markup gives them.
            if (CurrUser.CanEvaluate)
            {
                EvalTreatmentBtn.PostBackUrl = "EvalSelection.aspx";
                EvalGeneralBtn.PostBackUrl = "EvalSelection.aspx?ProvID=" + _encodedProvId;
                // Calls the client validator with both hidden buttons' IDs and returns false,
                // which stops EvalButton's own postback.
                EvalButton.OnClientClick = "validateEvalButton('" + EvalGeneralBtn.ClientID + "','" + EvalTreatmentBtn.ClientID + "'); return false;";
                EvalButton.Enabled = true;
            }
        }

        /// <summary>
        /// Dropping the trailing comma keeps "a,b," from yielding an empty last entry; an empty
        /// input still yields a single empty string, which the caller skips.
        /// </summary>
        private List<string> GetStringList(string approvalKeysList)
        {
            return approvalKeysList.TrimEnd(',').Split(',').ToList();
        }

        /// <summary>
        /// Order matters: chart-line rows must be added first, because the post-Process loop writes
        /// results into rows by position starting at 0. Permit, ortho-note and SOAP-note rows
        /// follow, and they can append more ortho-note keys before that loop runs.
        /// </summary>
        public DataSet ParseData()
        {
            var changeItem = new ApproveItem(UserSettings.PracticeId);
            var soapChanges = new List<string>();
            var permitsChanges = new List<string>();
            var orthoChanges = new List<string>();
            WebSession.ResetSession("EditNotesFor");

            // Each key is underscore-separated, and the first five parts are read as numbers.
            // Example "1_250_7_3_900" gives type 1, cltrx 250, auto 7, practice 3 and chartTrxId
            // 900, so the key joins the approvals batch.
            var changedKeyPostData = _gf.GetPostData("ApprovalKeys");
            var changedKeyList = changedKeyPostData.Count > 0 ? GetStringList(changedKeyPostData[0]) : new List<string>();

            var approvalNotesKeysPostData = _gf.GetPostData("ApprovalEditNotesKeys");
            // Stays null when no edit-notes overrides were posted; CheckAppovalAtEditNotes then
            // returns 1 for every note.
            List<string> approvalNotesKeysList = null;
            if (approvalNotesKeysPostData != null && approvalNotesKeysPostData.Count > 0 && !string.IsNullOrEmpty(approvalNotesKeysPostData[0]))
            {
                approvalNotesKeysList = GetStringList(approvalNotesKeysPostData[0]);
            }

            // Ends as the practice of the last key read and is passed to Refresh; it stays 0 when
            // no key is posted.
            var practiceId = 0;
            var approvals = new PortalDLL(Convert.ToInt32(CurrUser.Id), Convert.ToInt16(UserSettings.PracticeId));
            foreach (var row in changedKeyList)
            {
                if (string.IsNullOrEmpty(row))
                {
                    continue;
                }
                var ss = row.Split(new [] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                var utype = Convert.ToInt32(ss[0]);
                var cltrx = Convert.ToInt32(ss[1]);
                var auto = Convert.ToInt32(ss[2]);
                practiceId = Convert.ToInt32(ss[3]);
                var chartTrxId = Convert.ToInt32(ss[4]);
                // Types 2 and 3 and types 14 and 15 keep the raw key for later loops; types not
                // listed are ignored.
                switch (utype)
                {
                    case 0:
                    case 1:
                        approvals.Add(practiceId, auto, cltrx, utype, chartTrxId);
                        break;
                    case 2:
                    case 3:
                        orthoChanges.Add(row);
                        break;
                    case 4:
                        soapChanges.Add(row);
                        break;
                    case 14:
                    case 15:
                        permitsChanges.Add(row);
                        break;
                }
            }

            // Rows.Add fills the columns by position in this order; rows added with five values
            // leave Eval null.
            var dataSet = new DataSet();
            var changeTable = dataSet.Tables.Add();
            var changeTableRow = 0;

            changeTable.Columns.Add("Description", typeof(string));
            changeTable.Columns.Add("Status", typeof(string));
            changeTable.Columns.Add("Site", typeof(string));
            changeTable.Columns.Add("Result", typeof(int));
            changeTable.Columns.Add("Warning", typeof(string));

            changeTable.Columns.Add("Eval", typeof(int));

            // Describes each batched line before Process and sets Result to -1 as a placeholder.
            // The loop after Process overwrites it by index, so GetResult must return the same
            // items in the same order both times.
            foreach (var o in approvals.GetResult())
            {
                var chartType = o.LineType;
                var chartTrx = o.ChartTrx;
                var chartLine = o.ChartLnk;

                var ds = _gr.GetLineDetailTreatment(chartTrx, chartLine, chartType);
                var row = ds.Tables[0].Rows[0];
                var descr = row["Description"].ToString();
                if (row["ChartLnk"].ToString() == "")
                {
                    descr = "Invalid Procedure Code";
                }

                var status = row["Status"].ToString();
                // Site "12" with surface "MO" gives "Site: 12 Surf: MO"; site "0" with surface "B"
                // gives " Surf: B", which Trim turns into "Surf: B".
                var site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";
                site += IsNotBlank(row["Surface"].ToString()) ? " Surf: " + row["Surface"] : "";
                site = site.Trim();

                changeTable.Rows.Add(descr, status, site, -1, "");

                // A chart line with an ortho note and a linked treatment also queues that note for
                // approval.
                if (row["OrthoNote"].ToString() != "" && o.TrxTreatme2 > 0)
                {
                    var orthoNotesInfo = _gr.GetNotesInfoByTxAndType(o.TrxTreatme2, NoteType.Ortho);
                    if (orthoNotesInfo != null && orthoNotesInfo.Count > 0)
                    {
                        // The note's Auto goes in part 1, where the ortho loop reads it, and the
                        // trailing 3 hides its row. Example: LineType 1, Auto 55, Patient 12,
                        // TrxTreatme2 300 gives "1_55_0_12_300_3".
                        var key = o.LineType + "_" + orthoNotesInfo[0].Auto + "_0_" + o.Patient + "_" + o.TrxTreatme2 + "_" + 3;
                        orthoChanges.Add(key);
                    }
                }
            }
            // Runs the batch; the results read below reflect its outcome.
            approvals.Process();

            foreach (var result in approvals.GetResult())
            {
                var r = result.ResultType;

                changeTable.Rows[changeTableRow]["Result"] = r;

                var warning = result.Warning;
                changeTable.Rows[changeTableRow]["Warning"] = warning;

                // Types 0 and 3 are the successful outcomes checked here. Eval is set only when
                // the procedure requires grading and the trimmed treatment status is "C" or "I".
                if (r == 0 || r == 3)
                {
                    if (result.TrxTreatme2 != 0)
                    {
                        var trx = _gr.GetTrx(result.TrxTreatme2);
                        if (trx != null)
                        {
                            var detail = trx.Procedure;
                            if (detail.RequireGrading)
                            {
                                if (trx.Status.Trim().Equals("C") || trx.Status.Trim().Equals("I"))
                                {
                                    changeTable.Rows[changeTableRow]["Eval"] = trx.ChartTrx;
                                    _chartTrxs.Add(trx.ChartTrx);
                                }
                            }
                        }
                    }
                }

                changeTableRow++;
            }

            // Permit keys are read as type_chartTrx_chartLine. Status is fetched before
            // DoApproveOrthoVisits runs, so the row shows the value read at that point.
            foreach (var permitsChange in permitsChanges)
            {
                var ss = permitsChange.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                var utype = Convert.ToInt32(ss[0]);
                var chartTrx = Convert.ToInt32(ss[1]);
                var chartLine = Convert.ToInt32(ss[2]);

                var status = _gr.GetLineDetailOrthoVisit(chartTrx, 0).Tables[0].Rows[0]["Status"].ToString();
                var r = _gr.DoApproveOrthoVisits(chartLine, chartTrx, CurrUser.Id);

                var orthoNotesInfo = _gr.GetNotesInfoByTxAndType(chartTrx, NoteType.Ortho);
                if (orthoNotesInfo != null && orthoNotesInfo.Count > 0)
                {
                    // Builds "type_auto_0_0_chartTrx_3", whose sixth part 3 makes the ortho loop
                    // approve the note without adding a row.
                    var key = utype + "_" + orthoNotesInfo[0].Auto + "_0_0_" + chartTrx + "_" + 3;
                    orthoChanges.Add(key);
                }

                changeTable.Rows.Add("***Ortho Visit***", status, "", r, "");
            }

            // An edit-notes override of 1, or no override, sends the note to DoApproveNotes, whose
            // return becomes the result. Any other override value is shown as the result without
            // approving. Example: ApprovalEditNotesKeys "55_2," leaves note 55 unapproved with
            // result 2, which is displayed as Failed.
            foreach (var orthoChange in orthoChanges)
            {
                var ss = orthoChange.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                var auto = Convert.ToInt32(ss[1]);

                var ds = _gr.GetLineDetailNote(auto, UserSettings.PracticeId);
                var row = ds.Tables[0].Rows[0];

                var noteText = row["Description"].ToString().Trim() + " - " + changeItem.GetNoteText(auto);

                var shortenedDescription = _gf.TrimString(noteText, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);

                var status = row["Status"].ToString().Trim();

                var site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";

                var r = CheckAppovalAtEditNotes(auto, approvalNotesKeysList);
                if (r == 1)
                {
                    r = _gr.DoApproveNotes(auto, CurrUser.Id);
                }

                bool isPerioSurfApproved = false;

                // Only keys with a sixth part can hide their row, and only when that part is 3.
                if (ss.Length > 5)
                {
                    isPerioSurfApproved = Convert.ToInt32(ss[5]) == 3;
                }

                if (!isPerioSurfApproved)
                {
                    changeTable.Rows.Add(shortenedDescription, status.Trim(), site, r, "");
                }
            }

            // SOAP notes follow the ortho-note pattern but always get a row.
            foreach (var soapChange in soapChanges)
            {
                var ss = soapChange.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                var auto = Convert.ToInt32(ss[1]);

                var ds = _gr.GetLineDetailSoapNote(auto, UserSettings.PracticeId);
                var row = ds.Tables[0].Rows[0];

                var noteText = row["Description"].ToString().Trim() + " - " + changeItem.GetSoapText(auto);

                var shortenedDescription = _gf.TrimString(noteText, DESCRIPTION_TEXT_WIDTH, FONT_SIZE);

                var status = row["Status"].ToString().Trim();

                var site = IsNotBlank(row["Site"].ToString()) ? "Site: " + row["Site"] : "";

                var r = CheckAppovalAtEditNotes(auto, approvalNotesKeysList);
                if (r == 1)
                {
                    r = _gr.DoApproveSoapNotes(auto, CurrUser.Id);
                }

                changeTable.Rows.Add(shortenedDescription, status, site, r, "");
            }

            // Uses the practice from the last approval key, or 0 when no key was posted.
            approvals.Refresh(practiceId);
            return dataSet;
        }

        /// <summary>
        /// Entries are "lineId_status". The first entry whose lineId matches wins, and 1 is
        /// returned when none matches or the list is null.
        /// </summary>
        private int CheckAppovalAtEditNotes(int lineId, IEnumerable<string> approvalNotesList)
        {
            int status = 1;

            if (approvalNotesList != null)
            {
                foreach (string approvalNotesInfo in approvalNotesList)
                {
                    var info = approvalNotesInfo.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    int notesLineId = Convert.ToInt32(info[0]);
                    int notesLineStatus = Convert.ToInt32(info[1]);
                    if (lineId == notesLineId)
                    {
                        status = notesLineStatus;
                        break;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Maps the bound Result text for each repeater item. Results -1 (the batch placeholder was
        /// not overwritten) and 2 show Failed. Result 3 shows Approved in grey and keeps the
        /// message panel visible. Any other value shows Approved and replaces the panel contents
        /// with a non-breaking space.
        /// </summary>
        protected void ConvertListItems(object sender, RepeaterItemEventArgs e)
        {
            var lineResult = e.Item.FindControl("LineResult") as Label;
            var lineEval = e.Item.FindControl("LineEval") as Label;
            var error = e.Item.FindControl("ErrorMessage") as Panel;

            if (lineResult != null)
            {
                var r = Convert.ToInt32(lineResult.Text);

                var output = e.Item.FindControl("ResultOutput") as Panel;
                var icon = e.Item.FindControl("ResultIcon") as Image;

                if (r == -1)
                {
                    if (output != null)
                    {
                        output.Attributes.Add("style", "color:#900;");
                        output.Controls.Add(new LiteralControl("Failed"));
                    }
                    if (icon != null)
                    {
                        icon.ImageUrl = "~/images/IconError.png";
                    }
                    if (error != null)
                    {
                        error.Visible = true;
                        error.CssClass = "ApproveFailMsg";
                    }
                }
                else if (r == 2)
                {
                    if (output != null)
                    {
                        output.Attributes.Add("style", "color:#900;");
                        output.Controls.Add(new LiteralControl("Failed"));
                    }
                    if (icon != null)
                    {
                        icon.ImageUrl = "~/images/IconError.png";
                    }
                    if (error != null)
                    {
                        error.CssClass = "ApproveFailMsg";
                        error.Visible = true;
                    }
                }
                else if (r == 3)
                {
                    if (output != null)
                    {
                        output.Controls.Add(new LiteralControl("Approved"));
                        output.Attributes.Add("style", "color:#787878;");
                    }
                    if (icon != null)
                    {
                        icon.ImageUrl = "~/images/IconCheck.png";
                    }
                    if (error != null)
                    {
                        error.Visible = true;
                        error.CssClass = "ApproveInfoMsg";
                    }
                }
                else
                {
                    if (output != null)
                    {
                        output.Attributes.Add("style", "color:#060;");
                        output.Controls.Add(new LiteralControl("Approved"));
                    }
                    if (icon != null)
                    {
                        icon.ImageUrl = "~/images/IconCheck.png";
                    }
                    if (error != null)
                    {
                        error.CssClass = "ApproveNoMsg";
                        error.Controls.Clear();
                        error.Controls.Add(new LiteralControl("&nbsp;"));
                    }
                }
            }
            // A non-empty Eval value adds a checked "Evaluate?" checkbox carrying that ChartTrx.
            // Each item uses the ID "AllTreatments", and the repeater's naming container keeps the
            // client IDs distinct.
            if (lineEval != null)
            {
                if (lineEval.Text != "" && CurrUser.CanEvaluate)
                {
                    var evalItemEachOne = new Panel
                    {
                        CssClass = "ApproveWarningOptionBox"
                    };
                    evalItemEachOne.Controls.Add(new LiteralControl("Evaluate? "));
                    if (error != null)
                    {
                        error.Controls.Add(evalItemEachOne);
                    }

                    var allTrxCheckBox = new CheckBox()
                    {
                        ID = "AllTreatments"
                    };
                    allTrxCheckBox.InputAttributes.Add("value", lineEval.Text);
                    allTrxCheckBox.CssClass = "CheckBox ApproveWarningCheckBox";
                    allTrxCheckBox.Enabled = true;
                    allTrxCheckBox.Checked = true;
                    if (error != null)
                    {
                        error.Controls.Add(allTrxCheckBox);
                        error.Visible = true;
                    }
                }
            }

        }

        /// <summary>
        /// "0" counts as blank, so zero site or surface values are left out of the display.
        /// </summary>
        private bool IsNotBlank(string input)
        {
            if (!string.IsNullOrEmpty(input) && input != "0")
                return true;
            else
                return false;
        }

        /// <summary>
        /// With no stored page this falls back to the resolved default.aspx. Otherwise PageRefresh
        /// is forced to 1: "Home.aspx?x=1" becomes "Home.aspx?x=1&amp;PageRefresh=1", and
        /// "Home.aspx?PageRefresh=0" becomes "Home.aspx?PageRefresh=1".
        /// </summary>
        public string ReturnPage
        {
            get
            {
                FPSession session = new FPSession();
                Object ret = session.GetSession("ReturnPage");
                if (ret == null || ret.ToString() == "")
                {
                    return this.ResolveClientUrl("~/default.aspx");
                }
                else
                {
                    string refresh = (string)ret;
                    if (refresh.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                        refresh = refresh.Replace("PageRefresh=0", "PageRefresh=1");
                    else if (refresh.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                    {
                        refresh += (refresh.IndexOf("?", StringComparison.Ordinal) == -1) ? "?PageRefresh=1" : "&PageRefresh=1";
                    }
                    return refresh;

                }
            }
        }


    }
}
