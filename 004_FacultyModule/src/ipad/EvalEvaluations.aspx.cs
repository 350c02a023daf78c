/*
 * Lists evaluation gradings on an iPad layout, filtered by criteria held in hidden fields, and
 * adds three popup searches: instructor, held-for user and patient. Each popup pages and sorts its
 * own results. On the first non-async request, Page_Load wires the pagination helpers and
 * client-side hooks, fills the discipline and template dropdowns, restores the filters from
 * session and calls LoadList. After that, event handlers change a page or sort hidden field and
 * call the matching loader, which writes the server-confirmed page back. LoadList saves every
 * filter to session for the next visit, and records in ViewState which gradings may be deleted,
 * which DeleteClick checks against.
 */
namespace FacultyModule.iPad
{
    using System;
    using FacultyModule.Code.UXItems;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Code;
    using Code.BaseClasses;
    using Code.Classes;
    using Code.DataAccess;
    using DataModel.DataTransferObject.Clinic.UserAccounts;

    public partial class EvalEvaluations : BasePage
    {
        #region " Class-Level Declarations "

        /// <summary>
        /// A single space serves as both text and value of the leading "no selection" item in the
        /// discipline and template dropdowns. LoadList trims discipline and template before
        /// comparing them with "", so this space counts as no filter when deciding whether to
        /// highlight the search button.
        /// </summary>
        private const string BLANK_VALUE = " ";
        
        /// <summary>
        /// Repository behind every query and delete on this page; one instance per page object, so
        /// a new one is created for each request.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();

        /// <summary>
        /// Pagination helpers for the main list and the three popups. Page_Load rebuilds them on
        /// every request, before postback handlers run. The Prev/Next/Go handlers call GetGoTo and
        /// the loaders call Output on them, so they must exist by then.
        /// </summary>
        private WebPagination _pag;
        private WebPagination _instructorPag;
        private WebPagination _heldForUserPag;
        private WebPagination _patientPag;
        
        /// <summary>
        /// Hides the base class member. The page number is kept in the SearchPage hidden field so
        /// it survives postbacks. LoadList passes it to the query and then overwrites it with the
        /// page the server reports.
        /// </summary>
        private new int CurrentPage
        {
            get
            {
                try
                {
                    // An empty or non-numeric field, such as "" on a fresh page, throws
                    // FormatException and is read as page 1.
                    return int.Parse(this.SearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            // Writes plain digits so the getter's int.Parse reads the same number back on the next
            // postback.
            set { this.SearchPage.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Same pattern as CurrentPage, backed by the instructor popup's own hidden field, so that
        /// popup keeps its page apart from the main list.
        /// </summary>
        private int InstructorCurrentPage
        {
            get
            {
                try
                {
                    return int.Parse(this.InstructorSearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set { this.InstructorSearchPage.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Same pattern for the held-for-user popup, backed by HeldForUserSearchPage.
        /// </summary>
        private int HeldForUserCurrentPage
        {
            get
            {
                try
                {
                    return int.Parse(this.HeldForUserSearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set { this.HeldForUserSearchPage.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Same pattern for the patient popup, backed by PatientSearchPage.
        /// </summary>
        private int PatientCurrentPage
        {
            get
            {
                try
                {
                    return int.Parse(this.PatientSearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set { this.PatientSearchPage.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        
        /// <summary>
        /// Typed access to the master page; the cast throws InvalidCastException if the page runs
        /// under a master of another type.
        /// </summary>
        public new Masters.Main Master
        {
            get { return (Masters.Main)base.Master; }
        }
        
        protected HiddenField Grading;

        /// <summary>
        /// The hidden fields from here to DateTo hold the filters LoadList searches with. The
        /// server never reads the Temp* controls of the search window; it reads only these fields.
        /// </summary>
        protected HiddenField ProviderID;
        protected HiddenField ProviderFirstName;
        protected HiddenField ProviderLastName;

        /// <summary>
        /// LoadList parses InstructorID into an int, and text that is empty or not a number becomes
        /// 0, meaning no instructor filter.
        /// </summary>
        protected HiddenField InstructorID;
        protected HiddenField InstructorFirstName;
        protected HiddenField InstructorLastName;
        protected HiddenField Discipline;
        protected HiddenField Template;
        
        protected HiddenField HeldForUser;
        protected HiddenField HeldForUserFirstName;
        protected HiddenField HeldForUserLastName;

        protected HiddenField PatientID;
        protected HiddenField PatientFirstName;
        protected HiddenField PatientLastName;
        
        /// <summary>
        /// ShowGeneral, Incomplete, IsEvaluation, IsCompetency and IsDeleted go through int.Parse
        /// in LoadList with no fallback. They must always hold integer text, either from markup
        /// defaults or from values restored out of session.
        /// </summary>
        protected HiddenField ShowGeneral;
        
        protected HiddenField Incomplete;
        protected HiddenField IsEvaluation;
        protected HiddenField IsCompetency;
        protected HiddenField IsDeleted;
        /// <summary>
        /// An empty DateFrom or DateTo is replaced by today's server date in LoadList, so with no
        /// dates set the list covers today only.
        /// </summary>
        protected HiddenField DateFrom;
        protected HiddenField DateTo;

        /// <summary>
        /// Backing store for CurrentPage; also saved to and restored from session as
        /// EvaluationList_SearchPage.
        /// </summary>
        protected HiddenField SearchPage;
        /// <summary>
        /// Set once on first load to the date part of the server time, for client-side use.
        /// </summary>
        protected HiddenField HiddenServerDate;

        protected Panel PageHeader1;
        protected Panel PageNavigation;
        protected ImageButton SearchButton;
        protected Button SubmitButton;

        protected Panel PageButtons;
        protected Button EditButton;
        protected Button ViewButton;
        protected Button ResumeButton;
        protected Button DeleteButton;
        protected Button DeleteButtonSubmit;

        protected Panel PageTitle;

        protected Panel PagePagination;
        protected Panel PaginationPanel;

        protected Panel PageHeader2;
        protected Panel Header1;
        protected Panel Header2;
        protected Panel Header3;
        protected Panel Header4;
        protected Panel Header5;
        protected Panel Header6;

        protected Panel PageBody;
        protected Panel ListScroll;
        protected Panel EmptyList;

        protected Panel EvalSearchWindow;

        protected Button SearchClearButton;
        protected Button SearchCancelButton;
        protected Button SearchOKButton;

        /// <summary>
        /// Working copies edited in the search window. Page_Load only configures them, with
        /// dropdown items and numeric-only input rules.
        /// </summary>
        protected Controls.ProviderSearchInput ProviderInput;
        protected DropDownList TempDiscipline;
        protected HiddenField TempInstructorID;
        protected HiddenField TempInstructorFirstName;
        protected HiddenField TempInstructorLastName;
        protected TextBox TempInstructorName;
        
        protected Button InstructorSearchBtn;
        protected Button InstructorClearBtn;
        
        protected DropDownList TempTemplate;
        protected DropDownList TempIncomplete;
        
        protected HiddenField TempHeldForUser;
        protected HiddenField TempHeldForUserLastName;
        protected HiddenField TempHeldForUserFirstName;
        protected TextBox TempHeldForUserName;

        protected Button HeldForUserSearchBtn;
        protected Button HeldForUserClearBtn;

        protected DropDownList TempShowGeneral;

        protected HiddenField TempPatientID;
        protected HiddenField TempPatientFirstName;
        protected HiddenField TempPatientLastName;
        protected TextBox TempPatientName;

        protected Button PatientSearchBtn;
        protected Button PatientClearBtn;

        protected TextBox TempDateFrom_Day;
        protected DropDownList TempDateFrom_Month;
        protected TextBox TempDateFrom_Year;
        protected TextBox TempDateTo_Day;
        protected DropDownList TempDateTo_Month;
        protected TextBox TempDateTo_Year;

        protected CheckBox TempIsEvaluation;
        protected CheckBox TempIsCompetency;
        protected CheckBox TempIsExam;
        protected CheckBox TempIsDeleted;

        protected Controls.ProviderSearchPopup ProviderPopup;

        protected Panel EvalInstructorSearchWindow;
        protected UpdatePanel InstructorSearchUpdatePanel;
        protected Button InstructorSearchCancelBtn;
        protected Button InstructorSearchSelectBtn;
        protected Panel InstructorSearchBody;
        protected Panel InstructorSearchPanel;
        protected TextBox InstructorSearchKeyword;
        protected DropDownList InstructorSearchOn;
        protected CheckBox InstructorSearchDeleted;
        protected CheckBox InstructorSearchExpired;
        protected Button InstructorSearchButton;
        protected Panel InstructorSearchPaginationPanel;
        protected Panel InstructorListHeader;
        protected Button Instructor_User;
        protected Button Instructor_Logon;
        protected Button Instructor_LastName;
        protected Button Instructor_FirstName;
        protected Button Instructor_Level;
        protected Button Instructor_Provider;
        protected Panel InstructorList;
        protected Panel InstructorListScroll;
        protected Panel InstructorListEmpty;
        /// <summary>
        /// Sort state for the instructor popup. SortBy 0–5 selects the User, Logon, LastName,
        /// FirstName, Level or Provider column. SortDir 0 is ascending and 1 is descending,
        /// matching the HeaderButtonASC/DESC classes in LoadInstructorList.
        /// </summary>
        protected HiddenField InstructorSearchPage;
        protected HiddenField InstructorSortBy;
        protected HiddenField InstructorSortDir;

        protected Panel EvalHeldForUserSearchWindow;
        protected UpdatePanel HeldForUserSearchUpdatePanel;
        protected Button HeldForUserSearchCancelBtn;
        protected Button HeldForUserSearchSelectBtn;
        protected Panel HeldForUserSearchBody;
        protected Panel HeldForUserSearchPanel;
        protected TextBox HeldForUserSearchKeyword;
        protected DropDownList HeldForUserSearchOn;
        protected CheckBox HeldForUserSearchDeleted;
        protected CheckBox HeldForUserSearchExpired;
        protected Button HeldForUserSearchButton;
        protected Panel HeldForUserSearchPaginationPanel;
        protected Panel HeldForUserListHeader;
        protected Button HeldForUser_User;
        protected Button HeldForUser_Logon;
        protected Button HeldForUser_LastName;
        protected Button HeldForUser_FirstName;
        protected Button HeldForUser_Level;
        protected Button HeldForUser_Provider;
        protected Panel HeldForUserList;
        protected Panel HeldForUserListScroll;
        protected Panel HeldForUserListEmpty;
        /// <summary>
        /// Sort state for the held-for-user popup, using the same 0–5 column codes and 0/1
        /// direction as the instructor popup.
        /// </summary>
        protected HiddenField HeldForUserSearchPage;
        protected HiddenField HeldForUserSortBy;
        protected HiddenField HeldForUserSortDir;

        protected Panel EvalPatientSearchWindow;
        protected UpdatePanel PatientSearchUpdatePanel;
        protected Button PatientSearchCancelBtn;
        protected Button PatientSearchSelectBtn;
        protected Panel PatientSearchBody;
        protected Panel PatientSearchPanel;
        protected TextBox PatientSearchKeyword;
        protected DropDownList PatientSearchOn;
        protected Button PatientSearchButton;
        protected Panel PatientSearchPaginationPanel;
        protected Panel PatientListHeader;
        protected Button Patient_LastName;
        protected Button Patient_FirstName;
        protected Button Patient_Chart;
        protected Button Patient_Gender;
        protected Panel PatientList;
        protected Panel PatientListScroll;
        protected Panel PatientListEmpty;
        /// <summary>
        /// Sort state for the patient popup: SortBy 0–3 selects LastName, FirstName, Chart or
        /// Gender, and SortDir 0 is ascending, 1 descending.
        /// </summary>
        protected HiddenField PatientSearchPage;
        protected HiddenField PatientSortBy;
        protected HiddenField PatientSortDir;
        #endregion

        #region " General Event Handler "

        /// <summary>
        /// The navigation, pagination and script setup at the top runs on every request. The rest
        /// runs only when a ScriptManager exists and the request is not an async postback. Setup
        /// that needs to happen once, plus the session restore and the first LoadList, is further
        /// limited to the initial GET.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Master.MainNav = 3;
            this.Master.SubNav = 1;
            this.Master.CurrUser = this.CurrUser;
            this.Master.UserSettings = this.UserSettings;

            // Binds the main list's prev/next/go buttons, rendered inside PaginationPanel, to
            // PrevClick, NextClick and GoClick.
            this._pag = new WebPagination(this.PaginationPanel,
                this.PrevClick, this.NextClick, this.GoClick);
            this._pag.SetNavCss("", "paginationButton", "paginationOutput", "paginationButton");
            this._pag.SetPopupCss("paginationPopup", "paginationButton", "", "");
            
            this.ProviderInput.ShowClearBtn = true;
            this.ProviderPopup.ShowCode = false;
            this.ProviderPopup.GradingType = Code.Services.Settings.General.GradingType;

            ((TextBox)this.ProviderInput.NameField).Attributes.Add("style", "width: 125px;");
            this.ProviderPopup.Map(this.UserSettings, this.ProviderInput);

            // The three popup pagers use the shared Eval_* CSS classes, but each one is bound to
            // its own panel and handlers.
            this._instructorPag = new WebPagination(this.InstructorSearchPaginationPanel,
                this.InstructorPrevClick, this.InstructorNextClick, this.InstructorGoClick);
            this._instructorPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationPrevButton", "Eval_PaginationText", "Eval_Button Eval_PaginationNextButton");
            this._instructorPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            this._heldForUserPag = new WebPagination(this.HeldForUserSearchPaginationPanel,
                this.HeldForUserPrevClick, this.HeldForUserNextClick, this.HeldForUserGoClick);
            this._heldForUserPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationPrevButton", "Eval_PaginationText", "Eval_Button Eval_PaginationNextButton");
            this._heldForUserPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            this._patientPag = new WebPagination(this.PatientSearchPaginationPanel,
                this.PatientPrevClick, this.PatientNextClick, this.PatientGoClick);
            this._patientPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationPrevButton", "Eval_PaginationText", "Eval_Button Eval_PaginationNextButton");
            this._patientPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            // Exposes the current user's id and names as JavaScript globals on every request,
            // async or not. The names go inside single-quoted literals, so they pass through
            // JSSafeString. The numeric Id is inserted as is.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "currentInstructor",
                               "<script language='javascript'>var gCurrentInstructorID = " + this.CurrUser.Id
                               + "; var gCurrentInstructorFirstName = '" + WebString.JSSafeString(this.CurrUser.FirstName) + "'; var gCurrentInstructorLastName = '" + WebString.JSSafeString(this.CurrUser.LastName) + "';</script>", false);

            // GetCurrent returns null when the page has no ScriptManager. In that case nothing
            // below runs: no dropdowns, no session restore, no list.
            ScriptManager scriptMgr = ScriptManager.GetCurrent(this.Page);
            if (scriptMgr != null)
            {
                // Partial postbacks from the popup UpdatePanels skip everything below. That
                // includes the provider reload and the initial LoadList, so those requests only
                // refresh the popup that triggered them.
                if (!scriptMgr.IsInAsyncPostBack)
                {
                    this.TempIsEvaluation.InputAttributes.Add("onchange", "ValidateType(this);");
                    this.TempIsCompetency.InputAttributes.Add("onchange", "ValidateType(this);");
            
                    // Each select button calls UpdateUser with the numeric NameDisplayFormat. The
                    // trailing "return false" stops the button from posting back.
                    this.InstructorSearchSelectBtn.OnClientClick = "UpdateUser('Instructor', " + (int)this.UserSettings.NameDisplayFormat + "); return false;";
                    this.HeldForUserSearchSelectBtn.OnClientClick = "UpdateUser('HeldForUser', " + (int)this.UserSettings.NameDisplayFormat + "); return false;";
                    this.PatientSearchSelectBtn.OnClientClick = "UpdateUser('Patient', " + (int)this.UserSettings.NameDisplayFormat + "); return false;";
                    
                    // One-time setup for the first GET; on postbacks the dropdown items and
                    // restored values come back from view state and the posted form.
                    if (!this.IsPostBack)
                    {
                        // Keeps only the text before the first space of the trimmed server time,
                        // so "<date> <time>" becomes "<date>".
                        this.HiddenServerDate.Value = this._gr.GetServerTime().Trim().Split(' ')[0];

                        // The search window is opened, cleared, closed and submitted entirely in
                        // the browser; every handler ends with "return false" so no postback
                        // occurs.
                        this.SearchButton.Attributes.Add("onclick", "OpenSearchWindow(" + (int)this.UserSettings.NameDisplayFormat + "); return false;");
                        this.SearchClearButton.Attributes.Add("onclick", "ClearSearchWindow(" + (int)this.UserSettings.NameDisplayFormat + "); return false;");
                        this.SearchCancelButton.Attributes.Add("onclick", "CloseSearchWindow(); return false;");
                        this.SearchOKButton.Attributes.Add("onclick", "SubmitSearchWindow(); return false;");

                        // These handlers have no "return false", so after the client script runs,
                        // the button still posts back normally.
                        this.InstructorSearchBtn.Attributes.Add("onclick", "OpenUserSearchWindow('Instructor');");
                        this.HeldForUserSearchBtn.Attributes.Add("onclick", "OpenUserSearchWindow('HeldForUser');");
                        this.PatientSearchBtn.Attributes.Add("onclick", "OpenUserSearchWindow('Patient');");

                        this.InstructorClearBtn.Attributes.Add("onclick", "ClearUser('Instructor'); return false;");
                        this.HeldForUserClearBtn.Attributes.Add("onclick", "ClearUser('HeldForUser'); return false;");
                        this.PatientClearBtn.Attributes.Add("onclick", "ClearUser('Patient'); return false;");

                        // The pattern [0-9]* asks mobile Safari for a numeric keypad, and
                        // allowNumberOnly filters keystrokes. MaxLength caps a day at 2 digits and
                        // a year at 4.
                        this.TempDateFrom_Day.Attributes.Add("pattern", "[0-9]*");
                        this.TempDateFrom_Day.Attributes.Add("onkeypress", "return allowNumberOnly();");
                        this.TempDateFrom_Day.MaxLength = 2;

                        this.TempDateFrom_Year.Attributes.Add("pattern", "[0-9]*");
                        this.TempDateFrom_Year.Attributes.Add("onkeypress", "return allowNumberOnly();");
                        this.TempDateFrom_Year.MaxLength = 4;

                        this.TempDateTo_Day.Attributes.Add("pattern", "[0-9]*");
                        this.TempDateTo_Day.Attributes.Add("onkeypress", "return allowNumberOnly();");
                        this.TempDateTo_Day.MaxLength = 2;

                        this.TempDateTo_Year.Attributes.Add("pattern", "[0-9]*");
                        this.TempDateTo_Year.Attributes.Add("onkeypress", "return allowNumberOnly();");
                        this.TempDateTo_Year.MaxLength = 4;
                        
                        // The row action buttons start disabled. Edit, View and Resume post across
                        // to EvalView.aspx through PostBackUrl, with the mode name Base64-encoded
                        // in the query string.
                        this.EditButton.Attributes.Add("disabled", "disabled");
                        this.EditButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Edit");
                        this.ViewButton.Attributes.Add("disabled", "disabled");
                        this.ViewButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("View");
                        this.ResumeButton.Attributes.Add("disabled", "disabled");
                        this.ResumeButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Resume");
                        this.DeleteButton.Attributes.Add("disabled", "disabled");
                        // Delete only opens a client-side confirmation and returns false; this
                        // button's own click never reaches the server.
                        this.DeleteButton.Attributes.Add("onclick", "doConfirmDelete(); return false;");

                        // Builds the discipline filter list with the blank item first, so "no
                        // discipline" is selectable. Each entry has the ID as its value and "ID -
                        // Description" as its text. Values are HTML-decoded here because the
                        // dropdown encodes item text when it renders.
                        List<Discipline> listDiscip = this._gr.GetEvalDisciplList(0);
                        ListItem blankDiscip = new ListItem { Text = BLANK_VALUE, Value = BLANK_VALUE };
                        this.TempDiscipline.Items.Add(blankDiscip);
                        foreach (Discipline disc in listDiscip)
                        {
                            string discVal = HttpUtility.HtmlDecode(disc.ID);
                            string discText = HttpUtility.HtmlDecode(disc.ID) + " - " + HttpUtility.HtmlDecode(disc.Description);
                            ListItem item = new ListItem { Text = discText, Value = discVal };
                            this.TempDiscipline.Items.Add(item);
                        }

                        // Same construction for the template filter: blank item first, then one
                        // entry per template with value ID and text "ID - Description".
                        List<Template> listTemplate = this._gr.GetEvalTemplateList(0);
                        ListItem blankTemplate = new ListItem { Text = BLANK_VALUE, Value = BLANK_VALUE };
                        this.TempTemplate.Items.Add(blankTemplate);
                        foreach (Template temp in listTemplate)
                        {
                            string templateVal = HttpUtility.HtmlDecode(temp.ID);
                            string templateText = HttpUtility.HtmlDecode(temp.ID) + " - " + HttpUtility.HtmlDecode(temp.Description);
                            ListItem item = new ListItem { Text = templateText, Value = templateVal };
                            this.TempTemplate.Items.Add(item);
                        }

                        // Each filter is copied from session only when the stored value is
                        // non-empty; otherwise the hidden field keeps its markup default. LoadList
                        // stores every key on each run, so after the first search in a session all
                        // of them come back.
                        if (WebSession.GetSession("EvaluationList_Provider") != "")
                        {
                            this.ProviderID.Value = WebSession.GetSession("EvaluationList_Provider");
                        }
                        if (WebSession.GetSession("EvaluationList_ProviderFirstName") != "")
                        {
                            this.ProviderFirstName.Value = WebSession.GetSession("EvaluationList_ProviderFirstName");
                        }
                        if (WebSession.GetSession("EvaluationList_ProviderLastName") != "")
                        {
                            this.ProviderLastName.Value = WebSession.GetSession("EvaluationList_ProviderLastName");
                        }
                        if (WebSession.GetSession("EvaluationList_Instructor") != "")
                        {
                            this.InstructorID.Value = WebSession.GetSession("EvaluationList_Instructor");
                        }
                        if (WebSession.GetSession("EvaluationList_InstructorFirstName") != "")
                        {
                            this.InstructorFirstName.Value = WebSession.GetSession("EvaluationList_InstructorFirstName");
                        }
                        if (WebSession.GetSession("EvaluationList_InstructorLastName") != "")
                        {
                            this.InstructorLastName.Value = WebSession.GetSession("EvaluationList_InstructorLastName");
                        }
                        if (WebSession.GetSession("EvaluationList_Patient") != "")
                        {
                            this.PatientID.Value = WebSession.GetSession("EvaluationList_Patient");
                        }
                        if (WebSession.GetSession("EvaluationList_PatientFirstName") != "")
                        {
                            this.PatientFirstName.Value = WebSession.GetSession("EvaluationList_PatientFirstName");
                        }
                        if (WebSession.GetSession("EvaluationList_PatientLastName") != "")
                        {
                            this.PatientLastName.Value = WebSession.GetSession("EvaluationList_PatientLastName");
                        }
                        if (WebSession.GetSession("EvaluationList_HeldForUser") != "")
                        {
                            this.HeldForUser.Value = WebSession.GetSession("EvaluationList_HeldForUser");
                        }
                        if (WebSession.GetSession("EvaluationList_HeldForUserFirstName") != "")
                        {
                            this.HeldForUserFirstName.Value = WebSession.GetSession("EvaluationList_HeldForUserFirstName");
                        }
                        if (WebSession.GetSession("EvaluationList_HeldForUserLastName") != "")
                        {
                            this.HeldForUserLastName.Value = WebSession.GetSession("EvaluationList_HeldForUserLastName");
                        }
                        if (WebSession.GetSession("EvaluationList_Discipline") != "")
                        {
                            this.Discipline.Value = WebSession.GetSession("EvaluationList_Discipline");
                        }
                        if (WebSession.GetSession("EvaluationList_Template") != "")
                        {
                            this.Template.Value = WebSession.GetSession("EvaluationList_Template");
                        }
                        if (WebSession.GetSession("EvaluationList_IsCompetency") != "")
                        {
                            this.IsCompetency.Value = WebSession.GetSession("EvaluationList_IsCompetency");
                        }
                        if (WebSession.GetSession("EvaluationList_IsDeleted") != "")
                        {
                            this.IsDeleted.Value = WebSession.GetSession("EvaluationList_IsDeleted");
                        }
                        if (WebSession.GetSession("EvaluationList_IsEvaluation") != "")
                        {
                            this.IsEvaluation.Value = WebSession.GetSession("EvaluationList_IsEvaluation");
                        }
                        if (WebSession.GetSession("EvaluationList_ShowGeneral") != "")
                        {
                            this.ShowGeneral.Value = WebSession.GetSession("EvaluationList_ShowGeneral");
                        }
                        if (WebSession.GetSession("EvaluationList_Incomplete") != "")
                        {
                            this.Incomplete.Value = WebSession.GetSession("EvaluationList_Incomplete");
                        }
                        if (WebSession.GetSession("EvaluationList_DateFrom") != "")
                        {
                            this.DateFrom.Value = WebSession.GetSession("EvaluationList_DateFrom");
                        }
                        if (WebSession.GetSession("EvaluationList_DateTo") != "")
                        {
                            this.DateTo.Value = WebSession.GetSession("EvaluationList_DateTo");
                        }
                        // Restores the page number too, so returning to this page shows the same
                        // page of results.
                        if (WebSession.GetSession("EvaluationList_SearchPage") != "")
                        {
                            this.SearchPage.Value = WebSession.GetSession("EvaluationList_SearchPage");
                        }
                        
                        // The list is built here only on the first request; on postbacks it is
                        // rebuilt by the event handlers that call LoadList.
                        this.LoadList();
                    }

                    // On every full postback with a provider id set, the provider is looked up
                    // again to refill ProviderInput. The result of GetProvDetail is used without a
                    // null check.
                    if (!String.IsNullOrEmpty(this.ProviderID.Value))
                    {
                        //Loads provider name based on id
                        Provider providerDetail = this._gr.GetProvDetail(this.ProviderID.Value);
                        this.ProviderInput.LoadInitial(providerDetail.ID, providerDetail.FirstName, providerDetail.LastName, providerDetail.Code, providerDetail.RequireGrading, this.UserSettings.NameDisplayFormat, false);
                    }
                }
            }
        }
        #endregion

        #region " Evaluation List Event Handler "

        
        /// <summary>
        /// PrevClick sends page minus one without checking the lower bound. LoadList then takes the
        /// page the query returns as current, so a request for page 0 ends up on whatever page the
        /// server reports.
        /// </summary>
        protected void PrevClick(object sender, EventArgs e)
        {
            this.CurrentPage--;
            this.LoadList();
            this.ProviderPopup.LoadList();
        }

        /// <summary>
        /// NextClick sends page plus one and relies on the same server-reported page for the upper
        /// bound.
        /// </summary>
        protected void NextClick(object sender, EventArgs e)
        {
            this.CurrentPage++;
            this.LoadList();
            this.ProviderPopup.LoadList();
        }

        /// <summary>
        /// GetGoTo receives the current page and returns the page to request; LoadList again adopts
        /// the server's page.
        /// </summary>
        protected void GoClick(object sender, EventArgs e)
        {
            this.CurrentPage = this._pag.GetGoTo(this.CurrentPage);
            this.LoadList();
            this.ProviderPopup.LoadList();
        }
        
        /// <summary>
        /// A new search always starts at page 1, so a new filter never asks for a page left over
        /// from the previous result set.
        /// </summary>
        protected void SubmitClick(object sender, EventArgs e)
        {
            this.CurrentPage = 1;
            this.LoadList();
            this.ProviderPopup.LoadList();
        }

        /// <summary>
        /// Deletes the checked gradings. Only form fields whose name contains "evalCheckBox" and
        /// whose posted value appears in the comma-separated ViewState list from the last LoadList
        /// are kept. For example, with allowed "101,105" and posted values 101 and 999, only 101 is
        /// deleted.
        /// </summary>
        protected void DeleteClick(object sender, EventArgs e)
        {
            try
            {
                var allowed = Convert.ToString(this.ViewState["DeletableGrading"]).Split(',');
                // ToList converts every value before any delete runs. If one value is not a
                // number, FormatException is raised here, and nothing in the batch is deleted.
                var listId = Request.Form.Cast<string>().Where(inputName => inputName.Contains("evalCheckBox") && allowed.Contains(Request.Form[inputName])).Select(inputName => Convert.ToInt32(Request.Form[inputName])).ToList();
                foreach (var grading in listId)
                {
                    this._gr.DeleteGrading(grading);
                }
            }
            catch (FormatException)
            {
            }

            // The list is rebuilt after a delete, which also refreshes the deletable set in
            // ViewState.
            this.LoadList();
            this.ProviderPopup.LoadList();
        }
       
        /// <summary>
        /// Opening the popup loads it with whatever page, sort and search inputs it currently
        /// holds.
        /// </summary>
        protected void InstructorOpenClick(object sender, EventArgs e)
        {
            this.LoadInstructorList();
        }

        /// <summary>
        /// A new keyword search always starts from page 1.
        /// </summary>
        protected void InstructorSearchClick(object sender, EventArgs e)
        {
            this.InstructorCurrentPage = 1;
            this.LoadInstructorList();
        }

        /// <summary>
        /// As in the main list, InstructorPrevClick and InstructorNextClick only shift the
        /// requested page; LoadInstructorList adopts the page the server returns.
        /// </summary>
        protected void InstructorPrevClick(object sender, EventArgs e)
        {
            this.InstructorCurrentPage--;
            this.LoadInstructorList();
        }

        protected void InstructorNextClick(object sender, EventArgs e)
        {
            this.InstructorCurrentPage++;
            this.LoadInstructorList();
        }

        protected void InstructorGoClick(object sender, EventArgs e)
        {
            this.InstructorCurrentPage = this._instructorPag.GetGoTo(this.InstructorCurrentPage);
            this.LoadInstructorList();
        }

        /// <summary>
        /// Clicking the header of the column already sorted flips the direction. Clicking another
        /// column sorts by it ascending. For example, by=2 dir=0, then LastName gives dir=1, then
        /// Logon gives by=1 dir=0. The page is not reset, and an unrecognised button ID leaves the
        /// sort unchanged.
        /// </summary>
        protected void InstructorSortClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // int.Parse with no fallback: InstructorSortBy and InstructorSortDir must already hold
            // integer text.
            var sortBy = int.Parse(this.InstructorSortBy.Value);
            var sortDir = int.Parse(this.InstructorSortDir.Value);

            switch (button.ID)
            {
                case "Instructor_User":
                    if (sortBy == 0)
                    {
                        this.InstructorSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.InstructorSortBy.Value = "0";
                        this.InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_Logon":
                    if (sortBy == 1)
                    {
                        this.InstructorSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.InstructorSortBy.Value = "1";
                        this.InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_LastName":
                    if (sortBy == 2)
                    {
                        this.InstructorSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.InstructorSortBy.Value = "2";
                        this.InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_FirstName":
                    if (sortBy == 3)
                    {
                        this.InstructorSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.InstructorSortBy.Value = "3";
                        this.InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_Level":
                    if (sortBy == 4)
                    {
                        this.InstructorSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.InstructorSortBy.Value = "4";
                        this.InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_Provider":
                    if (sortBy == 5)
                    {
                        this.InstructorSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.InstructorSortBy.Value = "5";
                        this.InstructorSortDir.Value = "0";
                    }
                    break;
            }

            this.LoadInstructorList();
        }

        /// <summary>
        /// The held-for-user popup handlers mirror the instructor ones, operating on
        /// HeldForUserCurrentPage and LoadHeldForUserList.
        /// </summary>
        protected void HeldForUserOpenClick(object sender, EventArgs e)
        {
            this.LoadHeldForUserList();
        }

        protected void HeldForUserSearchClick(object sender, EventArgs e)
        {
            this.HeldForUserCurrentPage = 1;
            this.LoadHeldForUserList();
        }

        protected void HeldForUserPrevClick(object sender, EventArgs e)
        {
            this.HeldForUserCurrentPage--;
            this.LoadHeldForUserList();
        }

        protected void HeldForUserNextClick(object sender, EventArgs e)
        {
            this.HeldForUserCurrentPage++;
            this.LoadHeldForUserList();
        }

        protected void HeldForUserGoClick(object sender, EventArgs e)
        {
            this.HeldForUserCurrentPage = this._heldForUserPag.GetGoTo(this.HeldForUserCurrentPage);
            this.LoadHeldForUserList();
        }

        /// <summary>
        /// Same toggle rule as InstructorSortClick, applied to the HeldForUser_* headers and hidden
        /// fields.
        /// </summary>
        protected void HeldForUserSortClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            var sortBy = int.Parse(this.HeldForUserSortBy.Value);
            var sortDir = int.Parse(this.HeldForUserSortDir.Value);

            switch (button.ID)
            {
                case "HeldForUser_User":
                    if (sortBy == 0)
                    {
                        this.HeldForUserSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.HeldForUserSortBy.Value = "0";
                        this.HeldForUserSortDir.Value = "0";
                    }
                    break;
                case "HeldForUser_Logon":
                    if (sortBy == 1)
                    {
                        this.HeldForUserSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.HeldForUserSortBy.Value = "1";
                        this.HeldForUserSortDir.Value = "0";
                    }
                    break;
                case "HeldForUser_LastName":
                    if (sortBy == 2)
                    {
                        this.HeldForUserSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.HeldForUserSortBy.Value = "2";
                        this.HeldForUserSortDir.Value = "0";
                    }
                    break;
                case "HeldForUser_FirstName":
                    if (sortBy == 3)
                    {
                        this.HeldForUserSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.HeldForUserSortBy.Value = "3";
                        this.HeldForUserSortDir.Value = "0";
                    }
                    break;
                case "HeldForUser_Level":
                    if (sortBy == 4)
                    {
                        this.HeldForUserSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.HeldForUserSortBy.Value = "4";
                        this.HeldForUserSortDir.Value = "0";
                    }
                    break;
                case "HeldForUser_Provider":
                    if (sortBy == 5)
                    {
                        this.HeldForUserSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.HeldForUserSortBy.Value = "5";
                        this.HeldForUserSortDir.Value = "0";
                    }
                    break;
            }

            this.LoadHeldForUserList();
        }

        /// <summary>
        /// The patient popup handlers follow the same page and sort pattern through
        /// LoadPatientList.
        /// </summary>
        protected void PatientOpenClick(object sender, EventArgs e)
        {
            this.LoadPatientList();
        }

        protected void PatientSearchClick(object sender, EventArgs e)
        {
            this.PatientCurrentPage = 1;
            this.LoadPatientList();
        }

        protected void PatientPrevClick(object sender, EventArgs e)
        {
            this.PatientCurrentPage--;
            this.LoadPatientList();
        }

        protected void PatientNextClick(object sender, EventArgs e)
        {
            this.PatientCurrentPage++;
            this.LoadPatientList();
        }

        protected void PatientGoClick(object sender, EventArgs e)
        {
            this.PatientCurrentPage = this._patientPag.GetGoTo(this.PatientCurrentPage);
            this.LoadPatientList();
        }

        /// <summary>
        /// Patient columns use codes 0–3; the toggle rule is the same as in the other popups: same
        /// column flips direction, a new column starts ascending.
        /// </summary>
        protected void PatientSortClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            var sortBy = int.Parse(this.PatientSortBy.Value);
            var sortDir = int.Parse(this.PatientSortDir.Value);

            switch (button.ID)
            {
                case "Patient_LastName":
                    if (sortBy == 0)
                    {
                        this.PatientSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.PatientSortBy.Value = "0";
                        this.PatientSortDir.Value = "0";
                    }
                    break;
                case "Patient_FirstName":
                    if (sortBy == 1)
                    {
                        this.PatientSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.PatientSortBy.Value = "1";
                        this.PatientSortDir.Value = "0";
                    }
                    break;
                case "Patient_Chart":
                    if (sortBy == 2)
                    {
                        this.PatientSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.PatientSortBy.Value = "2";
                        this.PatientSortDir.Value = "0";
                    }
                    break;
                case "Patient_Gender":
                    if (sortBy == 3)
                    {
                        this.PatientSortDir.Value = (sortDir == 0) ? "1" : "0";
                    }
                    else
                    {
                        this.PatientSortBy.Value = "3";
                        this.PatientSortDir.Value = "0";
                    }
                    break;
            }

            this.LoadPatientList();
        }
        #endregion

        #region " Method - Evaluation "

        /// <summary>
        /// Reads the filters from the hidden fields and runs one paged query. It syncs pagination
        /// and session, then builds two panels per result row: a summary row and a detail row with
        /// that grading's procedures. Finally it sets the search button style and records which
        /// gradings may be deleted.
        /// </summary>
        protected void LoadList()
        {
            var dtServer = new DateTimeServer();
            // Today's server date, formatted dd-MMM-yyyy and upper-cased; it is the default for
            // both date bounds.
            string strToday = dtServer.DateTimeNow().ToString("dd-MMM-yyyy").ToUpper();
            int _instructor;
            // Empty or non-numeric id fields become 0 here, and 0 is what the highlight check
            // below treats as no filter. This applies to the held-for-user and patient ids that
            // follow as well.
            try { _instructor = int.Parse(this.InstructorID.Value); }
            catch (FormatException) { _instructor = 0; }
            
            int _heldForUser;
            try { _heldForUser = int.Parse(this.HeldForUser.Value); }
            catch (FormatException) { _heldForUser = 0; }

            int _patient;
            try { _patient = int.Parse(this.PatientID.Value); }
            catch (FormatException) { _patient = 0; }

            // Evaluators with edit permission get Edit. In that case View is hidden with
            // display:none, so it stays in the markup. In the other cases Visible=false removes
            // Edit, and Resume too for non-evaluators, from the output entirely.
            if (this.CurrUser.CanEvaluate)
            {
                if (Code.Services.Settings.General.Eval.CanEdit)
                {
                    this.EditButton.Visible = true;
                    this.ViewButton.Style.Add(HtmlTextWriterStyle.Display, "none");
                }
                else
                {
                    this.EditButton.Visible = false;
                    this.ViewButton.Visible = true;
                }
            }
            else
            {
                this.EditButton.Visible = false;
                this.ViewButton.Visible = true;
                this.ResumeButton.Visible = false;
            }

            var provider = this.ProviderID.Value;
            var providerFirstName = this.ProviderFirstName.Value;
            var providerLastName = this.ProviderLastName.Value;
            var disc = this.Discipline.Value;
            var template = this.Template.Value;
            // These flags and the page number are parsed without a fallback; a non-integer value
            // in any of these hidden fields throws FormatException.
            var isCompetency = int.Parse(this.IsCompetency.Value);
            var isEvaluation = int.Parse(this.IsEvaluation.Value);
            var incomplete = int.Parse(this.Incomplete.Value);
            var showGeneral = int.Parse(this.ShowGeneral.Value);
            var instructorFirstName = this.InstructorFirstName.Value;
            var instructorLastName = this.InstructorLastName.Value;
            var heldForUserFirstName = this.HeldForUserFirstName.Value;
            var heldForUserLastName = this.HeldForUserLastName.Value;
            var patientFirstName = this.PatientFirstName.Value;
            var patientLastName = this.PatientLastName.Value;
            // An empty date falls back to today, so the query always gets both bounds.
            var dtFrom = (this.DateFrom.Value == "") ? strToday : this.DateFrom.Value;
            var dtTo = (this.DateTo.Value == "") ? strToday : this.DateTo.Value;
            var pageNum = int.Parse(this.SearchPage.Value);
            var isDeleted = int.Parse(this.IsDeleted.Value);

            //Get Instructor Level
            Instructor level = this._gr.GetInstructorDetail(this.CurrUser.Id);

            // GetInstructorDetail looks up the current user's level, which is converted with
            // Convert.ToInt32 and sent with the filters and the page size. Table 0 is expected to
            // hold one row with vTotalPage and vCurrentPage; table 1 holds the rows of the page.
            var ds = this._gr.GetEvaluationList(provider, _instructor, _patient, disc, template, showGeneral, 0, isCompetency, isEvaluation, incomplete, _heldForUser, dtFrom, dtTo, isDeleted, Convert.ToInt32(level.Level), this.UserSettings.MaxRows, pageNum);
            var totPage = int.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
            var curPage = int.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
            // The server's current page is written back to SearchPage, so the hidden field follows
            // the page actually returned rather than the one requested.
            this._pag.Output(curPage, totPage);
            this.CurrentPage = curPage;

            // Saves the filters that Page_Load restores on the next first load. The ids are stored
            // as numbers, so "0" is saved and later restored as a non-empty value. SearchPage is
            // saved from pageNum, the requested page, not from curPage.
            WebSession.SetSession("EvaluationList_Provider", provider);
            WebSession.SetSession("EvaluationList_ProviderFirstName", providerFirstName);
            WebSession.SetSession("EvaluationList_ProviderLastName", providerLastName);
            WebSession.SetSession("EvaluationList_Instructor", _instructor.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_InstructorFirstName", instructorFirstName);
            WebSession.SetSession("EvaluationList_InstructorLastName", instructorLastName);
            WebSession.SetSession("EvaluationList_Patient", _patient.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_PatientFirstName", patientFirstName);
            WebSession.SetSession("EvaluationList_PatientLastName", patientLastName);
            WebSession.SetSession("EvaluationList_Discipline", disc);
            WebSession.SetSession("EvaluationList_Template", template);
            WebSession.SetSession("EvaluationList_IsCompetency", isCompetency.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_IsDeleted", isDeleted.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_IsEvaluation", isEvaluation.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_ShowGeneral", showGeneral.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_Incomplete", incomplete.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_HeldForUser", _heldForUser.ToString(CultureInfo.InvariantCulture));
            WebSession.SetSession("EvaluationList_HeldForUserFirstName", heldForUserFirstName);
            WebSession.SetSession("EvaluationList_HeldForUserLastName", heldForUserLastName);
            WebSession.SetSession("EvaluationList_DateFrom", dtFrom);
            WebSession.SetSession("EvaluationList_DateTo", dtTo);
            WebSession.SetSession("EvaluationList_SearchPage", pageNum.ToString(CultureInfo.InvariantCulture));
            
            // deletable gathers the grading codes that get a checkbox; it ends up in ViewState for
            // DeleteClick.
            var tbl = ds.Tables[1];
            var deletable = new List<string>();
            if (tbl.Rows.Count > 0)
            {
                this.EmptyList.Visible = false;
                foreach (DataRow dataRow in tbl.Rows)
                {
                    // Every row needs a numeric Grading, because int.Parse here has no fallback.
                    var grading = int.Parse((dataRow["Grading"]) != null ? dataRow["Grading"].ToString() : "");
                    // Set to 1 when IsIncomplete is "1"; it is passed to SelectRow in the row's
                    // click script.
                    var completed = (dataRow["IsIncomplete"].ToString() == "1") ? 1 : 0;

                    var strGrading = grading.ToString(CultureInfo.InvariantCulture);
                    var strTemplate = dataRow["Template"].ToString();
                    var strIsCompetency = dataRow["IsCompetency"].ToString();
                    var strIsExam = dataRow["IsExam"].ToString();
                    var strIsDeleted = dataRow["IsDeleted"].ToString().Trim();
                    // Exam takes priority over competency. IsExam "1" with IsCompetency "1" gives
                    // EXAM, "0" and "1" gives COMP, and both "0" gives EVAL.
                    var evalType = (strIsExam == "1") ? "EXAM" : (strIsCompetency == "1") ? "COMP" : "EVAL";

                    var strPatientChart = dataRow["PtChart"].ToString().Trim();
                    // Gender and age are joined and shown in parentheses after the chart number.
                    var strPatientMisc = dataRow["PtGender"].ToString().Trim() + dataRow["PtAge"].ToString().Trim();
                    var strProvider = dataRow["Producer"].ToString().Trim();
                    var strEvalDate = dataRow["EvalDate"].ToString();
                    var strHold = (dataRow["IsIncomplete"].ToString() == "1") ? "Yes" : "";
                    var strDiscipline = dataRow["Discipline"].ToString().Trim();
                    var strTimeSpent = dataRow["TimeSpent"].ToString().Trim();
                    var strGradingCode = dataRow["Grading"].ToString().Trim();
                    var strAccess = dataRow["Access"].ToString().Trim();


                    //  Evaluation List Row
                    var rowPanel = new Panel {CssClass = (strIsDeleted == "0") ? "ListRow" : "ListRowDisabled"};
                    // Element ids are built from the grading number, so each row's summary and
                    // detail panels can be found by the click script. The accessgrading attribute
                    // carries the row's Access value to the client.
                    rowPanel.Attributes.Add("id", "Row_" + grading.ToString());
                    rowPanel.Attributes.Add("accessgrading", strAccess);
                    ListScroll.Controls.Add(rowPanel);

                    var templatePanel = new Panel {CssClass = "Eval_EvaluationListTemplate"};
                    templatePanel.Controls.Add(new LiteralControl(strTemplate));
                    rowPanel.Controls.Add(templatePanel);

                    var gradingPanel = new Panel {CssClass = "Eval_EvaluationListGrading"};
                    gradingPanel.Controls.Add(new LiteralControl(strGrading));
                    rowPanel.Controls.Add(gradingPanel);

                    var typePanel = new Panel {CssClass = "Eval_EvaluationListType"};
                    typePanel.Controls.Add(new LiteralControl(evalType));
                    rowPanel.Controls.Add(typePanel);

                    var patientNamePanel = new Panel {CssClass = "Eval_EvaluationListPatientName"};
                    var ptFirstName = HttpUtility.HtmlDecode(dataRow["PtFirstName"].ToString());
                    var ptLastName = HttpUtility.HtmlDecode(dataRow["PtLastName"].ToString());
                    // Names are decoded, shortened to 13 characters in the user's name format,
                    // then encoded for output. The held-for name below uses 12.
                    var ptShortName = Code.Services.FormatService.GetTrimmedShortName(ptFirstName, ptLastName, 13, this.UserSettings.NameDisplayFormat);
                    patientNamePanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(ptShortName)));
                    rowPanel.Controls.Add(patientNamePanel);

                    // With no gender and age text, only the chart is trimmed; otherwise the
                    // parenthesised suffix is passed along for WebString.Trim to fit within 13.
                    var chartText = (strPatientMisc != "") ? WebString.Trim(strPatientChart, "(" + strPatientMisc + ")", 13, 1) : WebString.Trim(strPatientChart, 13, 1);
                    var patientChartPanel = new Panel {CssClass = "Eval_EvaluationListPatientChart"};
                    patientChartPanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(chartText)));
                    rowPanel.Controls.Add(patientChartPanel);

                    var prodFirstName = HttpUtility.HtmlDecode(dataRow["ProvFirstName"].ToString());
                    var prodLastName = HttpUtility.HtmlDecode(dataRow["ProvLastName"].ToString());
                    var prodShortName = Code.Services.FormatService.GetTrimmedShortName(prodFirstName, prodLastName, 13, this.UserSettings.NameDisplayFormat);
                    var prodNamePanel = new Panel {CssClass = "Eval_EvaluationListProviderName"};
                    prodNamePanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(prodShortName)));
                    rowPanel.Controls.Add(prodNamePanel);

                    var providerPanel = new Panel {CssClass = "Eval_EvaluationListProviderCode"};
                    // The provider code is trimmed to 13 and wrapped in parentheses.
                    providerPanel.Controls.Add(new LiteralControl("(" + WebString.Trim(strProvider, 13, 1) + ")"));
                    rowPanel.Controls.Add(providerPanel);
                    
                    var instFirstName = HttpUtility.HtmlDecode(dataRow["InstFirstName"].ToString());
                    var instLastName = HttpUtility.HtmlDecode(dataRow["InstLastName"].ToString());
                    var instShortName = Code.Services.FormatService.GetTrimmedShortName(instFirstName, instLastName, 13, this.UserSettings.NameDisplayFormat);
                    var instPanel = new Panel {CssClass = "Eval_EvaluationListInstructorName"};
                    instPanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(instShortName)));
                    rowPanel.Controls.Add(instPanel);

                    var evalDatePanel = new Panel {CssClass = "Eval_EvaluationListEvalDate"};
                    evalDatePanel.Controls.Add(new LiteralControl(strEvalDate));
                    rowPanel.Controls.Add(evalDatePanel);
                    
                    var heldStatusPanel = new Panel {CssClass = "Eval_EvaluationListHeldStatus"};
                    heldStatusPanel.Controls.Add(new LiteralControl(strHold));
                    rowPanel.Controls.Add(heldStatusPanel);

                    var heldPanel = new Panel {CssClass = "Eval_EvaluationListHeldName"};
                    var heldFirstName = HttpUtility.HtmlDecode(dataRow["HeldFirstName"].ToString());
                    var heldLastName = HttpUtility.HtmlDecode(dataRow["HeldLastName"].ToString());
                    var heldShortName = Code.Services.FormatService.GetTrimmedShortName(heldFirstName, heldLastName, 12, this.UserSettings.NameDisplayFormat);
                    heldPanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(heldShortName)));
                    rowPanel.Controls.Add(heldPanel);

                    var clickPanel = new Panel {CssClass = "Eval_EvaluationListClickArea"};
                    // The click area toggles the detail row and selects the row. It passes the
                    // grading number, the completed flag and the raw IsDeleted text as JavaScript
                    // arguments.
                    clickPanel.Attributes.Add("onclick", "ToogleDetail(" + grading.ToString() + "); SelectRow(" + grading.ToString() + "," + completed.ToString() + "," + strIsDeleted + ");");
                    rowPanel.Controls.Add(clickPanel);

                    // Only rows that are not deleted and whose Access is not "0" get a checkbox.
                    // The checkbox's ID and posted value are both the grading code, so DeleteClick
                    // finds it by the "evalCheckBox" name and checks its value against deletable.
                    if (strIsDeleted == "0")
                    {
                        if (strAccess != "0")
                        {
                            var chkbox = new CheckBox {ID = "evalCheckBox_" + strGradingCode,
                                CssClass = "CheckBox Eval_EvaluationListCheckBox"
                            };
                            chkbox.InputAttributes.Add("value", strGradingCode);
                            chkbox.Attributes.Add("onclick", "ValidateCheckBox(this)");
                            chkbox.Enabled = true;
                            rowPanel.Controls.Add(chkbox);
                            deletable.Add(strGradingCode);
                            
                        }
                    }

                    // The detail panel is a sibling of the summary row inside ListScroll, not a
                    // child. It carries the same click script, so tapping either one toggles it.
                    var rowDetail = new Panel {CssClass = "ListRowDetail"};
                    rowDetail.Attributes.Add("id", "RowDetail_" + grading.ToString());
                    rowDetail.Attributes.Add("onclick", "ToogleDetail(" + grading.ToString() + "); SelectRow(" + grading.ToString() + "," + completed.ToString() + "," + strIsDeleted + ");");
                    ListScroll.Controls.Add(rowDetail);

                    var detailBox = new Panel {CssClass = "Eval_EvaluationListDetailBox"};
                    rowDetail.Controls.Add(detailBox);

                    var timeSpentPanel = new Panel {CssClass = "Eval_EvaluationListTimeSpent"};
                    timeSpentPanel.Controls.Add(new LiteralControl("Time(hrs): " + strTimeSpent));
                    detailBox.Controls.Add(timeSpentPanel);

                    var disciplinePanel = new Panel {CssClass = "Eval_EvaluationListDiscipline"};
                    disciplinePanel.Controls.Add(new LiteralControl("Discipline: " + strDiscipline));
                    detailBox.Controls.Add(disciplinePanel);

                    // Runs one extra query per result row to fetch its procedures, so a page of N
                    // rows costs N additional queries.
                    var txList = this._gr.GetEvaluatedTxList(grading).Tables[0];
                    if (txList.Rows.Count > 0)
                    {
                        var txPanel = new Panel {CssClass = "Eval_EvaluationListTxBox"};
                        rowDetail.Controls.Add(txPanel);

                        foreach (DataRow txData in txList.Rows)
                        {
                            var procedureCode = txData["Procedure"].ToString().Trim();
                            var desc = txData["ProcDescription"].ToString().Trim();
                            var addition = txData["Additional"].ToString().Trim();
                            var gradeCharted = txData["TrxGradeStatus"].ToString().Trim();
                            var codeText = procedureCode + " - " + desc;
                            // Each procedure line reads "code - description", with any additional
                            // text in parentheses, fitted to 38 characters. An asterisk is added
                            // when TrxGradeStatus is "0".
                            codeText = (addition != "") ? WebString.Trim(codeText, "(" + addition + ")", 38, 1) : WebString.Trim(codeText, 38, 1);
                            if (gradeCharted == "0") {
                                codeText = codeText + "*";
                            }
                            var status = txData["Status"].ToString().Trim();
                            var site = txData["Site"].ToString().Trim();

                            var rowTxPanel = new Panel {CssClass = "Eval_EvaluationListTxRow"};
                            txPanel.Controls.Add(rowTxPanel);

                            var txCodePanel = new Panel {CssClass = "Eval_EvaluationListTxCode"};
                            txCodePanel.Controls.Add(new LiteralControl(codeText));
                            rowTxPanel.Controls.Add(txCodePanel);

                            var txStatusPanel = new Panel {CssClass = "Eval_EvaluationListTxStatus"};
                            txStatusPanel.Controls.Add(new LiteralControl(status));
                            rowTxPanel.Controls.Add(txStatusPanel);

                            var txSitePanel = new Panel {CssClass = "Eval_EvaluationListTxSite"};
                            txSitePanel.Controls.Add(new LiteralControl(site));
                            rowTxPanel.Controls.Add(txSitePanel);
                        }
                    }
                }
            }
            else
            {
                // With no rows, the list shows only the empty-list panel and the spacer added at
                // the end.
                this.EmptyList.Visible = true;
            }

            // The search button is highlighted whenever any filter differs from the defaults. &&
            // binds tighter than ||, so each date clause means "set and not today". For example,
            // clearing the instructor makes the id 0, which differs from the current user's id,
            // and the button is highlighted.
            if (provider.Trim() != "" || _instructor != this.CurrUser.Id || disc.Trim() != "" || template.Trim() != ""
                || _heldForUser != 0 || _patient != 0 || showGeneral != 0 || incomplete != 2
                || isEvaluation != 1 || isCompetency != 1 || dtFrom.Trim() != "" && dtFrom.ToUpper().Trim() != dtServer.DateTimeNow().ToString("dd-MMM-yyyy").ToUpper().Trim()
                || dtTo.Trim() != "" && dtTo.ToUpper().Trim() != dtServer.DateTimeNow().ToString("dd-MMM-yyyy").ToUpper().Trim() || isDeleted != 0)
            {
                this.SearchButton.CssClass = "SearchButtonSelected";
            }
            else
            {
                this.SearchButton.CssClass = "SearchButton";
            }
            // Saved as a comma-joined list, for example codes 101 and 105 give "101,105", and an
            // empty page gives "". DeleteClick accepts only these codes.
            this.ViewState["DeletableGrading"] = string.Join(",", deletable);
            ListScroll.Controls.Add(new LiteralControl("<div style=\"position: relative; height:1px; overflow:hidden;\">&nbsp;</div>"));
        }

        /// <summary>
        /// Runs the instructor search with keyword, search type, include-deleted and
        /// include-expired flags, sort and page. It fills the popup list with clickable rows, marks
        /// the sorted header, and registers the script that sets up the popup's scroller.
        /// </summary>
        protected void LoadInstructorList()
        {
            var keyword = this.InstructorSearchKeyword.Text;
            var type = int.Parse(this.InstructorSearchOn.SelectedValue);
            // The checkboxes are sent to the search as 1 or 0.
            var deleted = (this.InstructorSearchDeleted.Checked) ? 1 : 0;
            var expired = (this.InstructorSearchExpired.Checked) ? 1 : 0;

            //Begin Event Instructor List
            var sortBy = int.Parse(this.InstructorSortBy.Value);
            // The sort and page fields are parsed without a fallback and must hold integers.
            var sortDir = int.Parse(this.InstructorSortDir.Value);
            var pageNum = int.Parse(this.InstructorSearchPage.Value);

            var ds = this._gr.DoEvalInstructorSearch(keyword, type, deleted, expired, sortBy, sortDir, this.UserSettings.MaxRows, pageNum);
            var totPage = int.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
            var curPage = int.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
            this._instructorPag.Output(curPage, totPage);
            // As in LoadList, the page the server returns replaces the requested one.
            this.InstructorCurrentPage = curPage;

            var tblEvalInstructor = ds.Tables[1];
            if (tblEvalInstructor.Rows.Count > 0)
            {
                InstructorListEmpty.Visible = false;

                foreach (DataRow dataRow in tblEvalInstructor.Rows)
                {
                    var row = new Panel { CssClass = "ListRow" };
                    row.Attributes.Add("id", "InstructorRow_" + dataRow["User"].ToString());
                    // Tapping a row passes the user id and names, escaped for single-quoted
                    // JavaScript, to SelectUser. "Firstname" still finds the FirstName column,
                    // because DataRow column lookup ignores case when there is no exact match.
                    row.Attributes.Add("onclick", "SelectUser('Instructor','" + WebString.JSSafeString(dataRow["User"].ToString()) + "', '" + WebString.JSSafeString(dataRow["Firstname"].ToString()) + "', '" + WebString.JSSafeString(dataRow["LastName"].ToString()) + "');");
                    InstructorListScroll.Controls.Add(row);

                    // Each value is cut to the width of its column: 8, 10, 17, 17, 10 and 10
                    // characters.
                    var strUsername = WebString.Trim(dataRow["User"].ToString(), 8, 1);
                    var strLogon = WebString.Trim(dataRow["Logon"].ToString(), 10, 1);
                    var strLastname = WebString.Trim(dataRow["LastName"].ToString(), 17, 1);
                    var strFirstname = WebString.Trim(dataRow["FirstName"].ToString(), 17, 1);
                    var strLevel = WebString.Trim(dataRow["Level"].ToString(), 10, 1);
                    var strProducer = WebString.Trim(dataRow["Producer"].ToString(), 10, 1);

                    var colUser = new Panel();
                    var colLogon = new Panel();
                    var colLastname = new Panel();
                    var colFirstname = new Panel();
                    var colLevel = new Panel();
                    var colProducer = new Panel();

                    // A user that is deleted, not yet effective or expired is still listed and
                    // selectable, but every column is shown in gray.
                    if (dataRow["Deleted"].ToString() == "1" || dataRow["NotEffective"].ToString() == "1" || dataRow["Expired"].ToString() == "1")
                    {
                        colUser.CssClass = "Eval_InstructorSearchListID GrayFont";
                        colLogon.CssClass = "Eval_InstructorSearchListLogon GrayFont";
                        colLastname.CssClass = "Eval_InstructorSearchListLastName GrayFont";
                        colFirstname.CssClass = "Eval_InstructorSearchListFirstName GrayFont";
                        colLevel.CssClass = "Eval_InstructorSearchListLevel GrayFont";
                        colProducer.CssClass = "Eval_InstructorSearchListProvider GrayFont";
                    }
                    else
                    {
                        colUser.CssClass = "Eval_InstructorSearchListID";
                        colLogon.CssClass = "Eval_InstructorSearchListLogon";
                        colLastname.CssClass = "Eval_InstructorSearchListLastName";
                        colFirstname.CssClass = "Eval_InstructorSearchListFirstName";
                        colLevel.CssClass = "Eval_InstructorSearchListLevel";
                        colProducer.CssClass = "Eval_InstructorSearchListProvider";
                    }

                    colUser.Controls.Add(new LiteralControl(strUsername));
                    colLogon.Controls.Add(new LiteralControl(strLogon));
                    colLastname.Controls.Add(new LiteralControl(strLastname));
                    colFirstname.Controls.Add(new LiteralControl(strFirstname));
                    colLevel.Controls.Add(new LiteralControl(strLevel));
                    colProducer.Controls.Add(new LiteralControl(strProducer));
                                        
                    row.Controls.Add(colUser);
                    row.Controls.Add(colLogon);
                    row.Controls.Add(colLastname);
                    row.Controls.Add(colFirstname);
                    row.Controls.Add(colLevel);
                    row.Controls.Add(colProducer);

                    
                }
            }
            else
            {
                InstructorListEmpty.Visible = true;
            }

            // Only the sorted column shows a direction class. For example, sortBy 3 with sortDir 1
            // gives FirstName "HeaderButtonDESC" and every other header plain "HeaderButton".
            this.Instructor_User.CssClass = ((sortBy == 0 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderID";
            this.Instructor_Logon.CssClass = ((sortBy == 1 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderLogon";
            this.Instructor_LastName.CssClass = ((sortBy == 2 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderLastName";
            this.Instructor_FirstName.CssClass = ((sortBy == 3 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderFirstName";
            this.Instructor_Level.CssClass = ((sortBy == 4 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderLevel";
            this.Instructor_Provider.CssClass = ((sortBy == 5 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderProvider";
            // The scroller is set up after each load because the list content is replaced. All
            // three popup loaders register under the same type and key "temp", and a second
            // registration with a key already used in a request is ignored.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "temp", "<script language='javascript'>var InstructorListScroll = new IScroll('#iPadPopup_MainPopup_InstructorList', function() { resetTimer() }); LockUserSearchButton('Instructor');</script>", false);
        }

        /// <summary>
        /// Uses the same search as the instructor popup, DoEvalInstructorSearch, with the
        /// held-for-user controls. Its rows get HeldForUserRow_ ids and call SelectUser with
        /// 'HeldForUser'.
        /// </summary>
        protected void LoadHeldForUserList()
        {
            var keyword = this.HeldForUserSearchKeyword.Text;
            var type = int.Parse(this.HeldForUserSearchOn.SelectedValue);
            var deleted = (this.HeldForUserSearchDeleted.Checked) ? 1 : 0;
            var expired = (this.HeldForUserSearchExpired.Checked) ? 1 : 0;

            var sortBy = int.Parse(this.HeldForUserSortBy.Value);
            var sortDir = int.Parse(this.HeldForUserSortDir.Value);
            var pageNum = int.Parse(this.HeldForUserSearchPage.Value);

            // The keyword, type, flags, sort and page all come from the held-for-user popup, so
            // the two popups keep separate state even though they run the same query.
            var ds = this._gr.DoEvalInstructorSearch(keyword, type, deleted, expired, sortBy, sortDir, this.UserSettings.MaxRows, pageNum);
            var totPage = int.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
            var curPage = int.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
            this._heldForUserPag.Output(curPage, totPage);
            this.HeldForUserCurrentPage = curPage;

            var tblEvalInstructor = ds.Tables[1];
            if (tblEvalInstructor.Rows.Count > 0)
            {
                this.HeldForUserListEmpty.Visible = false;

                foreach (DataRow dataRow in tblEvalInstructor.Rows)
                {
                    var row = new Panel { CssClass = "ListRow" };
                    row.Attributes.Add("id", "HeldForUserRow_" + dataRow["User"].ToString());
                    row.Attributes.Add("onclick", "SelectUser('HeldForUser','" + WebString.JSSafeString(dataRow["User"].ToString()) + "', '" + WebString.JSSafeString(dataRow["FirstName"].ToString()) + "', '" + WebString.JSSafeString(dataRow["LastName"].ToString()) + "');");
                    this.HeldForUserListScroll.Controls.Add(row);

                    var strUsername = WebString.Trim(dataRow["User"].ToString(), 8, 1);
                    var strLogon = WebString.Trim(dataRow["Logon"].ToString(), 10, 1);
                    var strLastname = WebString.Trim(dataRow["LastName"].ToString(), 17, 1);
                    var strFirstname = WebString.Trim(dataRow["FirstName"].ToString(), 17, 1);
                    var strLevel = WebString.Trim(dataRow["Level"].ToString(), 10, 1);
                    var strProducer = WebString.Trim(dataRow["Producer"].ToString(), 10, 1);

                    var colUser = new Panel();
                    var colLogon = new Panel();
                    var colLastname = new Panel();
                    var colFirstname = new Panel();
                    var colLevel = new Panel();
                    var colProducer = new Panel();

                    // The same gray rule applies here: deleted, not-yet-effective or expired users
                    // are still listed but grayed.
                    if (dataRow["Deleted"].ToString() == "1" || dataRow["NotEffective"].ToString() == "1" || dataRow["Expired"].ToString() == "1")
                    {
                        colUser.CssClass = "Eval_InstructorSearchListID GrayFont";
                        colLogon.CssClass = "Eval_InstructorSearchListLogon GrayFont";
                        colLastname.CssClass = "Eval_InstructorSearchListLastName GrayFont";
                        colFirstname.CssClass = "Eval_InstructorSearchListFirstName GrayFont";
                        colLevel.CssClass = "Eval_InstructorSearchListLevel GrayFont";
                        colProducer.CssClass = "Eval_InstructorSearchListProvider GrayFont";
                    }
                    else
                    {
                        colUser.CssClass = "Eval_InstructorSearchListID";
                        colLogon.CssClass = "Eval_InstructorSearchListLogon";
                        colLastname.CssClass = "Eval_InstructorSearchListLastName";
                        colFirstname.CssClass = "Eval_InstructorSearchListFirstName";
                        colLevel.CssClass = "Eval_InstructorSearchListLevel";
                        colProducer.CssClass = "Eval_InstructorSearchListProvider";
                    }

                    colUser.Controls.Add(new LiteralControl(strUsername));
                    colLogon.Controls.Add(new LiteralControl(strLogon));
                    colLastname.Controls.Add(new LiteralControl(strLastname));
                    colFirstname.Controls.Add(new LiteralControl(strFirstname));
                    colLevel.Controls.Add(new LiteralControl(strLevel));
                    colProducer.Controls.Add(new LiteralControl(strProducer));

                    row.Controls.Add(colUser);
                    row.Controls.Add(colLogon);
                    row.Controls.Add(colLastname);
                    row.Controls.Add(colFirstname);
                    row.Controls.Add(colLevel);
                    row.Controls.Add(colProducer);
                }
            }
            else
            {
                this.HeldForUserListEmpty.Visible = true;
            }

            // Header classes follow the same ASC/DESC rule, using the held-for-user sort fields.
            this.HeldForUser_User.CssClass = ((sortBy == 0 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderID";
            this.HeldForUser_Logon.CssClass = ((sortBy == 1 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderLogon";
            this.HeldForUser_LastName.CssClass = ((sortBy == 2 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderLastName";
            this.HeldForUser_FirstName.CssClass = ((sortBy == 3 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderFirstName";
            this.HeldForUser_Level.CssClass = ((sortBy == 4 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderLevel";
            this.HeldForUser_Provider.CssClass = ((sortBy == 5 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_InstructorSearchListHeaderProvider";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "temp", "<script language='javascript'>var HeldForUserListScroll = new IScroll('#iPadPopup_MainPopup_HeldForUserList', function() { resetTimer() }); LockUserSearchButton('HeldForUser');</script>", false);
        }

        /// <summary>
        /// Searches patients by keyword and type with sort and paging, lists name, chart and
        /// gender, and marks the sorted header. Unlike the user popups, it has no deleted or
        /// expired filters and shows no gray rows.
        /// </summary>
        protected void LoadPatientList()
        {
            var keyword = this.PatientSearchKeyword.Text;
            var type = int.Parse(this.PatientSearchOn.SelectedValue);

            var sortBy = int.Parse(this.PatientSortBy.Value);
            var sortDir = int.Parse(this.PatientSortDir.Value);
            var pageNum = int.Parse(this.PatientSearchPage.Value);

            var ds = this._gr.DoPatientSearch(keyword, type, sortBy, sortDir, this.UserSettings.MaxRows, pageNum);
            var totPage = int.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
            var curPage = int.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
            this._patientPag.Output(curPage, totPage);
            this.PatientCurrentPage = curPage;

            var tblEvalInstructor = ds.Tables[1];
            if (tblEvalInstructor.Rows.Count > 0)
            {
                this.PatientListEmpty.Visible = false;

                foreach (DataRow dataRow in tblEvalInstructor.Rows)
                {
                    var row = new Panel { CssClass = "ListRow" };
                    // Row ids and SelectUser arguments use the Patient column, so the value
                    // written back on selection is the patient id.
                    row.Attributes.Add("id", "PatientRow_" + dataRow["Patient"].ToString());
                    row.Attributes.Add("onclick", "SelectUser('Patient','" + WebString.JSSafeString(dataRow["Patient"].ToString()) + "', '" + WebString.JSSafeString(dataRow["FirstName"].ToString()) + "', '" + WebString.JSSafeString(dataRow["LastName"].ToString()) + "');");
                    this.PatientListScroll.Controls.Add(row);

                    var strLastname = WebString.Trim(dataRow["LastName"].ToString(), 17, 1);
                    var strFirstname = WebString.Trim(dataRow["FirstName"].ToString(), 17, 1);
                    var strChart = WebString.Trim(dataRow["Chart"].ToString(), 10, 1);
                    string gender;

                    // Gender codes "1" to "5" map to labels; any other value, including blank,
                    // shows "Unknown".
                    switch (dataRow["Gender"].ToString().Trim())
                    {
                        case "1":
                            gender = "Male";
                            break;
                        case "2":
                            gender = "Female";
                            break;
                        case "3":
                            gender = "Transgender";
                            break;
                        case "4":
                            gender = "Gender X";
                            break;
                        case "5":
                            gender = "Other";
                            break;
                        default:
                            gender = "Unknown";
                            break;
                    }

                    var colLastname = new Panel();
                    var colFirstname = new Panel();
                    var colChart = new Panel();
                    var colGender = new Panel();

                    colLastname.CssClass = "Eval_PatientSearchListLastName";
                    colFirstname.CssClass = "Eval_PatientSearchListFirstName";
                    colChart.CssClass = "Eval_PatientSearchListChart";
                    colGender.CssClass = "Eval_PatientSearchListGender";

                    colLastname.Controls.Add(new LiteralControl(strLastname));
                    colFirstname.Controls.Add(new LiteralControl(strFirstname));
                    colChart.Controls.Add(new LiteralControl(strChart));
                    colGender.Controls.Add(new LiteralControl(gender));

                    row.Controls.Add(colLastname);
                    row.Controls.Add(colFirstname);
                    row.Controls.Add(colChart);
                    row.Controls.Add(colGender);
                }
            }
            else
            {
                this.PatientListEmpty.Visible = true;
            }

            // Header classes use the 0–3 patient codes with the same ASC/DESC rule.
            this.Patient_LastName.CssClass = ((sortBy == 0 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_PatientSearchListHeaderLastName";
            this.Patient_FirstName.CssClass = ((sortBy == 1 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_PatientSearchListHeaderFirstName";
            this.Patient_Chart.CssClass = ((sortBy == 2 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_PatientSearchListHeaderChart";
            this.Patient_Gender.CssClass = ((sortBy == 3 ? (sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") : "HeaderButton")) + " Eval_PatientSearchListHeaderGender";
            // Sets up the scroller for the patient list and calls LockUserSearchButton('Patient'),
            // under the same "temp" key as the other popups.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "temp", "<script language='javascript'>var PatientListScroll = new IScroll('#iPadPopup_MainPopup_PatientList', function() { resetTimer() }); LockUserSearchButton('Patient');</script>", false);
        }
        #endregion

        

    }
}
