/*
 * Shows the current provider's reporting years 2 through 6 as fixed rows and lets the user pick a
 * year and a procedure package, submit a year or withdraw a submission. Page_Load fills the header
 * from CurrentProvider, then on first load runs CheckSubmitToCms, which reads the s, year, from
 * and to query values, before LoadList builds each row's controls. Page script writes the chosen
 * year and stage into hidden fields and posts back to SelectClick or SetStageClick. Both save the
 * package choice through the shared GUIRepository and then redirect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MUDashboardModule.Code;
using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using Settings = MUDashboardModule.Code.Services.Settings;
using FormatService = MUDashboardModule.Code.Services.FormatService;
using MUDashboardModule.Code.DataAccess;

namespace MUDashboardModule
{
    public partial class SelectReportingYear : MuBasePage
    {
        /// <summary>
        /// Every read and write on this page goes through this one repository instance.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
                
        protected void Page_Load(object sender, EventArgs e)
        {
            string adminName = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName, NameFormatType.FirstName));

            adminFullName.Text = adminName;

            // Label.Text renders without encoding, so the provider values are HTML-encoded first.
            // The group label keeps its markup default when the group is blank or only spaces.
            if (CurrentProvider != null)
            {
                string providerName = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrentProvider.FirstName, CurrentProvider.LastName, NameFormatType.LastName));
                provFullName.Text = providerName;
                provCode.Text = HttpUtility.HtmlEncode(CurrentProvider.ProviderCode.Trim());
                if (CurrentProvider.Provider.Group.Trim().Length > 0)
                {
                    provGroup.Text = HttpUtility.HtmlEncode(CurrentProvider.Provider.Group);
                }
            }

            // Visibility is set in code on every request, postbacks included, so only coordinators
            // ever see the select button.
            if (!IsCoordinator)
            {
                btnSelect.Visible = false;
            }

            // CheckSubmitToCms runs before LoadList because it may redirect to Print.aspx or clear
            // the submitted flag that LoadList then shows.
            if (!IsPostBack)
            {
                CheckSubmitToCms();
                LoadList();
            }

            // These handlers are added on each request; the logout timer takes its time and count
            // from Settings.General.
            HtmlBody.Attributes.Add("onload", "initPage(); logOutAdminTimer(" + Settings.General.LogoutTime + "," + Settings.General.LogoutCount + ");");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
        }

        /// <summary>
        /// Builds the rows from the repository's MRYear records for the current provider. With no
        /// provider the id stays 0 and the page redirects to SelectProvider.aspx instead.
        /// </summary>
        protected void LoadList()
        {
            int providerId = 0;
            if (CurrentProvider != null)
            {
                providerId = CurrentProvider.Id;
            }

            List<int> yearsUsed = new List<int>();

            if (providerId > 0)
            {
                // Both lists are read once and shared by every row's package drop-down, including
                // the default rows that SetStageMissingYears adds.
                List<MUPackageSetting> muPackageSettings = _gr.GetPackageSettings(0);
                List<MUPackageMrYear> muPackageMrYears = _gr.GetPackageMrYear(providerId);

                List<MRYear> years = _gr.GetMRYears(providerId);
                // Only records with Year 2 to 6 have a row; any other record is skipped and is not
                // added to yearsUsed.
                foreach (MRYear year in years)
                {
                    // status and submitted become script literals: a Pass year gives true and
                    // anything else false; Submitted Yes gives 1, else 0.
                    string status = year.Status == MRYearStatus.Pass ? "true" : "false";
                    // A missing date is written as an empty string literal. Format example:
                    // 5 Mar 2016 gives 20160305, the same
                    // format CheckSubmitToCms compares against the query string.
                    string strDateFrom = year.DateFrom.HasValue ? year.DateFrom.Value.ToString("yyyyMMdd") : "''";
                    string strDateTo = year.DateTo.HasValue ? year.DateTo.Value.ToString("yyyyMMdd") : "''";
                    string submitted = year.Submitted == MRYearSubmitted.Yes ? "1" : "0";

                    // Each year branch fills the same columns. Dates are shown as "MMM d, yyyy"
                    // and status gets a pass or fail style. A status that is neither Pass nor Fail
                    // leaves the status cell as it is.
                    if (year.Year == 2)
                    {
                        if (year.DateFrom.HasValue)
                        {
                            Year2Col3.CssClass = "YearListDateFrom";
                            Year2Col3.Text = year.DateFrom.Value.ToString("MMM d, yyyy");
                        }
                        if (year.DateTo.HasValue)
                        {
                            Year2Col4.CssClass = "YearListDateTo";
                            Year2Col4.Text = year.DateTo.Value.ToString("MMM d, yyyy");
                        }
                        if (year.Status == MRYearStatus.Fail)
                        {
                            Year2Col5.CssClass = "YearListStatusFail";
                            Year2Col5.Text = " ";
                        }
                        else if (year.Status == MRYearStatus.Pass)
                        {
                            Year2Col5.CssClass = "YearListStatusPass";
                            Year2Col5.Text = " ";
                        }
                        // Coordinators can always change the checkbox. Others can change it only
                        // while the year is unsubmitted, so they cannot uncheck a submitted year
                        // here.
                        CheckBox chk2 = new CheckBox { CssClass = "YearListSubmitted", Checked = year.Submitted == MRYearSubmitted.Yes, Enabled = IsCoordinator || year.Submitted == MRYearSubmitted.No };
                        // For a passing year 2 with both dates set, the handler reads
                        // SubmitToCms(event, this, true,2, followed by the two yyyyMMdd numbers.
                        chk2.Attributes.Add("onclick", "SubmitToCms(event, this, " + status + "," + year.Year.ToString() + ", " + strDateFrom + "," + strDateTo + ")");
                        Year2Col6.Controls.Add(chk2);

                        // The stage text is matched against MUPackageMrYear.Stage.ToString() to
                        // preselect the package saved for this year and stage.
                        AddProcedureDrDwControl(Year2Col2, 2, year.Stage.ToString(), submitted, "1", muPackageSettings, muPackageMrYears);
                        // Recording the year stops SetStageMissingYears from adding a second
                        // drop-down to this row.
                        yearsUsed.Add(2);

                        // Clicking the row passes the year and the 0 or 1 submitted flag to
                        // SelectYear in the page script.
                        Year2.Attributes.Add("onclick", "SelectYear(event, 2, " + submitted + ");");
                    }
                    else if (year.Year == 3)
                    {
                        if (year.DateFrom.HasValue)
                        {
                            Year3Col3.CssClass = "YearListDateFrom";
                            Year3Col3.Text = year.DateFrom.Value.ToString("MMM d, yyyy");
                        }
                        if (year.DateTo.HasValue)
                        {
                            Year3Col4.CssClass = "YearListDateTo";
                            Year3Col4.Text = year.DateTo.Value.ToString("MMM d, yyyy");
                        }
                        if (year.Status == MRYearStatus.Fail)
                        {
                            Year3Col5.CssClass = "YearListStatusFail";
                            Year3Col5.Text = "&nbsp;";
                        }
                        else if (year.Status == MRYearStatus.Pass)
                        {
                            Year3Col5.CssClass = "YearListStatusPass";
                            Year3Col5.Text = "&nbsp;";
                        }
                        CheckBox chk3 = new CheckBox { CssClass = "YearListSubmitted", Checked = year.Submitted == MRYearSubmitted.Yes, Enabled = IsCoordinator || year.Submitted == MRYearSubmitted.No };
                        chk3.Attributes.Add("onclick", "SubmitToCms(event, this, " + status + ", " + year.Year.ToString() + ", " + strDateFrom + "," + strDateTo + ")");
                        Year3Col6.Controls.Add(chk3);

                        AddProcedureDrDwControl(Year3Col2, 3, year.Stage.ToString(), submitted, "1", muPackageSettings, muPackageMrYears);
                        yearsUsed.Add(3);

                        Year3.Attributes.Add("onclick", "SelectYear(event, 3, " + submitted + ");");
                    }
                    else if (year.Year == 4)
                    {
                        if (year.DateFrom.HasValue)
                        {
                            Year4Col3.CssClass = "YearListDateFrom";
                            Year4Col3.Text = year.DateFrom.Value.ToString("MMM d, yyyy");
                        }
                        if (year.DateTo.HasValue)
                        {
                            Year4Col4.CssClass = "YearListDateTo";
                            Year4Col4.Text = year.DateTo.Value.ToString("MMM d, yyyy");
                        }
                        if (year.Status == MRYearStatus.Fail)
                        {
                            Year4Col5.CssClass = "YearListStatusFail";
                            Year4Col5.Text = "&nbsp;";
                        }
                        else if (year.Status == MRYearStatus.Pass)
                        {
                            Year4Col5.CssClass = "YearListStatusPass";
                            Year4Col5.Text = "&nbsp;";
                        }
                        CheckBox chk4 = new CheckBox { CssClass = "YearListSubmitted", Checked = year.Submitted == MRYearSubmitted.Yes, Enabled = IsCoordinator || year.Submitted == MRYearSubmitted.No };
                        chk4.Attributes.Add("onclick", "SubmitToCms(event, this, " + status + ", " + year.Year.ToString() + ", " + strDateFrom + "," + strDateTo + ")");
                        Year4Col6.Controls.Add(chk4);

                        AddProcedureDrDwControl(Year4Col2, 4, year.Stage.ToString(), submitted, "1", muPackageSettings, muPackageMrYears);
                        yearsUsed.Add(4);

                        Year4.Attributes.Add("onclick", "SelectYear(event, 4, " + submitted + ");");
                    }
                    else if (year.Year == 5)
                    {
                        if (year.DateFrom.HasValue)
                        {
                            Year5Col3.CssClass = "YearListDateFrom";
                            Year5Col3.Text = year.DateFrom.Value.ToString("MMM d, yyyy");
                        }
                        if (year.DateTo.HasValue)
                        {
                            Year5Col4.CssClass = "YearListDateTo";
                            Year5Col4.Text = year.DateTo.Value.ToString("MMM d, yyyy");
                        }
                        if (year.Status == MRYearStatus.Fail)
                        {
                            Year5Col5.CssClass = "YearListStatusFail";
                            Year5Col5.Text = "&nbsp;";
                        }
                        else if (year.Status == MRYearStatus.Pass)
                        {
                            Year5Col5.CssClass = "YearListStatusPass";
                            Year5Col5.Text = "&nbsp;";
                        }
                        CheckBox chk5 = new CheckBox { CssClass = "YearListSubmitted", Checked = year.Submitted == MRYearSubmitted.Yes, Enabled = IsCoordinator || year.Submitted == MRYearSubmitted.No };
                        chk5.Attributes.Add("onclick", "SubmitToCms(event, this, " + status + ", " + year.Year.ToString() + ", " + strDateFrom + "," + strDateTo + ")");
                        Year5Col6.Controls.Add(chk5);

                        AddProcedureDrDwControl(Year5Col2, 5, year.Stage.ToString(), submitted, "1", muPackageSettings, muPackageMrYears);
                        yearsUsed.Add(5);

                        Year5.Attributes.Add("onclick", "SelectYear(event, 5, " + submitted + ");");
                    }
                    else if (year.Year == 6)
                    {
                        if (year.DateFrom.HasValue)
                        {
                            Year6Col3.CssClass = "YearListDateFrom";
                            Year6Col3.Text = year.DateFrom.Value.ToString("MMM d, yyyy");
                        }
                        if (year.DateTo.HasValue)
                        {
                            Year6Col4.CssClass = "YearListDateTo";
                            Year6Col4.Text = year.DateTo.Value.ToString("MMM d, yyyy");
                        }
                        if (year.Status == MRYearStatus.Fail)
                        {
                            Year6Col5.CssClass = "YearListStatusFail";
                            Year6Col5.Text = "&nbsp;";
                        }
                        else if (year.Status == MRYearStatus.Pass)
                        {
                            Year6Col5.CssClass = "YearListStatusPass";
                            Year6Col5.Text = "&nbsp;";
                        }
                        CheckBox chk6 = new CheckBox { CssClass = "YearListSubmitted", Checked = year.Submitted == MRYearSubmitted.Yes, Enabled = IsCoordinator || year.Submitted == MRYearSubmitted.No };
                        chk6.Attributes.Add("onclick", "SubmitToCms(event, this, " + status + ", " + year.Year.ToString() + ", " + strDateFrom + "," + strDateTo + ")");
                        Year6Col6.Controls.Add(chk6);

                        AddProcedureDrDwControl(Year6Col2, 6, year.Stage.ToString(), submitted, "1", muPackageSettings, muPackageMrYears);
                        yearsUsed.Add(6);

                        Year6.Attributes.Add("onclick", "SelectYear(event, 6, " + submitted + ");");
                    }
                }

                // Rows with no stored record still get a package drop-down, so every year from 2
                // to 6 can be chosen.
                SetStageMissingYears(yearsUsed, muPackageSettings, muPackageMrYears);
            }
            else
            {
                Response.Redirect("SelectProvider.aspx");
            }
        }

        /// <summary>
        /// Adds a drop-down to the stage column of each year from 2 to 6 that is missing from
        /// yearsUsed. It passes stage "3", submitted "0" and isYearSet "1". The default branch only
        /// ever sees 6, because the loop passes no other value.
        /// </summary>
        protected void SetStageMissingYears(List<int> yearsUsed, List<MUPackageSetting> packageSetting, List<MUPackageMrYear> mrYearPackageSettings)
        {
            for (int i = 2; i <= 6; i++)
            {
                PlaceHolder panel;

                if (!yearsUsed.Contains(i))
                {
                    switch (i)
                    {
                        case 2:
                            panel = Year2Col2;
                            break;
                        case 3:
                            panel = Year3Col2;
                            break;
                        case 4:
                            panel = Year4Col2;
                            break;
                        case 5:
                            panel = Year5Col2;
                            break;
                        default:
                            panel = Year6Col2;
                            break;
                    }

                    AddProcedureDrDwControl(panel, i, "3", "0", "1", packageSetting, mrYearPackageSettings);
                }
            }
        }

        /// <summary>
        /// Builds a fixed two-item stage list with values 2 and 3. It uses the same ID and onchange
        /// call as AddProcedureDrDwControl, so a selectedValue of "3" shows Stage 3.
        /// </summary>
        protected void AddStageDrDwControl(PlaceHolder panel, int year, string selectedValue, string submittedVal, string isYearSet)
        {
            DropDownList drStage = new DropDownList
            {
                ID = "StageDrDw" + year.ToString(),
                CssClass = "YearListStage",
                AutoPostBack = false,
                Items =
                {
                    new ListItem("Modified Stage 2", "2"),
                    new ListItem("Stage 3", "3")
                }
            };
            drStage.Attributes.Add("onchange", "SelectStage(event, this, " + year.ToString() + ", " + submittedVal + ", " + isYearSet + ")");
            drStage.SelectedValue = selectedValue;
            panel.Controls.Add(drStage);
        }

        /// <summary>
        /// Fills a drop-down with one item per package setting, using the Id as value and the
        /// Description as text, then selects the package stored for this year and stage.
        /// </summary>
        protected void AddProcedureDrDwControl(PlaceHolder panel, int year, string stage, string submittedVal, string isYearSet, List<MUPackageSetting> muPackageSettings, List<MUPackageMrYear> muPackageMrYears)
        {
            List<ListItem> listItems = new List<ListItem>(); 

            foreach (MUPackageSetting package in muPackageSettings)
            {
                // string.Concat turns the Id into its decimal text, the same text ToString gives
                // at the selection step below.
                ListItem li = new ListItem {Value = string.Concat(package.Id), Text = package.Description};

                listItems.Add(li);
            }

            // The ID is StageDrDw followed by the year, for example StageDrDw4, one per row.
            DropDownList drStage = new DropDownList
            {
                ID = "StageDrDw" + year.ToString(),
                CssClass = "YearListStage",
                AutoPostBack = false
            };

            ListItem[] collection = listItems.ConvertAll(l => l).ToArray();
            drStage.Items.AddRange(collection);
            // onchange hands the year, submitted flag and isYearSet to SelectStage in the page
            // script; every caller on this page passes "1" for isYearSet.
            drStage.Attributes.Add("onchange", "SelectStage(event, this, " + year.ToString() + ", " + submittedVal + ", " + isYearSet + ")");

            // Find returns the first mapping for this year whose Stage text equals stage, or null.
            // Example: a year 4, stage 3 mapping with PackageSettingId 7 and stage "3" selects
            // item 7; with no match the selection falls back to the value "2".
            MUPackageMrYear packageMrYear = muPackageMrYears.Find(p => p.Year == year && p.Stage.ToString() == stage);

            drStage.SelectedValue = packageMrYear != null ? packageMrYear.PackageSettingId.ToString() : "2";

            panel.Controls.Add(drStage);
        }

        /// <summary>
        /// Handles the select postback. It parses year and stage from the hidden fields and stores
        /// the year and package in the page's MRYear and MuProcedurePackage members. It then saves
        /// the package mapping and redirects.
        /// </summary>
        protected void SelectClick(object sender, EventArgs e)
        {
            int providerId = 0;
            if (CurrentProvider != null)
            {
                providerId = CurrentProvider.Id;
            }
            if (providerId > 0)
            {
                int yearSelected = 0, stageSelected = 0;
                // If either hidden value is not a number, nothing is saved and the user goes
                // straight to Dashboard.aspx.
                if (Int32.TryParse(SelectedYear.Value, out yearSelected) && Int32.TryParse(SelectedStage.Value, out stageSelected))
                {
                    // SelectedStage holds a package setting id here; the package's own Stage is
                    // what goes on the year.
                    MUPackageSetting muPackage = _gr.GetPackageSettings(stageSelected).First();
                    
                    MRYear mrYear = _gr.GetMRYear(providerId, yearSelected);
                    mrYear.User = providerId;
                    mrYear.Year = yearSelected;
                    mrYear.Stage = muPackage.Stage;
                    // The year record is not saved here; only the page members and the package
                    // mapping change.
                    MRYear = mrYear;

                    MuProcedurePackage = muPackage;
                    
                    // With no mapping for this provider, year and stage, every mapping for the
                    // provider and year is deleted and one new row inserted, so the year is left
                    // mapped only under the new stage. Otherwise the first existing row takes the
                    // new package id.
                    List<MUPackageMrYear> muPackageMrYear = _gr.GetPackageMrYear(providerId, yearSelected, muPackage.Stage);
                    if (muPackageMrYear == null || muPackageMrYear.Count == 0)
                    {
                        muPackageMrYear = _gr.GetPackageMrYear(providerId, yearSelected);
                        if (muPackageMrYear != null && muPackageMrYear.Count > 0)
                        {
                            _gr.DeletePackageMrYearByUserYear(providerId, yearSelected);
                        }
                        MUPackageMrYear packageMrYear = new MUPackageMrYear
                        {
                            User = providerId,
                            Year = yearSelected,
                            Stage = muPackage.Stage,
                            PackageSettingId = muPackage.Id
                        };
                        _gr.InsertPackageMrYear(packageMrYear);
                    }
                    else
                    {
                        var packageMrYear = muPackageMrYear.First();
                        packageMrYear.PackageSettingId = muPackage.Id;
                        _gr.UpdatePackageSetId(packageMrYear);
                    }


                    if (mrYear.Submitted == MRYearSubmitted.Yes)
                    {
                        // Response.Redirect with no second argument ends the response, so the
                        // Dashboard redirect below runs only for unsubmitted years, bad input or
                        // no provider.
                        Response.Redirect("Print.aspx");
                    }
                }
            }
            Response.Redirect("Dashboard.aspx");
        }

        /// <summary>
        /// Actions the s query parameter can request.
        /// </summary>
        enum PageAction
        {
            None = 0,
            Submit = 1,
            Cancel = 2,
            Error = 3
        }

        /// <summary>
        /// Maps s=submit, cancel or error to its action; a missing or other value gives None. The
        /// value is read again from the query string on each access.
        /// </summary>
        private PageAction Action
        {
            get
            {
                var param = Request.QueryString["s"];
                if (param == null)
                    return PageAction.None;

                switch (param.ToString())
                {
                    case "submit":
                        return PageAction.Submit;
                    case "cancel":
                        return PageAction.Cancel;
                    case "error":
                        return PageAction.Error;
                }
                return PageAction.None;
            }
        }

        /// <summary>
        /// The year query value as a number; missing or non-numeric text gives 0.
        /// </summary>
        private int Year
        {
            get
            {
                var param = Request.QueryString["year"];
                if (param == null)
                    return 0;

                int year = 0;
                if (Int32.TryParse(param.ToString(), out year))
                {
                    return year;
                }
                return 0;
            }
        }

        /// <summary>
        /// Raw query text, empty when absent. It is compared as-is with the record's yyyyMMdd
        /// dates, so other formats never match.
        /// </summary>
        private string DateFrom
        {
            get
            {
                var param = Request.QueryString["from"];
                if (param == null)
                    return "";

                return param.ToString();
            }
        }

        /// <summary>
        /// Same as DateFrom, for the to parameter.
        /// </summary>
        private string DateTo
        {
            get
            {
                var param = Request.QueryString["to"];
                if (param == null)
                    return "";

                return param.ToString();
            }
        }

        /// <summary>
        /// Acts on the query string on first load. A cancel lets a coordinator withdraw a submitted
        /// year. A submit with matching dates goes on to Print.aspx with s=save. Mismatched dates,
        /// a failing year or s=error register an error script.
        /// </summary>
        private void CheckSubmitToCms()
        {
            int hasProblem = 0;
            
            int providerId = 0;
            if (CurrentProvider != null)
            {
                providerId = CurrentProvider.Id;
            }
            // With no provider the id is 0, and with no year parameter Year is 0. When the
            // returned record's Year is 0, all record handling is skipped.
            MRYear mrYear = _gr.GetMRYear(providerId, Year);
            if (mrYear.Year != 0)
            {
                string yearDateFrom = mrYear.DateFrom.HasValue ? mrYear.DateFrom.Value.ToString("yyyyMMdd") : "";
                string yearDateTo = mrYear.DateTo.HasValue ? mrYear.DateTo.Value.ToString("yyyyMMdd") : "";

                if (Action == PageAction.Cancel)
                {
                    // Withdrawing clears the PDF name and summary along with the submitted flag.
                    // Non-coordinators and unsubmitted years are left unchanged.
                    if (mrYear.Submitted == MRYearSubmitted.Yes && IsCoordinator)
                    {
                        mrYear.Submitted = MRYearSubmitted.No;
                        mrYear.PDFName = "";
                        mrYear.PDFSummary = null;

                        _gr.SaveMRYearPDF(mrYear);
                    }
                }
                else
                {
                    // This branch runs for every action but Cancel, None included, so a failing
                    // year shows the criteria message even without a submit.
                    if (mrYear.Status != MRYearStatus.Pass)
                    {
                        // Current year has not met the meaningful use criteria.
                        hasProblem = 2;
                    }
                    else if (Action == PageAction.Submit)
                    {
                        // Both sides compare as yyyyMMdd text, and a missing record date becomes
                        // empty. For example, record dates giving 20160305 and 20160603 need
                        // from=20160305&to=20160603 exactly. Any difference gives problem 1.
                        if (yearDateFrom == DateFrom && yearDateTo == DateTo)
                        {
                            Response.Redirect("Print.aspx?year=" + mrYear.Year.ToString() + "&s=save");
                        }
                        else
                        {
                            hasProblem = 1;
                        }
                    }
                }

                // The record is kept in the page's MRYear member whether or not anything was
                // saved.
                MRYear = mrYear;
            }
            // s=error and problem 1 share a message, and this branch is checked before problem 2.
            // Both scripts use the key "script", and only one branch runs per request.
            if (Action == PageAction.Error || hasProblem == 1)
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "script", "addOnLoad(showErrorMessage('Sorry, we cannot complete the process because the content was modified by others.', 540, true));", true);
            }
            else if (hasProblem == 2)
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "script", "addOnLoad(showErrorMessage('This reporting year cannot be submitted because one or more Meaningful Use criteria have not been met. " +
                    	"In order to submit to CMS, you must meet all Meaningful Use criteria for the reporting year.', 640, false));", true);
            }
        }

        /// <summary>
        /// Handles a stage change. It saves the year with the chosen stage, unsubmitted and with
        /// its PDF cleared. It updates the package mapping the same way SelectClick does, then
        /// reloads this page.
        /// </summary>
        protected void SetStageClick(object sender, EventArgs e)
        {
            int providerId = 0;
            if (CurrentProvider != null)
            {
                providerId = CurrentProvider.Id;
            }
            if (providerId > 0)
            {
                int stageSelected = 0;
                // A non-numeric stage leaves stageSelected at 0, which is still passed to
                // GetPackageSettings.
                Int32.TryParse(SelectedStage.Value, out stageSelected);
                MUPackageSetting muPackage = _gr.GetPackageSettings(stageSelected).First();

                int yearSelected;
                if (Int32.TryParse(SelectedYear.Value, out yearSelected))
                {
                    MRYear mrYear = _gr.GetMRYear(providerId, yearSelected);
                    mrYear.User = providerId;
                    mrYear.Year = yearSelected;
                    if (!mrYear.DateFrom.HasValue)
                    {
                        // Only empty dates are filled: the range becomes 90 days before today up
                        // to today.
                        mrYear.DateFrom = DateTime.Today.AddDays(-90);
                    }
                    if (!mrYear.DateTo.HasValue)
                    {
                        mrYear.DateTo = DateTime.Today;
                    }
                    mrYear.Stage = muPackage.Stage;
                    mrYear.Submitted = MRYearSubmitted.No;
                    mrYear.PDFName = "";
                    mrYear.PDFSummary = null;

                    // The year is saved before the mapping changes below.
                    _gr.SaveMRYear(mrYear);

                    List<MUPackageMrYear> muPackageMrYear = _gr.GetPackageMrYear(providerId, yearSelected, muPackage.Stage);
                    if (muPackageMrYear == null || muPackageMrYear.Count == 0)
                    {
                        muPackageMrYear = _gr.GetPackageMrYear(providerId, yearSelected);
                        if (muPackageMrYear != null && muPackageMrYear.Count > 0)
                        {
                            _gr.DeletePackageMrYearByUserYear(providerId, yearSelected);
                        }
                        MUPackageMrYear packageMrYear = new MUPackageMrYear
                        {
                            User = providerId,
                            Year = yearSelected,
                            Stage = muPackage.Stage,
                            PackageSettingId = muPackage.Id
                        };
                        _gr.InsertPackageMrYear(packageMrYear);
                    }
                    else
                    {
                        var packageMrYear = muPackageMrYear.First();
                        packageMrYear.PackageSettingId = muPackage.Id;
                        _gr.UpdatePackageSetId(packageMrYear);
                    }
                }
            }
            // The redirect carries no query string, so on the reload CheckSubmitToCms sees no
            // action.
            Response.Redirect("SelectReportingYear.aspx");
        }
    }
}
