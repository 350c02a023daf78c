/*
 * Builds and submits the iPad grading form for one evaluation. Its behaviour is chosen by a
 * Base64-encoded Mode in the query string: New, Add, Gen, Cuml, Edit, Resume, View or ViewSelPage.
 * On each full request Page_Load calls LoadPage, which first runs ProcessSubmit to copy the posted
 * template, provider, patient, grading id and selected treatments into fields, then fills the
 * header controls and walks the evaluation's items to add question rows, scheme panels, comment
 * windows and JavaScript arrays. Those arrays build up in the shared strings _gQuestionJs and
 * _gCumulativeJs and the _schemes list, so the content loaders must run before
 * AddQuestionsAndSchemesJs emits them. When the form posts back to be saved, a submit handler runs
 * after that same LoadPage pass, reads every form key by its suffix into GradingInput and
 * GradItemInput records, saves them through GUIRepository and redirects.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Web;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Services;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Classes;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using System.Web.UI;
using FacultyModule.Controls;
using System.Globalization;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;

namespace FacultyModule.iPad
{
    /// <summary>
    /// CurrUser, UserSettings and Settings are not declared here and come from the BasePage
    /// hierarchy. Each request builds a fresh instance, so every field below lives for one request
    /// only and is refilled from the post.
    /// </summary>
    public class EvalView : BasePage
    {
        /// <summary>
        /// The single repository used for every lookup and save on the page. A new one is made with
        /// each request.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Id of the grading being shown or changed. ProcessSubmit takes it from the posted
        /// Grading, GeneralGrading or CumulativeGrading field, depending on Mode. It stays 0 when
        /// no such field is posted, as for a New evaluation.
        /// </summary>
        private int _gradingId;
        /// <summary>
        /// Patient of the evaluation, from the posted PatientField. It is 0 when the field is
        /// missing or not a whole number; GetPageTitle then titles the form as a general evaluation
        /// and SubmitNewEval saves patient 0.
        /// </summary>
        private int _patientId;
        /// <summary>
        /// Every type_id_treatment token from posted fields ending in Treatments, across all
        /// selected patients. ProcessSubmit filters these into _currentTreatments.
        /// </summary>
        private readonly List<string> _selectedTreatments = new List<string>();
        /// <summary>
        /// Only the selected treatments whose record belongs to _patientId. LoadCurrentTreatment
        /// adds them to the evaluation, and SubmitAddedEval marks them processed in the session.
        /// </summary>
        private readonly List<string> _currentTreatments = new List<string>();
        /// <summary>
        /// Discipline, template and provider code as posted. Besides feeding the form, they are
        /// Base64-encoded into every redirect back to EvalSelection.aspx so that page can restore
        /// its selection.
        /// </summary>
        private string _disciplineId;
        private string _templateId;
        private string _provCode;
        /// <summary>
        /// Pager for the instructor search list. It is rebuilt in every Page_Load, so its previous,
        /// next and go handlers are attached on async postbacks as well.
        /// </summary>
        private WebPagination _instructorPag;
        /// <summary>
        /// Entities shown in the header, set per Mode in LoadPage. Any of them can remain null; the
        /// Set* methods skip their work or fall back to defaults when they are.
        /// </summary>
        private Provider _provider;
        private Instructor _instructor;
        private Instructor _heldForUser;
        private Patient _patient;
        private Template _template;
        /// <summary>
        /// Next free slot in the client-side questions array. AddQuestionJs writes at this index
        /// and then increments it, so entries are numbered in the order the rows are built.
        /// </summary>
        private int _gQuestionIndex;
        /// <summary>
        /// Grading schemes for the validation script. LoadPage picks them from the evaluation after
        /// the content loader for the current Mode has run.
        /// </summary>
        private List<Scheme> _schemes = new List<Scheme>();
        /// <summary>
        /// Collects one questions[n] statement per non-title question; AddQuestionsAndSchemesJs
        /// wraps the collected text in a script block.
        /// </summary>
        private string _gQuestionJs = "";
        /// <summary>
        /// Script text for cumulative mode. LoadContentCuml starts it with the treatmentItems and
        /// cumulativeAnswers arrays. GetCumulativeWindow appends answers while GetTxRow builds each
        /// treatment row. LoadContentCuml registers the whole text at the end.
        /// </summary>
        private string _gCumulativeJs = "";
        /// <summary>
        /// Display widths handed to the name and text trimming helpers: grader names in question
        /// rows, question titles, the instructor and provider columns of the cumulative popup, and
        /// note previews.
        /// </summary>
        private const int GRADER_NAME_LENGTH = 9;
        private const int QUESTION_LENGTH = 27;
        private const int CUML_INST_WIDTH = 15;
        private const int CUML_PROV_WIDTH = 22;
        private const int NOTE_WIDTH = 30;

        //--- Page Controls -----------------------
        protected Panel PageTitle;
        protected Panel PageNav;
        protected Button SubmitButton;
        protected Button BackButton;
        protected Button ProcessButton;
        protected Panel NextEvalPanel;
        protected Panel NextEvalEnabled;
        protected CheckBox NextEval;
        protected Panel text1;
        protected Panel NextEvalDisabled;
        protected Image checkImage;
        protected Panel text2;
        protected Panel InstructorDummyPanel;
        protected UpdatePanel InstructorDummyAccessUpdatePanel;
        /// <summary>
        /// Each receives "1" or "0" from GetInstructorAccessGradingClick or
        /// GetProviderAccessGradingClick, after template access is checked for the chosen
        /// instructor's or provider's level.
        /// </summary>
        protected HiddenField HiddenInstrucAccess;
        protected HiddenField HiddenProviderAccess;
        protected Panel HiddenFields;
        protected HiddenField IsPass;
        protected HiddenField TemplateIDField;
        /// <summary>
        /// Comma-separated type_id_treatment list of treatments that have no template questions.
        /// The New, Add and Cumulative submit handlers turn each entry into a TRXGradeInput with
        /// Status 0.
        /// </summary>
        protected HiddenField EmptyTRX;
        protected HiddenField HiddenServerDate;
        /// <summary>
        /// Hold-access flag, "1" or "0", written by SetHeld.
        /// </summary>
        protected HiddenField HiddenHoldAccess;
        protected Button LoadProviderAccessBtn;
        protected Button LoadInstructorAccessBtn;
        protected Panel MetaData;
        protected Panel ProviderData;
        protected HiddenField ProviderField;
        protected ProviderSearchInput ProviderInput;
        protected Panel HourData;
        protected TextBox TimeSpent;
        protected Panel DateData;
        protected Panel DateEnabled;
        protected TextBox Date_Day;
        protected DropDownList Date_Month;
        protected TextBox Date_Year;
        protected Panel DateDisabled;
        protected HiddenField DateField;
        protected Panel InstructorData;
        protected HiddenField InstructorField;
        protected TextBox TempInstructorName;
        protected Button InstructorSearchBtn;
        protected Panel CompetencyData;
        protected CheckBox Competency;
        protected Panel DisciplineData;
        protected Panel InstructionList;
        protected Panel SchemeTitle;
        protected Panel SchemeList;
        protected Panel HoldInstructor;
        /// <summary>
        /// Id of the user an incomplete evaluation is held for, or "0" when none. The submit
        /// handlers read it back through the HeldForUser suffix.
        /// </summary>
        protected HiddenField HeldForUser;
        protected CheckBox Incomplete;
        protected Panel HeldEnabled;
        protected Panel HoldName;
        protected Panel IncompleteButtons;
        protected Button HoldSearchButton;
        protected Button HoldClearButton;
        protected Panel HeldDisabled;
        protected Panel TopMenu;
        protected Button CommentButton;
        protected Button ClearButton;
        protected Button PrevButton;
        protected Button NextButton;
        protected Panel SideMenu;
        protected Panel SchemeHeader;
        protected Panel SchemeHeaderText;
        protected Panel SchemeContent;
        protected Panel SchemeScroll;
        protected Panel CommentHeader;
        protected Panel CommentHeaderText;
        protected Panel GeneralCommentIndicator;
        protected ImageButton GeneralCommentButton;
        protected Panel CommentContent;
        protected Panel CommentScroll;
        protected Panel InstructionHeader;
        protected Panel InstructionHeaderText;
        protected Panel InstructionContent;
        protected Panel InstructionScroll;
        protected Panel GeneralComment;
        protected Panel ListHeader;
        protected Panel ListHeader_Expend;
        protected Button ExpendAllButton;
        protected Panel ListHeader_Question;
        protected Panel ListHeader_Grade;
        protected Panel ListHeader_Comment;
        protected Panel ListHeader_User;
        protected Panel TopIndicator;
        protected Panel BottomIndicator;
        protected Panel QuestionList;
        protected Panel QuestionScroll;
        protected Panel CommentWindow;
        protected Panel CumulativeWindow;
        protected Button CumulativeCancelButton;
        protected Button CumulativeSelectButton;
        protected Panel CumulativeScroll;
        protected ProviderSearchPopup ProviderPopup;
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
        /// Instructor search state, kept in hidden fields so it survives postbacks: the current
        /// page, the sort column index 0 to 5 as mapped in InstructorSortClick, and the direction,
        /// 0 ascending and 1 descending.
        /// </summary>
        protected HiddenField InstructorSearchPage;
        protected HiddenField InstructorSortBy;
        protected HiddenField InstructorSortDir;
        /// <summary>
        /// Holds "1" in the View and ViewSelPage modes; LoadButtonProperties reads it to label the
        /// comment button.
        /// </summary>
        protected HiddenField IsReadOnlyMode;
        protected Button InstSearchBtn;

        //--- Construction -----------------------
        protected void Page_Load(object sender, EventArgs e)
        {
            // Refreshed on every request, async ones included, because it runs before the async
            // check further down.
            HiddenServerDate.Value = _gr.GetServerTime().Trim();
            ProviderPopup.ShowCode = false;
            ProviderPopup.GradingType = Settings.General.GradingType;
            // The += lines append to scripts already on the popup buttons, so these client hooks
            // are attached only on the first request.
            if (!IsPostBack)
            {
                ProviderPopup.SelectPostClientAction = "UpdateProviderAccess();";
                ProviderInput.SearchBtn.OnClientClick = "OpenScreen();";
                ProviderPopup.SelectBtn.OnClientClick += "CloseScreen();";
                ProviderPopup.CancelBtn.OnClientClick += "CloseScreen();";
            }
            ProviderInput.NameField.Attributes.Add("style", "width: 125px;");
            ProviderPopup.Map(UserSettings, ProviderInput);
            // The popup is given ProviderField as its selected-id field, the same hidden field
            // that ProcessSubmit and the submit handlers read by its suffix.
            ProviderPopup.SelectedProviderIdField = ProviderField;

            // The three callbacks are the instructor paging handlers below; each one changes
            // InstructorCurrentPage and reloads the list.
            _instructorPag = new WebPagination(InstructorSearchPaginationPanel, InstructorPrevClick, InstructorNextClick, InstructorGoClick);
            _instructorPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationPrevButton", "Eval_PaginationText", "Eval_Button Eval_PaginationNextButton");
            _instructorPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            // A missing ScriptManager or an async postback skips the form build, so an instructor
            // search refresh leaves the grading content alone. On a full postback LoadPage still
            // runs here, before any server click handler such as SubmitEvaluation, and that
            // handler relies on the fields ProcessSubmit fills.
            var sm = ScriptManager.GetCurrent(Page);
            if (sm != null && !sm.IsInAsyncPostBack)
            {
                // The user's name display format is sent to the client as its integer enum value,
                // so a selected instructor's name is formatted the same way.
                InstructorSearchSelectBtn.OnClientClick = "UpdateUserSearch('Instructor', " + ((int)(UserSettings.NameDisplayFormat)) + "); return false;";
                LoadPage();
            }
        }

        /// <summary>
        /// Builds the whole form for the current Mode. It must start with ProcessSubmit, because
        /// the Evaluation constructor, the mode switch and the redirect links read _templateId,
        /// _gradingId, _provCode, _patientId and _disciplineId from it. The switch then sets
        /// per-mode flags and entities, the Set* methods fill the header, and one content loader
        /// builds the rows and scripts. The closing calls emit what that loader collected.
        /// </summary>
        private void LoadPage()
        {
            //--- Preparation -----------------------
            ProcessSubmit();



            //--- Retrieve Data -----------------------
            if (Mode == "View" || Mode == "ViewSelPage")
            {
                // Marks the page read-only for LoadButtonProperties, which runs after the switch.
                IsReadOnlyMode.Value = "1";
            }

            // currentDate comes out as a three-letter month, a space, a two-digit day, a comma, a
            // space and a four-digit year. That is twelve characters in an English culture, the
            // layout SetDate splits apart.
            var serverTime = new DateTimeServer();
            var serverDateTime = serverTime.DateTimeToday();
            var currentDate = serverDateTime.ToString("MMM dd, yyyy").ToUpper();
            // A New evaluation is built from the posted template; every other Mode loads the
            // existing grading by the posted id. Both are tied to the current user.
            var eval = Mode == "New" ? new Evaluation(_templateId, CurrUser.Id) : new Evaluation(_gradingId, CurrUser.Id);

            // Per-mode switches used below. canEdit* picks an editable control or a read-only
            // literal. formChanged sends the back button to the selection page and loads the
            // selected treatments. redirectIfDeleted guards against deleted gradings. The two
            // validation flags shape the client ValidateEval call.
            bool canEditProvider, canEditDate, canEditComment, canEditDiscipline, canEditHeld, formChanged, redirectIfDeleted, canEditInstructor, canEditTime, validationRequired, gradingTypeValidationRequired, canEditCompetency;
            // Defaults for the header values; the default branch of the switch leaves them all
            // empty.
            var title = "";
            var date = "";
            var generalComment = "";
            var time = "";
            var discipline = "";
            var templateId = "";
            var answer = "";
            var isQualifying = false;
            var isIncomplete = false;
            var isCompetency = false;

            switch (Mode)
            {
                // New: everything is editable except the instructor, which is the current user.
                // The provider comes from the posted code, the date is today, and the comment,
                // time and answers start blank.
                case "New":
                    canEditProvider = true;
                    canEditDate = true;
                    canEditComment = true;
                    canEditDiscipline = true;
                    canEditHeld = true;
                    canEditInstructor = false;
                    formChanged = true;
                    redirectIfDeleted = false;
                    canEditCompetency = true;
                    canEditTime = true;
                    validationRequired = true;
                    gradingTypeValidationRequired = true;
                    _provider = _gr.GetProvDetail(_provCode);
                    _instructor = _gr.GetInstructorDetail(InstId);
                    
                    // A patient id of 0 leaves _patient null, which GetPageTitle turns into a
                    // general evaluation title.
                    _patient = _patientId != 0 ? _gr.GetPatientDetail(_patientId) : null;
                    _template = eval._Template;
                    title = GetPageTitle(35, _template.ID, Mode);
                    date = currentDate;
                    generalComment = "";
                    time = "";
                    discipline = _disciplineId;
                    templateId = _templateId;
                    answer = "";
                    isQualifying = eval._Template.IsQualifying;
                    break;
                // Add: all header values come from the stored grading. The instructor is editable
                // but holding is not, and a deleted grading triggers the redirect script.
                case "Add":
                    canEditProvider = true;
                    canEditDate = true;
                    canEditComment = true;
                    canEditDiscipline = true;
                    canEditHeld = false;
                    canEditInstructor = true;
                    formChanged = true;
                    redirectIfDeleted = true;
                    canEditCompetency = true;
                    canEditTime = true;
                    validationRequired = true;
                    gradingTypeValidationRequired = false;
                    _provider = eval._Grading.Provider;
                    _patient = eval._Grading.Patient;
                    _heldForUser = eval._Grading.HeldForUser;
                    _template = eval._Grading.Template;
                    _instructor = eval._Grading.Instructor;
                    title = GetPageTitle(35, _template.ID, Mode);
                    date = eval._Grading.Date;
                    generalComment = eval._Grading.Comment;
                    time = eval._Grading.TimeSpent.ToString(CultureInfo.InvariantCulture);
                    discipline = HttpUtility.HtmlDecode(eval._Grading.Discipline) ?? "";
                    templateId = eval._Grading.Template.ID;
                    answer = "";
                    isQualifying = eval._Grading.Template.IsQualifying;
                    isCompetency = eval._Grading.IsCompetency;
                    isIncomplete = eval._Grading.IsIncomplete;
                    break;
                // Gen takes the same values and flags as Add. It differs later: it skips the
                // next-evaluation button and submits through SubmitGeneralEval.
                case "Gen":
                    canEditProvider = true;
                    canEditDate = true;
                    canEditComment = true;
                    canEditDiscipline = true;
                    canEditHeld = false;
                    canEditInstructor = true;
                    formChanged = true;
                    redirectIfDeleted = true;
                    canEditCompetency = true;
                    canEditTime = true;
                    validationRequired = true;
                    gradingTypeValidationRequired = false;
                    _provider = eval._Grading.Provider;
                    _patient = eval._Grading.Patient;
                    _heldForUser = eval._Grading.HeldForUser;
                    _template = eval._Grading.Template;
                    _instructor = eval._Grading.Instructor;
                    title = GetPageTitle(35, _template.ID, Mode);
                    date = eval._Grading.Date;
                    generalComment = eval._Grading.Comment;
                    time = eval._Grading.TimeSpent.ToString(CultureInfo.InvariantCulture);
                    discipline = HttpUtility.HtmlDecode(eval._Grading.Discipline) ?? "";
                    templateId = eval._Grading.Template.ID;
                    answer = "";
                    isQualifying = eval._Grading.Template.IsQualifying;
                    isCompetency = eval._Grading.IsCompetency;
                    isIncomplete = eval._Grading.IsIncomplete;
                    break;
                // Cuml: entities come from the stored grading, but the instructor becomes the
                // current user and the date is today and locked. Comment, time and discipline
                // start blank for the new grading.
                case "Cuml":
                    canEditProvider = true;
                    canEditDate = false;
                    canEditComment = true;
                    canEditDiscipline = true;
                    canEditHeld = true;
                    canEditInstructor = false;
                    formChanged = true;
                    redirectIfDeleted = false;
                    canEditCompetency = false;
                    canEditTime = true;
                    validationRequired = true;
                    gradingTypeValidationRequired = true;
                    _provider = eval._Grading.Provider;
                    _patient = eval._Grading.Patient;
                    _heldForUser = eval._Grading.HeldForUser;
                    _template = eval._Grading.Template;
                    _instructor = _gr.GetInstructorDetail(InstId);
                    title = GetPageTitle(35, _template.ID, Mode);
                    date = currentDate;
                    generalComment = "";
                    time = "";
                    discipline = "";
                    templateId = eval._Grading.Template.ID;
                    answer = "";
                    isQualifying = eval._Grading.Template.IsQualifying;
                    isIncomplete = eval._Grading.IsIncomplete;
                    break;
                // Edit: formChanged is false, so the back button returns to ReturnPage. An
                // incomplete grading is submitted without required-answer validation.
                case "Edit":
                    canEditProvider = true;
                    canEditDate = true;
                    canEditComment = true;
                    canEditDiscipline = true;
                    canEditHeld = false;
                    canEditInstructor = true;
                    formChanged = false;
                    redirectIfDeleted = true;
                    canEditCompetency = true;
                    canEditTime = true;
                    validationRequired = !eval._Grading.IsIncomplete;
                    gradingTypeValidationRequired = false;
                    _provider = eval._Grading.Provider;
                    _patient = eval._Grading.Patient;
                    _instructor = eval._Grading.Instructor;
                    _heldForUser = eval._Grading.HeldForUser;
                    _template = eval._Grading.Template;
                    title = GetPageTitle(35, _template.ID, Mode);
                    date = eval._Grading.Date;
                    generalComment = eval._Grading.Comment;
                    time = eval._Grading.TimeSpent.ToString(CultureInfo.InvariantCulture);
                    discipline = HttpUtility.HtmlDecode(eval._Grading.Discipline) ?? "";
                    templateId = eval._Grading.Template.ID;
                    answer = "";
                    isQualifying = eval._Grading.Template.IsQualifying;
                    isCompetency = eval._Grading.IsCompetency;
                    isIncomplete = eval._Grading.IsIncomplete;
                    break;
                // Resume locks provider, date, discipline and competency. The held status, time
                // and comment stay editable, and the instructor is replaced by the current user.
                case "Resume":
                    canEditProvider = false;
                    canEditDate = false;
                    canEditComment = true;
                    canEditDiscipline = false;
                    canEditHeld = true;
                    canEditTime = true;
                    canEditInstructor = true;
                    formChanged = false;
                    redirectIfDeleted = true;
                    canEditCompetency = false;
                    validationRequired = true;
                    gradingTypeValidationRequired = false;
                    _provider = eval._Grading.Provider;
                    _patient = eval._Grading.Patient;
                    _instructor = _gr.GetInstructorDetail(InstId);
                    _heldForUser = eval._Grading.HeldForUser;
                    _template = eval._Grading.Template;
                    title = GetPageTitle(35, _template.ID, Mode);
                    date = eval._Grading.Date;
                    generalComment = eval._Grading.Comment;
                    time = eval._Grading.TimeSpent.ToString(CultureInfo.InvariantCulture);
                    discipline = HttpUtility.HtmlDecode(eval._Grading.Discipline) ?? "";
                    templateId = eval._Grading.Template.ID;
                    answer = "";
                    isQualifying = eval._Grading.Template.IsQualifying;
                    isCompetency = eval._Grading.IsCompetency;
                    isIncomplete = eval._Grading.IsIncomplete;
                    break;
                // View and ViewSelPage lock every field, disable the clear and comment buttons and
                // hide Submit. ViewSelPage is switched to formChanged after the switch.
                case "View":
                case "ViewSelPage":
                    canEditProvider = false;
                    canEditDate = false;
                    canEditComment = false;
                    canEditDiscipline = false;
                    canEditHeld = false;
                    canEditTime = false;
                    canEditInstructor = false;
                    formChanged = false;
                    redirectIfDeleted = false;
                    canEditCompetency = false;
                    validationRequired = true;
                    gradingTypeValidationRequired = false;
                    _provider = eval._Grading.Provider;
                    _patient = eval._Grading.Patient;
                    _instructor = eval._Grading.Instructor;
                    _heldForUser = eval._Grading.HeldForUser;
                    _template = eval._Grading.Template;
                    title = GetPageTitle(35, _template.ID, Mode);
                    isQualifying = eval._Grading.Template.IsQualifying;
                    isCompetency = eval._Grading.IsCompetency;
                    isIncomplete = eval._Grading.IsIncomplete;
                    date = eval._Grading.Date;
                    generalComment = eval._Grading.Comment;
                    time = eval._Grading.TimeSpent.ToString(CultureInfo.InvariantCulture);
                    discipline = HttpUtility.HtmlDecode(eval._Grading.Discipline) ?? "";
                    templateId = eval._Grading.Template.ID;
                    answer = "";
                    ClearButton.Enabled = false;
                    CommentButton.Enabled = false;
                    SubmitButton.Visible = false;
                    break;
                // Any other Mode leaves every flag false and loads no entity. templateId stays
                // empty, no content loader below matches, and the empty-scheme message is shown.
                default:
                    canEditProvider = false;
                    canEditDate = false;
                    canEditComment = false;
                    canEditDiscipline = false;
                    canEditHeld = false;
                    canEditInstructor = false;
                    formChanged = false;
                    redirectIfDeleted = false;
                    canEditCompetency = false;
                    canEditTime = false;
                    validationRequired = false;
                    gradingTypeValidationRequired = false;
                    break;
            }


            //--- Set Data -----------------------
            LoadButtonProperties(templateId);
            // Adds client handlers for numeric input. Whether each field is editable or read-only
            // is decided by the Set* calls below.
            LoadFieldProperties();

            // A read-only view opened from the selection page still needs its back button to
            // return there and its selected treatments loaded, so it is treated as changed.
            if (Mode == "ViewSelPage")
            {
                formChanged = true;
            }

            // Redirect if eval has been deleted
            if (redirectIfDeleted && eval._Grading.Deleted > 0)
            {
                // Only Add, Gen, Edit and Resume set redirectIfDeleted. The script warns and then
                // leaves once the document has loaded; the rest of the page is still built in the
                // meantime.
                AddRedirectJs(formChanged);
            }

            if (formChanged)
            {
                // Adds the treatments chosen for this patient to the evaluation before any content
                // is built from it.
                LoadCurrentTreatment(eval);
            }

            if (formChanged && Mode != "Gen")
            {
                // Gen never offers the next-evaluation option.
                SetNextEvalButton();
            }

            // SetProvider runs before SetDiscipline, whose list is drawn from _provider's year.
            // SetHeld needs _template when holding is editable.
            SetTemplate(templateId);
            SetProvider(canEditProvider);
            SetInstructor(canEditInstructor);
            SetTitle(title);
            SetBackButton(formChanged);
            SetSubmitButton(isQualifying, validationRequired, gradingTypeValidationRequired);
            SetDate(date, canEditDate);
            SetComment(generalComment, canEditComment);
            SetDiscipline(discipline, canEditDiscipline);
            SetCompetency(isCompetency, canEditCompetency);
            SetTime(time, canEditTime);
            SetHeld(isIncomplete, canEditHeld);

            // Add and Gen rebuild the stored rows plus blank rows for newly selected treatments. A
            // non-blank stored comment tells LoadContentAdd to mark comment-requiring grades as
            // entered rather than required.
            if (Mode == "Add" || Mode == "Gen")
            {
                var isCommentRequired = eval._Grading.Comment.Trim() != "";
                // answer is still empty here, so each branch always runs its loader. The loader
                // returns the id of the first selectable question, or an empty string when there
                // is none.
                answer = answer == "" ? LoadContentAdd(eval._GradItemList, eval._TRXList, isCommentRequired) : answer;
                _schemes = eval.GetSchemeListForAddEvaluation();
            }
            else if (Mode == "Cuml")
            {
                answer = answer == "" ? LoadContentCuml(eval) : answer;
                _schemes = eval.GetSchemeListForCumulativeEvaluation();
            }
            else if (Mode == "Edit" || Mode == "View" || Mode == "Resume" || Mode == "ViewSelPage")
            {
                answer = answer == "" ? LoadContentExisting(eval) : answer;
                _schemes = eval.GetSchemeListForExistingEvaluation();
            }
            else if (Mode == "New")
            {
                answer = answer == "" ? LoadContentNew(eval) : answer;
                _schemes = eval.GetSchemeListForNewEvaluation();
            }

            // With no selectable question the scheme area shows a placeholder. Otherwise a script
            // opens the first question once the document has loaded.
            if(answer == "")
            {
                var noItemPanel = new Panel{CssClass = "EmptyList"};
                noItemPanel.Controls.Add(new LiteralControl("There are no grading scheme items"));
                SchemeScroll.Controls.Add(noItemPanel);
            } else
            {
                AddFirstQuestionJs(answer);
            }
            


            //--- Add Js  -----------------------
            AddQuestionsAndSchemesJs();
            // Both script calls come last because the question and scheme data they emit is filled
            // by the loader above. BackPage points at the selection page only when a provider code
            // was posted.
            AddBackbuttonJs();
        }

        /// <summary>
        /// Attaches client-only handlers to the static buttons and headers. Every button handler
        /// ends in return false, so none of them posts the page back. templateId is used only for
        /// the hold search URL.
        /// </summary>
        protected void LoadButtonProperties(string templateId)
        {
            const string commentBtnText = "Add/Edit\nComment";
            const string commentBtnViewText = "View\nComment";

            string lsCommentText = commentBtnText;

            // LoadPage sets IsReadOnlyMode for the View modes, and this turns the comment button
            // into a view-only label.
            if (IsReadOnlyMode.Value == "1")
            {
                lsCommentText = commentBtnViewText;
            }

            InstructorSearchBtn.Attributes.Add("onclick", "ClickInstSearchBtn(); OpenUserSearchWindow('Instructor'); return false;");
            ExpendAllButton.Attributes.Add("onclick", "ToogleAllComments(); return false;");

            ClearButton.Text = "Clear\nGrade";
            ClearButton.Attributes.Add("onclick", "ClearQuestion(); return false;");

            CommentButton.Text = lsCommentText;
            CommentButton.Attributes.Add("onclick", "OpenCurrentComment(); return false;");

            PrevButton.Attributes.Add("onclick", "PrevQuestion(); return false;");
            NextButton.Attributes.Add("onclick", "NextQuestion(); return false;");

            InstructionHeaderText.Attributes.Add("onclick", "ToogleMenu('Instruction')");
            CommentHeaderText.Attributes.Add("onclick", "ToogleMenu('Comment')");

            // The hold search opens EvalInstructorSearch.aspx through openMaskPage. The template
            // id is URL-encoded so it survives as a query value.
            HoldSearchButton.Attributes.Add("onclick", "openMaskPage('EvalInstructorSearch.aspx?t=" + Server.UrlEncode(templateId) + " ',800,670,'EvalInstSearchWindow'); return false;");
            // Clearing the held user passes a zero id and empty names to the client.
            HoldClearButton.Attributes.Add("onclick", "UpdateHeldUser(0,'', '', 0); return false;");

            // A placeholder only: SetSubmitButton, called later in LoadPage, replaces this with
            // the ValidateEval call.
            SubmitButton.OnClientClick = "return false;";
        }

        /// <summary>
        /// Restricts the time and date boxes to digits on the client. The pattern attribute asks
        /// for numeric entry and the key-press handlers filter keys. The day and year lengths of 2
        /// and 4 match the dd and yyyy parts SetDate fills in.
        /// </summary>
        protected void LoadFieldProperties()
        {
            Competency.InputAttributes.Add("onchange", "FormChanged()");

            TimeSpent.Attributes.Add("pattern", "[0-9]*");
            // Focusing the time box counts as a change to the form.
            TimeSpent.Attributes.Add("onfocus", "FormChanged(); CheckInput(this)");
            TimeSpent.Attributes.Add("onkeypress", "return FormatNumericInput();");

            Date_Day.Attributes.Add("pattern", "[0-9]*");
            Date_Day.Attributes.Add("onkeypress", "return allowNumberOnly();");
            Date_Day.MaxLength = 2;

            Date_Year.Attributes.Add("pattern", "[0-9]*");
            Date_Year.Attributes.Add("onkeypress", "return allowNumberOnly();");
            Date_Year.MaxLength = 4;
        }

        //--- Set Controls -----------------------
        private void SetNextEvalButton()
        {
            // Eval_SelectedPatients holds the comma-joined patient ids that ProcessSubmit stored.
            // The option is enabled only when that whole string differs from this patient's id.
            // For a list "12,15" and patient 12 it is enabled; for a list of just "12" it is
            // disabled, as it is with no patient or an empty list.
            if (_patient != null && WebSession.GetSession("Eval_SelectedPatients").Trim() != "")
            {
                if (_patient.ID.ToString(CultureInfo.InvariantCulture).Trim() != WebSession.GetSession("Eval_SelectedPatients").Trim())
                {
                    NextEvalEnabled.Visible = true;
                    NextEvalDisabled.Visible = false;
                }
                else
                {
                    NextEvalEnabled.Visible = false;
                    NextEvalDisabled.Visible = true;
                }
            }
            else
            {
                NextEvalEnabled.Visible = false;
                NextEvalDisabled.Visible = true;
            }
        }

        private void SetTemplate(string templateId)
        {
            // The template id is stored HTML-decoded. The submit handlers read this value as
            // TemplateIDField, and the access checks look it up.
            TemplateIDField.Value = HttpUtility.HtmlDecode(templateId);
        }

        private void SetProvider(bool canEditProvider)
        {
            // With no provider nothing is written, so ProviderField keeps the value ProcessSubmit
            // copied from the post.
            if (_provider != null)
            {
                var firstName = HttpUtility.HtmlDecode(_provider.FirstName);
                var lastName = HttpUtility.HtmlDecode(_provider.LastName);
                var providerCode = HttpUtility.HtmlDecode(_provider.Code);

                // The hidden field carries the decoded provider code, which the submit handlers
                // save as the provider. The search button shows only when the Mode allows a
                // change.
                ProviderField.Value = providerCode;

                ProviderInput.LoadInitial(_provider.ID, firstName, lastName, providerCode,
                    _provider.RequireGrading, UserSettings.NameDisplayFormat, false);
                ProviderInput.SearchBtn.Visible = canEditProvider;
            }
        }

        private void SetInstructor(bool canEditInstructor)
        {
            // With no instructor the fields keep their posted values. Otherwise the hidden field
            // gets the numeric id the submit handlers parse, and the text box gets the short
            // display name.
            if (_instructor != null)
            {
                var firstName = HttpUtility.HtmlDecode(_instructor.FirstName);
                var lastName = HttpUtility.HtmlDecode(_instructor.LastName);
                var name = FormatService.GetShortName(firstName, lastName, UserSettings.NameDisplayFormat);

                InstructorField.Value = _instructor.ID.ToString(CultureInfo.InvariantCulture);
                TempInstructorName.Text = name;
                InstructorSearchBtn.Visible = canEditInstructor;

            }
        }

        private void SetTitle(string pageTitle)
        {
            // The title is already HTML-encoded by GetPageTitle, so it is added as a literal
            // without further encoding.
            PageTitle.Controls.Add(new LiteralControl(pageTitle));
        }

        private void SetBackButton(bool isFromFormSelectionPage)
        {
            // true sends the user to the selection page through the client GotoFormSelectionPage
            // function. false navigates straight to ReturnPage, which carries PageRefresh=1.
            BackButton.OnClientClick = isFromFormSelectionPage ? "GotoFormSelectionPage(); return false;" : "location.href='" + ReturnPage + "'; return false;";
        }

        private void SetSubmitButton(bool isQualifying, bool validationRequired, bool gradingTypeValidationRequired)
        {
            // The grading type is passed only when the Mode asks for grading-type checks,
            // otherwise 0. For a qualifying New form the script reads ValidateEval(true,
            // true,<grading type>,'<client id>'); return false;, where the last argument names the
            // provider input's temporary require-grading control.
            int gradingType = gradingTypeValidationRequired ? (int)Settings.General.GradingType : 0;
            SubmitButton.OnClientClick = "ValidateEval(" + isQualifying.ToString(CultureInfo.InvariantCulture).ToLower() + ", " + validationRequired.ToString(CultureInfo.InvariantCulture).ToLower() + "," + gradingType + ",'" + 
                ProviderInput.TemporaryRequireGrading.ClientID + "'); return false;";
        }

        private void SetDate(string date, bool canEditDate)
        {
            // The read-only panel shows the date string exactly as given. The editable day, month
            // and year boxes are filled from it only when it has the expected layout.
            DateDisabled.Controls.Add(new LiteralControl(date));
            var months = new[] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
            // Day, month and year default to the server's today.
            var serverTime = new DateTimeServer();
            var serverDateTime = serverTime.DateTimeToday();
            var day = serverDateTime.ToString("dd");
            var month = serverDateTime.ToString("MMM");
            var year = serverDateTime.ToString("yyyy");
            var i = 0;

            // A twelve-character date is read as the month at positions 0-2, the day at 4-5 and
            // the year at 8-11, matching the layout LoadPage makes. Any other length keeps today's
            // parts.
            if (date.Trim().Length == 12)
            {
                month = date.Trim().Substring(0, 3);
                day = date.Trim().Substring(4, 2);
                year = date.Trim().Substring(8, 4);
            }

            // The month is matched exactly and case-sensitively against the upper-case names. No
            // match leaves index 0, the first month.
            for (var j = 0; j < months.Length; j++)
            {
                if (months[j] == month)
                {
                    i = j;
                    break;
                }
            }
            Date_Day.Text = day;
            // Setting Text selects the drop-down item whose value is the zero-based month index.
            Date_Month.Text = i.ToString(CultureInfo.InvariantCulture);
            Date_Year.Text = year;

            if (canEditDate)
            {
                DateDisabled.Visible = false;
                DateEnabled.Visible = true;
            }
            else
            {
                DateDisabled.Visible = true;
                DateEnabled.Visible = false;
            }
        }

        private void SetComment(string generalComment, bool canEditComment)
        {
            // Line breaks become <br /> for the read-only preview.
            CommentScroll.Controls.Add(new LiteralControl(generalComment.Replace("\n", "<br />")));

            if (canEditComment)
            {
                // The id "0" makes GetCommentWindow name the text box GeneralCommentInput, the key
                // every submit handler reads as the general comment. Without edit rights no window
                // is built and the comment button is hidden.
                CommentWindow.Controls.Add(GetCommentWindow("0", 0, "", generalComment, false));
            }
            else
            {
                GeneralCommentButton.Visible = false;
            }
        }

        private void SetDiscipline(string discipline, bool canEditDiscipline)
        {
            if (canEditDiscipline)
            {
                var disciplineList = new DropDownList();
                disciplineList.Style.Add(HtmlTextWriterStyle.Width, "135px");
                // The editable list and the read-only hidden field both get the ID
                // DisciplineField, so the value posts under that suffix either way.
                disciplineList.ID = "DisciplineField";
                DisciplineData.Controls.Add(disciplineList);

                var empty = new ListItem
                {
                    Value = "",
                    Text = ""
                };
                // The blank first entry lets the form post no discipline.
                disciplineList.Items.Add(empty);

                // Without a provider only the blank entry exists, because the list is loaded for
                // the provider's year.
                if (_provider != null)
                {
                    var discipl = _gr.GetEvalDisciplList(_provider.Year);
                    var hasSelectedItem = false;

                    foreach (var item in discipl)
                    {
                        var value = HttpUtility.HtmlDecode(item.ID) ?? "";
                        var text = HttpUtility.HtmlDecode(item.ID) + " - " + HttpUtility.HtmlDecode(item.Description);
                        var discpli = new ListItem
                        {
                            Value = value,
                            Text = text
                        };
                        
                        // Only the first entry whose trimmed value equals the current discipline
                        // is selected; later duplicates are added unselected.
                        if (!hasSelectedItem && discipline.Trim() == value.Trim())
                        {
                            discpli.Selected = true;
                            hasSelectedItem = true;
                        }
                        disciplineList.Items.Add(discpli);
                    }
                }
            }
            else
            {
                // Read-only: a blank discipline shows as Not Defined, while the hidden field still
                // posts the original value.
                var discplineText = discipline.Trim() == "" ? "Not Defined" : discipline.Trim();
                DisciplineData.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(discplineText)));

                var disciplineField = new HiddenField
                {
                    ID = "DisciplineField",
                    Value = discipline
                };
                DisciplineData.Controls.Add(disciplineField);
            }
        }

        private void SetCompetency(bool isCompetency, bool canEditCompetency)
        {
            // A hidden checkbox is not rendered, and an unchecked one posts nothing. The submit
            // handlers set Competency to 1 on the key's presence alone, so the read-only case
            // posts no competency at all.
            if (canEditCompetency)
            {
                Competency.Visible = true;
                Competency.Checked = isCompetency;
            }
            else
            {
                Competency.Visible = false;
                var competencyText = isCompetency ? "Yes" : "No";
                CompetencyData.Controls.Add(new LiteralControl("Comp: " + competencyText));
            }
        }

        private void SetTime(string time, bool canEditTime)
        {
            // In read-only mode the text box is not rendered, so no TimeSpent key is posted and
            // the submit handlers keep their default.
            if (canEditTime)
            {
                TimeSpent.Visible = true;
                TimeSpent.Text = time;
            }
            else
            {
                TimeSpent.Visible = false;
                HourData.Controls.Add(new LiteralControl(time));
            }
        }

        private void SetHeld(bool isIncomplete, bool canEditHeld)
        {
            // Not editable: the checkbox is still rendered but hidden with CSS and preset to the
            // stored state, so a stored incomplete flag is posted again as Incomplete.
            if (!canEditHeld)
            {
                Incomplete.Checked = isIncomplete;
                Incomplete.Style.Add(HtmlTextWriterStyle.Display, "none");
                HeldEnabled.Visible = false;
                HeldDisabled.Visible = true;

                // The held user's id, or "0" when none, goes to the hidden field. The label reads
                // Held For with the name trimmed to 22, or Not Held.
                HeldForUser.Value = _heldForUser != null ? _heldForUser.ID.ToString(CultureInfo.InvariantCulture) : "0";
                var firstName = HttpUtility.HtmlDecode(_heldForUser?.FirstName ?? "");
                var lastName = HttpUtility.HtmlDecode(_heldForUser?.LastName ?? "");
                var name = FormatService.GetTrimmedShortName(firstName, lastName, 22, UserSettings.NameDisplayFormat);
                var text = isIncomplete ? "Held For: " + name : "Not Held";
                HeldDisabled.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(text)));

                // Hold access is checked against the held user's level only when that user has a
                // level and a template id was posted. Otherwise HiddenHoldAccess keeps its prior
                // value.
                if (_heldForUser != null && !string.IsNullOrEmpty(_heldForUser.Level) && !string.IsNullOrEmpty(_templateId))
                {
                    var heldTemplate = _gr.GetEvalTemplateDetail(_templateId, Convert.ToInt32(_heldForUser.Level));
                    HiddenHoldAccess.Value = heldTemplate.HasAccess ? "1" : "0";
                }
            }
            else
            {
                // Editable: the template decides whether holding is offered at all.
                if (_template.CanBeHeld)
                {
                    HeldEnabled.Visible = true;
                    HeldDisabled.Visible = false;
                    var showProviderCode = Settings.General.ShowProviderCode ? 1 : 0;
                    var providerCode = "";

                    // The provider code is looked up with the current user's id and sent only when
                    // the settings show provider codes.
                    if(showProviderCode == 1 && InstId > 0)
                    {
                        var prov =_gr.GetProvDetail(InstId);
                        if(!string.IsNullOrEmpty(prov.Code))
                        {
                            providerCode = prov.Code.Trim();
                        }
                    }

                    // The change handler gets the current user id, the grader name trimmed to 20,
                    // the provider code and the 0/1 show flag. The text values are JS-escaped.
                    Incomplete.InputAttributes.Add("onchange", "FormChanged(); ToogleHeldUser(this, '" + InstId + "', '" + WebString.JSSafeString(GetGraderName(20)) + "', '" + WebString.JSSafeString(providerCode) + "', '" + showProviderCode + "')");
                    HiddenHoldAccess.Value = "1";
                }
                else
                {
                    Incomplete.Style.Add(HtmlTextWriterStyle.Display, "none");
                    HeldEnabled.Visible = false;
                    HeldDisabled.Visible = true;
                    HeldDisabled.Controls.Add(new LiteralControl("This form cannot be held."));
                    // The hold access flag is "1" in both editable branches.
                    HiddenHoldAccess.Value = "1";
                }
            }
        }

        private void LoadCurrentTreatment(Evaluation eval)
        {
            // Each entry is a type_id_treatment string: "2_10_3" gives type 2, id 10 and treatment
            // 3. Empty parts are dropped before parsing, and a non-numeric part makes int.Parse
            // throw.
            foreach (var t in _currentTreatments)
            {
                var txNew = t.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                var txType = int.Parse(txNew[0]);
                var txId = int.Parse(txNew[1]);
                var treatment = int.Parse(txNew[2]);

                eval.AddTreatment(txType, txId, treatment);
            }
        }

        /// <summary>
        /// Builds rows for an existing grading being extended: first the stored items, then blank
        /// rows for selected treatments that have none yet. It returns the id of the first question
        /// to select, writes treatments without template questions to EmptyTRX, and shows a
        /// placeholder when nothing was added. isGeneralComment tells GetQuestionRow whether a
        /// stored general comment already satisfies grades that require one.
        /// </summary>
        private string LoadContentAdd(IEnumerable<GradItem> giList, IEnumerable<TRX> txList, bool isGeneralComment)
        {
            // Starting from 0_0_0 means general items, which carry a zero treatment, get no
            // treatment header. A header is emitted each time the treatment changes, so items are
            // expected grouped by treatment.
            const string initial = "0_0_0";
            var currentRowElement = initial;
            var answer = "";
            var emptyTRX = "";
            var currentTreatments = new List<string>();
            var count = 0;

            foreach (var gradItem in giList)
            {
                var newRowElement = gradItem.Treatment.Type + "_" + gradItem.Treatment.ID + "_" +
                                    gradItem.Treatment.Treatment;
                // The row id has six underscore-joined parts: item, type, id, treatment, grading
                // and a 1/0 treatment-specific flag. Control IDs add a suffix, so an input posts
                // as, for example, 5_2_10_3_77_1_Input. SubmitAddedEval and SubmitGeneralEval read
                // the suffix at index 6.
                var id = gradItem.Item + "_" + gradItem.Treatment.Type + "_" + gradItem.Treatment.ID + "_" +
                         gradItem.Treatment.Treatment + "_" + gradItem.Grading + "_" + (gradItem.IsTrxSpecific ? "1" : "0");
                var questionText = gradItem.QuestionText;

                if (currentRowElement != newRowElement)
                {
                    QuestionScroll.Controls.Add(GetTxRow(gradItem.Treatment));
                    currentRowElement = newRowElement;
                }

                var schemes = gradItem.Scheme.Schemes;
                var firstName = HttpUtility.HtmlDecode(gradItem.User.FirstName);
                var lastName = HttpUtility.HtmlDecode(gradItem.User.LastName);
                var graderName = FormatService.GetTrimmedShortName(firstName, lastName, GRADER_NAME_LENGTH, UserSettings.NameDisplayFormat);
                graderName = HttpUtility.HtmlEncode(graderName);

                QuestionScroll.Controls.Add(GetQuestionRow(id, schemes, gradItem.HeadingType, graderName, gradItem.User.ID,
                    questionText, gradItem.Text, gradItem.Note, gradItem.IsRequired, gradItem.MarkingType, gradItem.Instruction,
                    isGeneralComment, false));
                // Title rows get no detail row, no scheme and no client question entry.
                if (gradItem.HeadingType != (int)JavaScript.QuestionType.Title)
                {
                    QuestionScroll.Controls.Add(GetDetailRow(id, gradItem.Note));

                    AddQuestionJs(id, gradItem.HeadingType, gradItem.IsRequired, gradItem.Scheme.ID, gradItem.Text.Trim(), schemes);

                    // Only sessional questions get a grading-scheme panel.
                    if (gradItem.HeadingType == (int)JavaScript.QuestionType.Session)
                    {
                        SchemeScroll.Controls.Add(GetScheme(id, schemes, gradItem.Text, false));
                    }
                }

                // The first sessional or option question becomes the default selection.
                if (answer == "" && (gradItem.HeadingType == (int)JavaScript.QuestionType.Session || gradItem.HeadingType == (int)JavaScript.QuestionType.Option))
                {
                    answer = id;
                }

#region This part checks if any treatments were added to the eval, but has not any gradadd records added for the treatment
                //eg. Treatment A has gradadd records, but Treatment B (just added), has no record of it. 
                //In this case, perform normal Add task (show blank question rows of Treatment B)
                if (gradItem.Treatment.Type != 0 || gradItem.Treatment.ID != 0 || gradItem.Treatment.Treatment != 0)
                {
                    currentTreatments.Add(newRowElement);
                }
#endregion

                // count includes every stored item, titles included.
                count++;
            }

            // Second pass: treatments on the evaluation without stored rows get blank rows from
            // the template's questions for that procedure. Their ids carry the current grading id
            // and treatment-specific flag 1.
            foreach (var tx in txList)
            {
                var txString = tx.Type + "_" + tx.ID + "_" + tx.Treatment;

                if (!currentTreatments.Contains(txString))
                {
                    var items = _gr.GetEvalTxQuestions(_template.ID, tx.Procedure.ID);

                    if(items.Count > 0)
                    {
                        QuestionScroll.Controls.Add(GetTxRow(tx));

                        foreach (var item in items)
                        {
                            var id = item.ID + "_" + tx.Type + "_" + tx.ID + "_" + tx.Treatment + "_" + _gradingId + "_1";
                            // Sessional questions show their description; the others show their
                            // question text.
                            var questionText = item.HeadingType == (int)JavaScript.QuestionType.Session ? item.Description : item.QuestionText;

                            QuestionScroll.Controls.Add(GetQuestionRow(id, item.Scheme.Schemes, item.HeadingType, "", InstId, questionText, "", "", item.IsRequired,
                                item.MarkingType, item.Instruction, false, false));

                            if (item.HeadingType != (int)JavaScript.QuestionType.Title)
                            {
                                QuestionScroll.Controls.Add(GetDetailRow(id, ""));

                                AddQuestionJs(id, item.HeadingType, item.IsRequired, item.Scheme.ID, "", item.Scheme.Schemes);

                                if (item.HeadingType == (int)JavaScript.QuestionType.Session)
                                {
                                    SchemeScroll.Controls.Add(GetScheme(id, item.Scheme.Schemes, "", false));
                                }
                            }

                            // In this pass only a sessional question can become the default
                            // selection.
                            if (answer == "" && item.HeadingType == (int)JavaScript.QuestionType.Session)
                            {
                                answer = id;
                            }
                        }
                    } else
                    {
                        // A treatment with no template questions is appended to the comma list,
                        // for example "2_10_3,2_11_1", which the submit handler saves as treatment
                        // grades.
                        emptyTRX += emptyTRX != "" ? "," + txString : txString;
                    }
                    // Every new treatment counts, with or without questions. The placeholder
                    // therefore appears only when there were no stored items and no new
                    // treatments.
                    count++;
                }
            }

            if(count == 0)
            {
                var noItemPanel = new Panel{CssClass = "EmptyList"};
                noItemPanel.Controls.Add(new LiteralControl("There are no questions"));
                QuestionScroll.Controls.Add(noItemPanel);
            }
       
            EmptyTRX.Value = emptyTRX;
            return answer;
        }

        /// <summary>
        /// Builds rows for a new cumulative grading: the template's general questions, then each
        /// treatment's template questions, prefilled from a default earlier answer when the
        /// repository returns one. Alongside the rows it writes a treatmentItems script listing the
        /// item id and answer kind of each non-title question per treatment. It registers that
        /// script as TreatmentItems and returns the first question to select.
        /// </summary>
        private string LoadContentCuml(Evaluation eval)
        {
            var defaultSelectedId = "";
            var emptyTRX = "";
            var items = _gr.GetEvalGeneralQuestions(eval._Grading.Template.ID);

            // The script text is reset here. GetTxRow adds cumulativeAnswers entries to it through
            // GetCumulativeWindow before it is registered at the end.
            _gCumulativeJs = " var treatmentItems = new Array(); \n";
            _gCumulativeJs = _gCumulativeJs + " var cumulativeAnswers = new Array(); \n";

            foreach (var item in items)
            {
                // General questions use a zero treatment, so an input posts as, for example,
                // 5_0_0_0_Input, and SubmitCumulativeEval reads the suffix at index 4.
                var id = item.ID + "_0_0_0";
                var questionText = item.HeadingType == (int)JavaScript.QuestionType.Session ? item.Description : item.QuestionText;

                QuestionScroll.Controls.Add(GetQuestionRow(id, item.Scheme.Schemes, item.HeadingType, "", InstId, questionText, "", "", item.IsRequired, item.MarkingType,
                    item.Instruction, false, false));

                if (item.HeadingType != (int)JavaScript.QuestionType.Title)
                {
                    QuestionScroll.Controls.Add(GetDetailRow(id, ""));

                    AddQuestionJs(id, item.HeadingType, item.IsRequired, item.Scheme.ID, "", item.Scheme.Schemes);

                    if (item.HeadingType == (int)JavaScript.QuestionType.Session)
                    {
                        SchemeScroll.Controls.Add(GetScheme(id, item.Scheme.Schemes, "", false));
                    }
                }

                if (defaultSelectedId == "" && (item.HeadingType == (int)JavaScript.QuestionType.Session || item.HeadingType == (int)JavaScript.QuestionType.Option))
                {
                    defaultSelectedId = id;
                }
            }

            foreach (var tx in eval._TRXList)
            {
                var txString = tx.Type + "_" + tx.ID + "_" + tx.Treatment;
                // Each treatment gets an array in treatmentItems, even when it has no questions.
                _gCumulativeJs = _gCumulativeJs + " treatmentItems['" + txString + "'] = new Array(); \n";

                var templateItems = _gr.GetEvalTxQuestions(eval._Grading.Template.ID, tx.Procedure.ID);

                if (templateItems.Count > 0)
                {
                    QuestionScroll.Controls.Add(GetTxRow(tx));

                    var cumulativeQuestionIndex = 0;

                    foreach (var item in templateItems)
                    {
                        // A default earlier answer, if any, prefills the answer, note and grader.
                        // Without one the grader id falls back to the current user, and the name
                        // is built from empty strings.
                        var gradItem = _gr.GetDefaultCumulativeGradItem(_gradingId, tx.Type, tx.ID, tx.Treatment, item.ID);
                        var answer = gradItem == null ? "" : gradItem.Text.Trim();
                        var note = gradItem == null ? "" : gradItem.Note.Trim();

                        var firstName = gradItem == null ? "" : HttpUtility.HtmlDecode(gradItem.User.FirstName);
                        var lastName = gradItem == null ? "" : HttpUtility.HtmlDecode(gradItem.User.LastName);
                        var partialName = FormatService.GetTrimmedShortName(firstName, lastName, GRADER_NAME_LENGTH, UserSettings.NameDisplayFormat);
                        var graderName = HttpUtility.HtmlEncode(partialName);
                        var graderId = gradItem == null ? InstId : gradItem.User.ID;

                        var id = item.ID + "_" + tx.Type + "_" + tx.ID + "_" + tx.Treatment;
                        var questionText = item.HeadingType == (int)JavaScript.QuestionType.Session ? item.Description : item.QuestionText;

                        QuestionScroll.Controls.Add(GetQuestionRow(id, item.Scheme.Schemes, item.HeadingType, graderName, graderId, questionText,
                            answer, note, item.IsRequired, item.MarkingType, item.Instruction, false, false));

                        if (item.HeadingType != (int)JavaScript.QuestionType.Title)
                        {
                            // The answer kind sent to the client is 1 for sessional, 2 for option
                            // and 0 for any other non-title type. For treatment 2_10_3 whose first
                            // non-title item 5 is sessional, the line is
                            // treatmentItems['2_10_3'][0] = [5,1];.
                            var hasScheme = item.HeadingType == (int) JavaScript.QuestionType.Session ? 1 : 
                                item.HeadingType == (int)JavaScript.QuestionType.Option ? 2 : 0;
                            _gCumulativeJs = _gCumulativeJs + " treatmentItems['" + txString + "'][" + cumulativeQuestionIndex + "] = [" + item.ID + "," + hasScheme + "]; \n";

                            QuestionScroll.Controls.Add(GetDetailRow(id, note));

                            AddQuestionJs(id, item.HeadingType, item.IsRequired, item.Scheme.ID, answer, item.Scheme.Schemes);

                            if (item.HeadingType == (int)JavaScript.QuestionType.Session)
                            {
                                SchemeScroll.Controls.Add(GetScheme(id, item.Scheme.Schemes, answer, false));
                            }

                            // The index counts only non-title questions, so it matches positions
                            // in the treatmentItems array rather than rows on screen.
                            cumulativeQuestionIndex++;
                        }

                        if (defaultSelectedId == "" && item.HeadingType == (int)JavaScript.QuestionType.Session)
                        {
                            defaultSelectedId = id;
                        }
                    }
                }
                else
                {
                    // Treatments without template questions are joined into the comma list that
                    // posts as EmptyTRX.
                    var noQuestionTx = tx.Type + "_" + tx.ID + "_" + tx.Treatment;
                    emptyTRX += emptyTRX != "" ? "," + noQuestionTx : noQuestionTx;
                }
            }

            EmptyTRX.Value = emptyTRX;

            LoadJs("TreatmentItems", _gCumulativeJs);

            return defaultSelectedId;
        }

        /// <summary>
        /// Builds rows for a stored grading in Edit, Resume and the View modes from its saved
        /// items, with a treatment header whenever the treatment changes. Returns the first
        /// sessional or option question.
        /// </summary>
        private string LoadContentExisting(Evaluation eval)
        {
            var defaultSelectedId = "";
            var gradItems = eval._GradItemList;
            var currentRowElement = "0_0_0";

            foreach (var item in gradItems)
            {
                var newRowElement = item.Treatment.Type + "_" + item.Treatment.ID + "_" + item.Treatment.Treatment;
                // Stored rows are identified by grading, a 1/0 treatment-specific flag and row
                // number, for example 77_1_4. Its input posts as 77_1_4_Input, and
                // SubmitEditedEval and SubmitResumedEval take the flag, row and suffix from
                // positions 1, 2 and 3.
                var id = item.Grading + "_" + (item.IsTrxSpecific ? "1" : "0") + "_" + item.Row;
                var questionText = item.QuestionText;

                if (currentRowElement != newRowElement)
                {
                    QuestionScroll.Controls.Add(GetTxRow(item.Treatment));
                    currentRowElement = newRowElement;
                }

                // The View modes disable the inputs, the comment buttons and the scheme clicks.
                var isReadOnlyMode = (Mode == "View" || Mode == "ViewSelPage");
                var firstName = HttpUtility.HtmlDecode(item.User.FirstName);
                var lastName = HttpUtility.HtmlDecode(item.User.LastName);
                var name = FormatService.GetTrimmedShortName(firstName, lastName, GRADER_NAME_LENGTH, UserSettings.NameDisplayFormat);
                name = HttpUtility.HtmlEncode(name);

                var schemes = item.Scheme.Schemes;

                // The encoded name is trimmed again to the grader width when it is not blank.
                if (name.Trim() != "")
                {
                    name = WebString.Trim(name, GRADER_NAME_LENGTH, 1);
                }

                // A non-empty stored general comment marks comment-requiring grades as entered.
                var isCommentRequired = eval._Grading.Comment != "";

                QuestionScroll.Controls.Add(GetQuestionRow(id, schemes, item.HeadingType, name, item.User.ID, questionText, item.Text, item.Note,
                    item.IsRequired, item.MarkingType, item.Instruction, isCommentRequired, isReadOnlyMode));

                if (item.HeadingType != (int)JavaScript.QuestionType.Title)
                {
                    QuestionScroll.Controls.Add(GetDetailRow(id, item.Note));

                    AddQuestionJs(id, item.HeadingType, item.IsRequired, item.Scheme.ID, item.Text.Trim(), schemes);
                }

                // Sessional rows get their scheme panel, with the stored answer highlighted.
                if (item.HeadingType == (int)JavaScript.QuestionType.Session)
                {
                    SchemeScroll.Controls.Add(GetScheme(id, schemes, item.Text, isReadOnlyMode));
                }

                if (defaultSelectedId == "" && (item.HeadingType == (int)JavaScript.QuestionType.Session || item.HeadingType == (int)JavaScript.QuestionType.Option))
                {
                    defaultSelectedId = id;
                }
            }

            // A grading with no stored items shows the no-questions placeholder.
            if(gradItems.Count == 0)
            {
                var noItemPanel = new Panel{CssClass = "EmptyList"};
                noItemPanel.Controls.Add(new LiteralControl("There are no questions"));
                QuestionScroll.Controls.Add(noItemPanel);
            }
       
            return defaultSelectedId;
        }

        /// <summary>
        /// Builds blank rows for a brand-new evaluation: the template's general questions, then
        /// each treatment's questions from the evaluation. Treatments without questions go to
        /// EmptyTRX. The placeholder shows only when the general and treatment question counts are
        /// both zero.
        /// </summary>
        private string LoadContentNew(Evaluation eval)
        {
            var defaultSelectedId = "";
            var items = eval.GetEvalGeneralQuestions();
            
            var generalCount = items.Count;
            foreach (var item in items)
            {
                // General question ids use a zero treatment, item_0_0_0; treatment questions use
                // item_type_id_treatment. SubmitNewEval reads those four numbers back from the
                // posted key.
                var id = item.ID + "_0_0_0";
                var questionText = item.HeadingType == (int)JavaScript.QuestionType.Session ? item.Description : item.QuestionText;

                QuestionScroll.Controls.Add(GetQuestionRow(id, item.Scheme.Schemes, item.HeadingType, "", InstId, questionText, "", "", item.IsRequired, item.MarkingType,
                    item.Instruction, false, false));

                if (item.HeadingType != (int)JavaScript.QuestionType.Title)
                {
                    QuestionScroll.Controls.Add(GetDetailRow(id, ""));

                    AddQuestionJs(id, item.HeadingType, item.IsRequired, item.Scheme.ID, "", item.Scheme.Schemes);
                }

                if (item.HeadingType == (int)JavaScript.QuestionType.Session)
                {
                    SchemeScroll.Controls.Add(GetScheme(id, item.Scheme.Schemes, "", false));
                }

                if (defaultSelectedId == "" && (item.HeadingType == (int)JavaScript.QuestionType.Session || item.HeadingType == (int)JavaScript.QuestionType.Option))
                {
                    defaultSelectedId = id;
                }
            }

            var trxCount = 0;
            var emptyTRX = "";
            foreach (var tx in eval._TRXList)
            {
                var txItems = eval.GetEvalTxQuestions(tx);
                // trxCount sums questions, not treatments, so treatments that have no questions
                // leave it at zero.
                trxCount += txItems.Count;
                if(txItems.Count > 0)
                {
                    QuestionScroll.Controls.Add(GetTxRow(tx));

                    foreach (var item in txItems)
                    {
                        var id = item.ID + "_" + tx.Type + "_" + tx.ID + "_" + tx.Treatment;
                        var questionText = item.HeadingType == (int)JavaScript.QuestionType.Session ? item.Description : item.QuestionText;

                        QuestionScroll.Controls.Add(GetQuestionRow(id, item.Scheme.Schemes, item.HeadingType, "", InstId, questionText, "", "", item.IsRequired,
                            item.MarkingType, item.Instruction, false, false));

                        if (item.HeadingType != (int)JavaScript.QuestionType.Title)
                        {
                            QuestionScroll.Controls.Add(GetDetailRow(id, ""));

                            AddQuestionJs(id, item.HeadingType, item.IsRequired, item.Scheme.ID, "", item.Scheme.Schemes);
                        }

                        if (item.HeadingType == (int)JavaScript.QuestionType.Session)
                        {
                            SchemeScroll.Controls.Add(GetScheme(id, item.Scheme.Schemes, "", false));
                        }

                        if (defaultSelectedId == "" && item.HeadingType == (int)JavaScript.QuestionType.Session)
                        {
                            defaultSelectedId = id;
                        }
                    }
                } else
                {
                    // A comma goes in before every entry but the first.
                    emptyTRX += emptyTRX != "" ? "," : "";
                    emptyTRX += tx.Type + "_" + tx.ID + "_" + tx.Treatment;
                }
            }
            EmptyTRX.Value = emptyTRX;

            if(generalCount == 0 && trxCount == 0)
            {
                var noItemPanel = new Panel{CssClass = "EmptyList"};
                noItemPanel.Controls.Add(new LiteralControl("There are no questions"));
                QuestionScroll.Controls.Add(noItemPanel);
            }

            return defaultSelectedId;
        }

        /// <summary>
        /// Wraps the text in a script tag and registers it under this page type and the given key.
        /// ClientScriptManager emits each type and key pair once per request, so a second call with
        /// the same name adds nothing.
        /// </summary>
        private void LoadJs(string name, string js)
        {
            js = "<script type=\"text/javascript\" language=\"javascript\">" + js + "</script>";
            Page.ClientScript.RegisterClientScriptBlock(GetType(), name, js);
        }

        /// <summary>
        /// Adds one entry to the client questions array: id, heading type, required flag, scheme
        /// id, trimmed default answer, and the index of that answer in the scheme list.
        /// </summary>
        private void AddQuestionJs(string id, int headingType, bool isRequired, string schemeId, string defaultAnswer, IEnumerable<SchemeItem> schemes)
        {
            var selectedIndex = -1;
            var i = 0;

            // selectedIndex is the position of the first scheme grade equal to the answer, with
            // both trimmed, or -1 when none matches. With grades A, B, C and answer B it is 1.
            // With an empty answer it stays -1 unless some grade is blank.
            foreach (var item in schemes)
            {
                if (item.Grade.Trim() == defaultAnswer.Trim())
                {
                    selectedIndex = i;
                    break;
                }

                i++;
            }

            // The scheme id and answer are JS-escaped; the id, heading type and index go in as
            // they are. For example, questions[0] = ['5_0_0_0',<type>,true,'S1','B',1];.
            _gQuestionJs = _gQuestionJs + " questions[" + _gQuestionIndex + "] = ['" + id + "'," + headingType + "," + isRequired.ToString(CultureInfo.InvariantCulture).ToLower() + ",'" + WebString.JSSafeString(schemeId.Trim()) + "','" + WebString.JSSafeString(defaultAnswer.Trim()) + "'," + selectedIndex + "];\n";
            _gQuestionIndex++;
        }

        /// <summary>
        /// Emits a script that, once the document has loaded, shows an alert and then navigates
        /// away from a deleted grading. From the selection flow the target is EvalSelection.aspx
        /// with the provider, template and discipline Base64-encoded, the patient passed as
        /// received and Mode Back. Otherwise the target is EvalEvaluations.aspx.
        /// </summary>
        private void AddRedirectJs(bool isFromFormSelectionPage)
        {
            // Add gets its own wording; any other Mode reads Cannot <Mode> Deleted Evaluations.
            var title = (Mode == "Add") ? "Cannot add treatments to a deleted evaluation." : "Cannot " + Mode + " Deleted Evaluations.";
            var pageredirectLink = "";

            if (isFromFormSelectionPage)
            {
                pageredirectLink += "EvalSelection.aspx?ProvCode=" + WebString.Base64Encode(_provCode);
                pageredirectLink += (EncodedPatId != "") ? "&PatID=" + WebString.JSSafeString(EncodedPatId) : "";
                pageredirectLink += "&Temp=" + WebString.Base64Encode(_templateId) + "&Disc=" + WebString.Base64Encode(_disciplineId) + "&Mode=" + WebString.Base64Encode("Back");
            }
            else
            {
                pageredirectLink += "EvalEvaluations.aspx";
            }

            var js = @"
            function RedirectScript() {
                doAlertWithScript('ListPage()', '" + title + @"');
            }
            function ListPage()
            {
                location.href='" + pageredirectLink + @"';
            }
            document.addEventListener('DOMContentLoaded', RedirectScript, false);";

            LoadJs("RedirectScript", js);
        }

        /// <summary>
        /// Registers a script that opens the given question once the document has loaded. LoadPage
        /// calls it only with a non-empty id.
        /// </summary>
        private void AddFirstQuestionJs(string firstQuestion)
        {
            var js = @"
                function SelectDefaultSessional() {
                    ShowQuestion('" + firstQuestion + @"');
                }
                document.addEventListener('DOMContentLoaded', SelectDefaultSessional, false);";

            LoadJs("DefaultSessionalSelection", js);
        }

        /// <summary>
        /// Writes the questions array collected by AddQuestionJs and a schemes map keyed by trimmed
        /// scheme id. Both are registered together as ValidationList.
        /// </summary>
        private void AddQuestionsAndSchemesJs()
        {
            var js = "var questions = new Array();\n";
            js = js + _gQuestionJs;

            js = js + "var schemes = new Array();\n";

            foreach (var item in _schemes)
            {
                var gradeMap = "";
                var grdMap = 0;

                // Each grade becomes [index, grade, requires comment, requires line comment]. For
                // grades A and B with no comment needs, the map is [[0,'A',false,
                // false],[1,'B',false, false]].
                foreach (var g in item.Schemes)
                {
                    if (gradeMap != "")
                    {
                        gradeMap += ",";
                    }

                    gradeMap += "[" + grdMap + ",'" + WebString.JSSafeString(g.Grade.Trim()) + "'," + g.RequireComment.ToString(CultureInfo.InvariantCulture).ToLower() + ", " +
                        g.RequireLineComment.ToString(CultureInfo.InvariantCulture).ToLower() + "]";
                    grdMap++;
                }

                if (gradeMap != "")
                {
                    gradeMap = "[" + gradeMap + "]";
                }
                else
                {
                    // A scheme without grades gets null instead of an empty array.
                    gradeMap = "null";
                }

                // Each entry reads [mark scheme, min, max, increment, requires validation, grade
                // map].
                js = js + " schemes['" + WebString.JSSafeString(item.ID.Trim()) + "'] = [" + item.MarkScheme + "," + item.Min + "," + item.Max + "," + item.Increment + "," + item.RequireValidation.ToString(CultureInfo.InvariantCulture).ToLower() + "," + gradeMap + "];\n";
            }

            LoadJs("ValidationList", js);
        }

        /// <summary>
        /// Defines the client BackPage function. Without a posted provider code its target is an
        /// empty string.
        /// </summary>
        private void AddBackbuttonJs()
        {
            string pageredirectLink;
            if (_provCode != null)
            {
                pageredirectLink = "EvalSelection.aspx?ProvCode=" + WebString.Base64Encode(_provCode);
                pageredirectLink += (EncodedPatId != "") ? "&PatID=" + WebString.JSSafeString(EncodedPatId) : "";
                pageredirectLink += "&Temp=" + WebString.Base64Encode(_templateId) + "&Disc=" + WebString.Base64Encode(_disciplineId) + "&Mode=" + WebString.Base64Encode("Back");
            }
            else
            {
                pageredirectLink = "";
            }

            var js = @"            
            function BackPage()
            {
                location.href='" + pageredirectLink + @"';
            }";
            LoadJs("BackFunction", js);
        }

        //--- Event Handler -----------------------
        protected void SubmitEvaluation(object sender, EventArgs e)
        {
            // Runs as a server click handler after Page_Load, whose LoadPage already filled
            // _gradingId, _templateId, _provCode, _patientId and _currentTreatments from the same
            // post. An async postback saves nothing. Any Mode outside the six listed, including
            // the View modes, throws.
            var sm = ScriptManager.GetCurrent(Page);
            if (sm != null && !sm.IsInAsyncPostBack)
            {
                switch (Mode)
                {
                    case "New":
                        SubmitNewEval();
                        break;
                    case "Edit":
                        SubmitEditedEval();
                        break;
                    case "Resume":
                        SubmitResumedEval();
                        break;
                    case "Add":
                        SubmitAddedEval();
                        break;
                    case "Gen":
                        SubmitGeneralEval();
                        break;
                    case "Cuml":
                        SubmitCumulativeEval();
                        break;
                    default:
                        throw new Exception("Not a valid mode");
                }
            }
        }

        private void SubmitNewEval()
        {
            // Starts from defaults: today's date as dd-MMM-yy in upper case, the current user as
            // instructor, and the patient, discipline and template that ProcessSubmit read. Posted
            // fields then overwrite them.
            var eval = new GradingInput();
            var dateTime = new DateTimeServer();
            eval.Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper();
            eval.Instructor = InstId;
            eval.Patient = _patientId;
            eval.Discipline = _disciplineId;
            eval.Template = _templateId;
            eval.TimeSpent = 0;
            eval.Passed = 0;
            eval.Comment = "";
            eval.Competency = 0;
            eval.Incomplete = 0;
            eval.HeldForUser = 0;

            var gradItems = new List<GradItemInput>();
            var txGrades = new List<TRXGradeInput>();
            var nextEval = 0;

            // Form keys are control UniqueIDs, so only the part after the last $ is split.
            // Question keys are item_type_id_treatment plus a suffix: 5_2_10_3_Input gives item 5,
            // type 2, id 10 and treatment 3.
            foreach (string key in Request.Form)
            {
                var value = Request.Form[key];

                if (key.EndsWith("_Title"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);
                    // TrxSpecific is 0 only for an all-zero treatment, which marks a general
                    // question.
                    var gradItem = new GradItemInput
                    {
                        Item = item,
                        Type = type,
                        ID = id,
                        Treatment = treatment,
                        TrxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1),
                        Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper()
                    };
                    gradItems.Add(gradItem);
                }
                else if (key.EndsWith("_Input"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);

                    // The fields of one question arrive as separate keys. The record is found by
                    // comparing its Key with the item_type_id_treatment string, and a new one is
                    // made when none matches, so any suffix can come first.
                    var gradItem = gradItems.FirstOrDefault(gi => gi.Key == item + "_" + type + "_" + id + "_" + treatment);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            Item = item,
                            Type = type,
                            ID = id,
                            Treatment = treatment,
                            TrxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1),
                            Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper()
                        };
                        gradItems.Add(gradItem);
                    }
                    gradItem.Answer = value;
                }
                else if (key.EndsWith("_CommentInput"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);

                    var gradItem = gradItems.FirstOrDefault(gi => gi.Key == item + "_" + type + "_" + id + "_" + treatment);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            Item = item,
                            Type = type,
                            ID = id,
                            Treatment = treatment,
                            TrxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1),
                            Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper()
                        };
                        gradItems.Add(gradItem);
                    }
                    gradItem.Comment = value;
                }
                else if (key.EndsWith("_Changed"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);

                    var gradItem = gradItems.FirstOrDefault(gi => gi.Key == item + "_" + type + "_" + id + "_" + treatment);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            Item = item,
                            Type = type,
                            ID = id,
                            Treatment = treatment,
                            TrxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1),
                            Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper()
                        };
                        gradItems.Add(gradItem);
                    }
                    // A _Changed key marks the row as graded by the current user, whatever value
                    // it posts.
                    gradItem.User = InstId;
                }
                else
                {
                    // The remaining keys are header fields; each key matches at most one branch of
                    // this chain.
                    if (key.EndsWith("IsPass"))
                    {
                        try
                        {
                            // A non-numeric pass flag falls back to 0.
                            eval.Passed = int.Parse(value);
                        }
                        catch (FormatException)
                        {
                            eval.Passed = 0;
                        }
                    }
                    else if (key.EndsWith("Competency"))
                    {
                        // A checkbox posts only when checked, so the key's presence alone means
                        // yes.
                        eval.Competency = 1;
                    }
                    else if (key.EndsWith("NextEval"))
                    {
                        nextEval = 1;
                    }
                    else if (key.EndsWith("EmptyTRX"))
                    {
                        // EmptyTRX lists treatments without questions: "2_10_3,2_11_1" becomes two
                        // treatment grades with Status 0.
                        var trxList = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        txGrades.AddRange(trxList.Select(trx => trx.Split(new[] { '_' })).Select(ids => new TRXGradeInput
                        {
                            Type = int.Parse(ids[0]),
                            ID = int.Parse(ids[1]),
                            Treatment = int.Parse(ids[2]),
                            Status = 0
                        }));
                    }
                    else if (key.EndsWith("GeneralCommentInput"))
                    {
                        eval.Comment = value;
                    }
                    else if (key.EndsWith("DisciplineField"))
                    {
                        eval.Discipline = value;
                    }
                    else if (key.EndsWith("ProviderField"))
                    {
                        eval.Provider = value;
                    }
                    else if (key.EndsWith("InstructorField"))
                    {
                        try
                        {
                            eval.Instructor = int.Parse(value);
                        }
                        catch (FormatException)
                        {
                            eval.Instructor = 0;
                        }
                    }
                    else if (key.EndsWith("TemplateIDField"))
                    {
                        eval.Template = value;
                    }
                    else if (key.EndsWith("TimeSpent"))
                    {
                        try
                        {
                            // An empty or non-numeric time box saves 0.
                            eval.TimeSpent = double.Parse(value);
                        }
                        catch (FormatException)
                        {
                            eval.TimeSpent = 0;
                        }
                    }
                    else if (key.EndsWith("HeldForUser"))
                    {
                        try
                        {
                            eval.HeldForUser = int.Parse(value);
                        }
                        catch (FormatException)
                        {
                            eval.HeldForUser = 0;
                        }
                    }
                    else if (key.EndsWith("Incomplete"))
                    {
                        eval.Incomplete = 1;
                    } else if (key.EndsWith("DateField"))
                    {
                        eval.Date = value;
                    }
                }
            }

            // The saving user's level is passed along with the grading, its items and the
            // treatment grades.
            var instructor = _gr.GetInstructorDetail(CurrUser.Id);

            // A positive result marks the patient and every saved treatment as processed in the
            // session, general items included as 0_0_0.
            if (_gr.DoGrading(eval, gradItems, txGrades, Convert.ToInt32(instructor.Level)) > 0)
            {
                AddProcessedPatient(eval.Patient);
                foreach (var trx in gradItems)
                {
                    AddProcessedTreatment(trx.Type, trx.ID, trx.Treatment);
                }
                foreach (var trx in txGrades)
                {
                    AddProcessedTreatment(trx.Type, trx.ID, trx.Treatment);
                }
            }


            // Returns to the selection page. With NextEval checked, Mode is Next and no template
            // or discipline is sent; otherwise Mode Stay keeps them.
            var redirectLink = "EvalSelection.aspx?ProvCode=" + WebString.Base64Encode(_provCode);
            redirectLink += (EncodedPatId != "") ? "&PatID=" + EncodedPatId : "";

            if (nextEval == 1)
            {
                redirectLink += "&Mode=" + WebString.Base64Encode("Next");
            }
            else
            {
                redirectLink += "&Temp=" + WebString.Base64Encode(_templateId) + "&Disc=" + WebString.Base64Encode(_disciplineId) + "&Mode=" + WebString.Base64Encode("Stay");
            }
            // Response.Redirect ends the response here.
            Response.Redirect(redirectLink);
        }

        private void SubmitEditedEval()
        {
            // No defaults are set. Header values come only from posted keys, and a field that is
            // not rendered leaves its GradingInput default.
            var eval = new GradingInput();
            var gradItems = new List<GradItemInput>();

            foreach (string key in Request.Form)
            {
                var value = Request.Form[key];

                if (key.EndsWith("DisciplineField"))
                {
                    eval.Discipline = value;
                }
                else if (key.EndsWith("ProviderField"))
                {
                    eval.Provider = value;
                }
                else if (key.EndsWith("InstructorField"))
                {
                    try
                    {
                        eval.Instructor = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Instructor = 0;
                    }
                }
                else if (key.EndsWith("Competency"))
                {
                    eval.Competency = 1;
                }
                else if (key.EndsWith("DateField"))
                {
                    eval.Date = value;
                }
                else if (key.EndsWith("TimeSpent"))
                {
                    try
                    {
                        eval.TimeSpent = double.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.TimeSpent = 0;
                    }
                }
                else if (key.EndsWith("GeneralCommentInput"))
                {
                    eval.Comment = value;
                }
                else if (key.EndsWith("IsPass"))
                {
                    eval.Passed = value.Trim() == "1" ? 1 : 0;
                }
                else if (key.EndsWith("_Title") || key.EndsWith("_Input") || key.EndsWith("_Changed") || key.EndsWith("_GraderID") || key.EndsWith("_CommentInput"))
                {
                    // Stored-row keys are grading_flag_row_suffix, for example 77_1_4_Input:
                    // position 1 is the treatment-specific flag, 2 the row and 3 the suffix. The
                    // grading part is not used, and records are matched on flag and row.
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var trxSpecific = int.Parse(fields[1]);
                    var row = int.Parse(fields[2]);
                    var type = fields[3];

                    var gradItem = gradItems.FirstOrDefault(item => item.TrxSpecific == trxSpecific && item.Row == row);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            TrxSpecific = trxSpecific,
                            Row = row,
                            User = 0
                        };
                        gradItems.Add(gradItem);
                    }

                    switch (type)
                    {
                        case "Title":
                            break;
                        case "Input":
                            gradItem.Answer = value;
                            break;
                        case "Changed":
                            // Fields post in document order, and each sessional row renders
                            // _Changed before _GraderID. _Changed "1" sets the current user, and
                            // the later _GraderID leaves it alone. _Changed "0" sets 0, and
                            // _GraderID then restores the stored grader. Option rows post neither
                            // field, so their user stays 0.
                            gradItem.User = (value == "1") ? InstId : 0;
                            break;
                        case "GraderID":
                            gradItem.User = gradItem.User == 0 ? int.Parse(value) : gradItem.User;
                            break;
                        case "CommentInput":
                            gradItem.Comment = value;
                            break;
                    }
                }
            }

            // Saves the changes to the existing grading and returns to the page recorded as
            // ReturnPage.
            _gr.DoEditGrading(_gradingId, eval, gradItems);
            Response.Redirect(ReturnPage);
        }

        private void SubmitResumedEval()
        {
            // Works like the edit handler but reads only what Resume leaves editable: held user,
            // instructor, incomplete flag, date, time, comment, pass flag and the stored rows.
            var eval = new GradingInput();
            var gradItems = new List<GradItemInput>();

            foreach (string key in Request.Form)
            {
                var value = Request.Form[key];

                if (key.EndsWith("HeldForUser"))
                {
                    try
                    {
                        eval.HeldForUser = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.HeldForUser = 0;
                    }
                }
                else if (key.EndsWith("InstructorField"))
                {
                    try
                    {
                        eval.Instructor = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Instructor = 0;
                    }
                }
                else if (key.EndsWith("Incomplete"))
                {
                    eval.Incomplete = 1;
                }
                else if (key.EndsWith("DateField"))
                {
                    eval.Date = value;
                }
                else if (key.EndsWith("TimeSpent"))
                {
                    try
                    {
                        eval.TimeSpent = double.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.TimeSpent = 0;
                    }
                }
                else if (key.EndsWith("GeneralCommentInput"))
                {
                    eval.Comment = value;
                }
                else if (key.EndsWith("IsPass"))
                {
                    // Only an exact "1" counts as passed; the value is not trimmed.
                    eval.Passed = value == "1" ? 1 : 0;
                }
                else if (key.EndsWith("_Title") || key.EndsWith("_Input") || key.EndsWith("_Changed") || key.EndsWith("_GraderID") || key.EndsWith("_CommentInput"))
                {
                    var idValues = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var trxSpecific = int.Parse(idValues[1]);
                    var row = int.Parse(idValues[2]);
                    var type = idValues[3];

                    var gradItem = gradItems.FirstOrDefault(gi => gi.TrxSpecific == trxSpecific && gi.Row == row);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            TrxSpecific = trxSpecific,
                            Row = row,
                            User = 0
                        };
                        gradItems.Add(gradItem);
                    }

                    switch (type)
                    {
                        case "Title":
                            break;
                        case "Input":
                            gradItem.Answer = value;
                            break;
                        case "Changed":
                            gradItem.User = (value == "1") ? InstId : 0;
                            break;
                        case "GraderID":
                            gradItem.User = gradItem.User == 0 ? int.Parse(value) : gradItem.User;
                            break;
                        case "CommentInput":
                            gradItem.Comment = value;
                            break;
                    }
                }
            }

            // Saves through the repository's resume path and returns to ReturnPage.
            _gr.DoResumeGrading(_gradingId, eval, gradItems);
            Response.Redirect(ReturnPage);
        }

        private void SubmitAddedEval()
        {
            //Check if this is an existing grading treatment add, or new grading treatment add
            var origGradingId = 0;
            // Add saves a new grading from the full posted form. When the posted Grading field
            // named an earlier grading, that grading's treatment grades are carried over and it is
            // deleted.
            var gradingId = 0;
            var eval = new GradingInput();
            var dateTime = new DateTimeServer();

            eval.Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper();
            eval.Instructor = InstId;
            eval.Patient = _patientId;
            eval.Discipline = _disciplineId;
            eval.Template = _templateId;
            eval.TimeSpent = 0;
            eval.Passed = 0;
            eval.Comment = "";
            eval.Competency = 0;
            eval.Incomplete = 0;
            eval.HeldForUser = 0;

            var gradItems = new List<GradItemInput>();
            var txGrades = new List<TRXGradeInput>();
            var nextEval = 0;

            foreach (string key in Request.Form)
            {
                var value = Request.Form[key];

                if (key.EndsWith("_Title") || key.EndsWith("_Input") || key.EndsWith("_Changed") || key.EndsWith("_GraderID") || key.EndsWith("_CommentInput"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);
                    // Keys are item_type_id_treatment_grading_flag_suffix as built by
                    // LoadContentAdd, so the suffix is at position 6. The record is keyed on the
                    // first four numbers only.
                    var txInput = fields[6];

                    var trxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1);
                    var uniqueKey = item + "_" + type + "_" + id + "_" + treatment;

                    var gradItem = gradItems.FirstOrDefault(g => g.Key == uniqueKey);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            Item = item,
                            Type = type,
                            ID = id,
                            Treatment = treatment,
                            TrxSpecific = trxSpecific,
                            Date = eval.Date,
                            User = 0
                        };
                        gradItems.Add(gradItem);
                    }

                    switch (txInput)
                    {
                        case "Title":
                            break;
                        case "Input":
                            gradItem.Answer = value;
                            break;
                        case "Changed":
                            gradItem.User = (value == "1") ? InstId : 0;
                            break;
                        case "GraderID":
                            gradItem.User = gradItem.User == 0 ? int.Parse(value) : gradItem.User;
                            break;
                        case "CommentInput":
                            gradItem.Comment = value;
                            break;
                    }
                }
                else if (key.EndsWith("$Grading"))
                {
                    try
                    {
                        // The $ anchors the match to the Grading hidden field that ProcessSubmit
                        // writes, so GeneralGrading and CumulativeGrading keys do not match here.
                        origGradingId = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        origGradingId = 0;
                    }
                }
                else if (key.EndsWith("TemplateIDField"))
                {
                    eval.Template = value;
                }
                else if (key.EndsWith("ProviderField"))
                {
                    eval.Provider = value;
                }
                else if (key.EndsWith("InstructorField"))
                {
                    try
                    {
                        eval.Instructor = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Instructor = 0;
                    }
                }
                else if (key.EndsWith("TimeSpent"))
                {
                    try
                    {
                        eval.TimeSpent = double.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.TimeSpent = 0;
                    }
                }
                else if (key.EndsWith("Competency"))
                {
                    eval.Competency = 1;
                }
                else if (key.EndsWith("DateField"))
                {
                    eval.Date = value;
                }
                else if (key.EndsWith("DisciplineField"))
                {
                    eval.Discipline = value;
                }
                else if (key.EndsWith("HeldForUser"))
                {
                    try
                    {
                        eval.HeldForUser = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.HeldForUser = 0;
                    }
                }
                else if (key.EndsWith("Incomplete"))
                {
                    eval.Incomplete = 1;
                }

                else if (key.EndsWith("GeneralCommentInput"))
                {
                    eval.Comment = value;
                }
                else if (key.EndsWith("IsPass"))
                {
                    try
                    {
                        eval.Passed = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Passed = 0;
                    }
                }
                else if (key.EndsWith("EmptyTRX"))
                {
                    var trxList = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    txGrades.AddRange(trxList.Select(trx => trx.Split(new[] { '_' })).Select(ids => new TRXGradeInput
                    {
                        Type = int.Parse(ids[0]),
                        ID = int.Parse(ids[1]),
                        Treatment = int.Parse(ids[2]),
                        Status = 0
                    }));
                }
                else if (key.EndsWith("NextEval"))
                {
                    nextEval = 1;
                }

            }

            var instructor = _gr.GetInstructorDetail(CurrUser.Id);
            // DoGrading returns the new grading id. A non-positive result skips the copy, the
            // delete and the session updates.
            gradingId = _gr.DoGrading(eval, gradItems, txGrades, Convert.ToInt32(instructor.Level));

            //Copy existing grading treatments to the new grading, and delete the old treatments if applicable
            if (gradingId > 0)
            {
                if (origGradingId != 0)
                {
                    // The earlier grading's treatment grades are copied to the new one before the
                    // earlier grading is deleted.
                    _gr.CopyTrxGrade(origGradingId, gradingId);
                    _gr.DeleteGrading(origGradingId);
                }

                AddProcessedPatient(_patientId);
                // Processed treatments come from the patient's selected treatments, not from the
                // posted rows.
                foreach (var txString in _currentTreatments)
                {
                    var txNew = txString.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    var type = int.Parse(txNew[0]);
                    var id = int.Parse(txNew[1]);
                    var treatment = int.Parse(txNew[2]);

                    AddProcessedTreatment(type, id, treatment);
                }
            }

            var redirectLink = "EvalSelection.aspx?ProvCode=" + WebString.Base64Encode(_provCode);
            redirectLink += (EncodedPatId != "") ? "&PatID=" + EncodedPatId : "";

            if (nextEval == 1)
            {
                redirectLink += "&Mode=" + WebString.Base64Encode("Next");
            }
            else
            {
                redirectLink += "&Temp=" + WebString.Base64Encode(_templateId) + "&Disc=" + WebString.Base64Encode(_disciplineId) + "&Mode=" + WebString.Base64Encode("Stay");
            }

            Response.Redirect(redirectLink);
        }

        private void SubmitGeneralEval()
        {
            // Row numbers for new records are handed out from 0, in the order questions first
            // appear in the form.
            var itemIndex = 0;
            var eval = new GradingInput();
            var gradItems = new List<GradItemInput>();

            foreach (string key in Request.Form)
            {
                var value = Request.Form[key];

                if (key.EndsWith("DisciplineField"))
                {
                    eval.Discipline = value;
                }
                else if (key.EndsWith("ProviderField"))
                {
                    eval.Provider = value;
                }
                else if (key.EndsWith("InstructorField"))
                {
                    try
                    {
                        eval.Instructor = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Instructor = 0;
                    }

                }
                else if (key.EndsWith("Competency"))
                {
                    eval.Competency = 1;
                }
                else if (key.EndsWith("DateField"))
                {
                    eval.Date = value;
                }
                else if (key.EndsWith("TimeSpent"))
                {
                    try
                    {
                        eval.TimeSpent = double.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.TimeSpent = 0;
                    }
                }
                else if (key.EndsWith("GeneralCommentInput"))
                {
                    eval.Comment = value;
                }
                else if (key.EndsWith("IsPass"))
                {
                    eval.Passed = value.Trim() == "1" ? 1 : 0;
                }
                else if (key.EndsWith("_Title") || key.EndsWith("_Input") || key.EndsWith("_Changed") || key.EndsWith("_GraderID") || key.EndsWith("_CommentInput"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);
                    // Gen forms are built by LoadContentAdd, so the suffix is at position 6, as in
                    // SubmitAddedEval.
                    var txInput = fields[6];

                    var trxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1);
                    var uniqueKey = item + "_" + type + "_" + id + "_" + treatment;

                    var gradItem = gradItems.FirstOrDefault(g => g.Key == uniqueKey);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            Item = item,
                            Type = type,
                            ID = id,
                            Treatment = treatment,
                            TrxSpecific = trxSpecific,
                            Row = itemIndex,
                            User = 0
                        };
                        itemIndex++;
                        gradItems.Add(gradItem);
                    }

                    switch (txInput)
                    {
                        case "Title":
                            break;
                        case "Input":
                            gradItem.Answer = value;
                            break;
                        case "Changed":
                            gradItem.User = (value == "1") ? InstId : 0;
                            break;
                        case "GraderID":
                            gradItem.User = gradItem.User == 0 ? int.Parse(value) : gradItem.User;
                            break;
                        case "CommentInput":
                            gradItem.Comment = value;
                            break;
                    }
                }
            }

            // A general evaluation is written over the posted GeneralGrading id instead of being
            // saved as a new grading. The selection page then reopens with Mode Gen.
            _gr.DoEditGrading(_gradingId, eval, gradItems);
            var redirectLink = "EvalSelection.aspx?ProvCode=" + WebString.Base64Encode(_provCode);
            redirectLink += (EncodedPatId != "") ? "&PatID=" + EncodedPatId : "";
            redirectLink += "&Temp=" + WebString.Base64Encode(_templateId) + "&Disc=" + WebString.Base64Encode(_disciplineId) + "&Mode=" + WebString.Base64Encode("Gen");
            Response.Redirect(redirectLink);
        }

        private void SubmitCumulativeEval()
        {
            // Starts from the same defaults as a new evaluation and is saved through DoGrading.
            // Rows may carry answers copied in from earlier gradings.
            var eval = new GradingInput();
            var gradItems = new List<GradItemInput>();
            var txGrades = new List<TRXGradeInput>();
            var nextEval = 0;
            var dateTime = new DateTimeServer();
            eval.Date = dateTime.DateTimeToday().ToString("dd-MMM-yy").ToUpper();
            eval.Instructor = InstId;
            eval.Patient = _patientId;
            eval.Discipline = _disciplineId;
            eval.Template = _templateId;
            eval.TimeSpent = 0;
            eval.Passed = 0;
            eval.Comment = "";
            eval.Competency = 0;
            eval.Incomplete = 0;
            eval.HeldForUser = 0;

            foreach (string key in Request.Form)
            {
                var value = Request.Form[key];

                if (key.EndsWith("_Title") || key.EndsWith("_Input") || key.EndsWith("_Changed") || key.EndsWith("_GraderID") || key.EndsWith("_CommentInput"))
                {
                    var fields = key.Substring(key.LastIndexOf('$') + 1).Split(new[] { '_' });
                    var item = int.Parse(fields[0]);
                    var type = int.Parse(fields[1]);
                    var id = int.Parse(fields[2]);
                    var treatment = int.Parse(fields[3]);
                    // Cumulative ids are item_type_id_treatment, so the suffix is at position 4,
                    // as in 5_2_10_3_Input.
                    var txInput = fields[4];

                    var trxSpecific = ((type == 0 && id == 0 && treatment == 0) ? 0 : 1);
                    var uniqueKey = item + "_" + type + "_" + id + "_" + treatment;

                    var gradItem = gradItems.FirstOrDefault(g => g.Key == uniqueKey);

                    if (gradItem == null)
                    {
                        gradItem = new GradItemInput
                        {
                            Item = item,
                            Type = type,
                            ID = id,
                            Treatment = treatment,
                            TrxSpecific = trxSpecific,
                            Date = eval.Date,
                            User = 0
                        };
                        gradItems.Add(gradItem);
                    }

                    switch (txInput)
                    {
                        case "Title":
                            break;
                        case "Input":
                            gradItem.Answer = value;
                            break;
                        case "Changed":
                            gradItem.User = (value == "1") ? InstId : 0;
                            break;
                        case "GraderID":
                            gradItem.User = gradItem.User == 0 ? int.Parse(value) : gradItem.User;
                            break;
                        case "CommentInput":
                            gradItem.Comment = value;
                            break;
                    }
                }
                else if (key.EndsWith("TemplateIDField"))
                {
                    eval.Template = value;
                }
                else if (key.EndsWith("ProviderField"))
                {
                    eval.Provider = value;
                }
                else if (key.EndsWith("InstructorField"))
                {
                    try
                    {
                        eval.Instructor = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Instructor = 0;
                    }
                }
                else if (key.EndsWith("TimeSpent"))
                {
                    try
                    {
                        eval.TimeSpent = double.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.TimeSpent = 0;
                    }
                }
                else if (key.EndsWith("Competency"))
                {
                    eval.Competency = 1;
                }
                else if (key.EndsWith("DisciplineField"))
                {
                    eval.Discipline = value;
                }
                else if (key.EndsWith("HeldForUser"))
                {
                    try
                    {
                        eval.HeldForUser = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.HeldForUser = 0;
                    }
                }
                else if (key.EndsWith("Incomplete"))
                {
                    eval.Incomplete = 1;
                }
                else if (key.EndsWith("GeneralCommentInput"))
                {
                    eval.Comment = value;
                }
                else if (key.EndsWith("IsPass"))
                {
                    try
                    {
                        eval.Passed = int.Parse(value);
                    }
                    catch (FormatException)
                    {
                        eval.Passed = 0;
                    }
                }
                else if (key.EndsWith("EmptyTRX"))
                {
                    var trxList = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    txGrades.AddRange(trxList.Select(trx => trx.Split(new[] { '_' })).Select(ids => new TRXGradeInput
                        {
                            Type = int.Parse(ids[0]),
                            ID = int.Parse(ids[1]),
                            Treatment = int.Parse(ids[2]),
                            Status = 0
                        }));
                }
                else if (key.EndsWith("NextEval"))
                {
                    nextEval = 1;
                }

            }

            var instructor = _gr.GetInstructorDetail(CurrUser.Id);
            // On success the patient and each saved or question-less treatment are recorded as
            // processed.
            if (_gr.DoGrading(eval, gradItems, txGrades, Convert.ToInt32(instructor.Level)) > 0)
            {
                AddProcessedPatient(eval.Patient);
                foreach (GradItemInput gradItem in gradItems)
                {
                    AddProcessedTreatment(gradItem.Type, gradItem.ID, gradItem.Treatment);
                }
                foreach (TRXGradeInput trx in txGrades)
                {
                    AddProcessedTreatment(trx.Type, trx.ID, trx.Treatment);
                }
            }

            var redirectLink = "EvalSelection.aspx?ProvCode=" + WebString.Base64Encode(_provCode);
            redirectLink += (EncodedPatId != "") ? "&PatID=" + EncodedPatId : "";

            if (nextEval == 1)
            {
                redirectLink += "&Mode=" + WebString.Base64Encode("Next");
            }
            else
            {
                redirectLink += "&Temp=" + WebString.Base64Encode(_templateId) + "&Disc=" + WebString.Base64Encode(_disciplineId) + "&Mode=" + WebString.Base64Encode("Stay");
            }
            Response.Redirect(redirectLink);
        }

        private void AddProcessedPatient(int patient)
        {
            // Appends the patient id to the comma list in the session: "" becomes "12", then
            // "12,15". Repeats are not removed.
            var processedPatients = WebSession.GetSession("Eval_ProcessedPatients");
            processedPatients += (processedPatients.Trim() == "") ? patient.ToString(CultureInfo.InvariantCulture) : "," + patient;
            WebSession.SetSession("Eval_ProcessedPatients", processedPatients);
        }

        private void AddProcessedTreatment(int type, int id, int treatment)
        {
            // Uses the same comma-list scheme for type_id_treatment keys such as "2_10_3".
            var txKey = type + "_" + id + "_" + treatment;
            var processedTreatments = WebSession.GetSession("Eval_ProcessedTreatments");
            processedTreatments += (processedTreatments.Trim() == "") ? txKey : "," + txKey;
            WebSession.SetSession("Eval_ProcessedTreatments", processedTreatments);
        }

        private Panel GetTxRow(TRX tx)
        {
            // The header text is the procedure id, a dash and the description, followed by the
            // additional text in parentheses when there is any.
            var txDesc = (tx.Procedure.ID + " - " + tx.Procedure.Description).Trim();
            var txAdditional = (tx.Additional.Trim() == "") ? "" : " (" + tx.Additional.Trim() + ")";
            var txWidth = WebString.GetWidth(txDesc + txAdditional);

            var row = new Panel { CssClass = "Eval_TxTitleRow" };
            QuestionScroll.Controls.Add(row);

            var des = new Panel();
            var status = new Panel();
            var site = new Panel();
            var surface = new Panel();

            des.CssClass = "Eval_TreatmentDescription";

            // Text wider than 32 units switches to the multi-line style and is trimmed to two
            // lines.
            if (txWidth > 32)
            {
                des.CssClass = "Eval_TreatmentDescriptionMultiLine";
                des.Controls.Add((txAdditional == "") ? new LiteralControl(WebString.Trim(txDesc, 32, 2)) : new LiteralControl(WebString.Trim(txDesc, txAdditional, 32, 2)));
            }
            else
            {
                des.CssClass = "Eval_TreatmentDescription";
                des.Controls.Add(new LiteralControl(txDesc + txAdditional));
            }

            status.CssClass = "Eval_TreatmentStatus";
            status.Controls.Add(new LiteralControl(tx.Status));

            site.CssClass = "Eval_TreatmentSite";
            site.Controls.Add(new LiteralControl(tx.Site.Trim()));

            surface.CssClass = "Eval_TreatmentSurf";
            surface.Controls.Add(new LiteralControl(tx.Surface));

            row.Controls.Add(des);
            row.Controls.Add(status);
            row.Controls.Add(site);
            row.Controls.Add(surface);

            // In Cuml mode each treatment gets an Insert button that opens its cumulative window,
            // keyed by the same type_id_treatment. GetCumulativeWindow disables the button when
            // there are no earlier gradings.
            if (Mode == "Cuml")
            {
                var itemIds = tx.Type + "_" + tx.ID + "_" + tx.Treatment;
                var cumlBtn = new Button { CssClass = "WhiteButton" };
                cumlBtn.Attributes.Add("onclick", "OpenCumulativeWindow('" + itemIds + "', '" + WebString.JSSafeString(_template.ID + " - " + tx.Procedure.ID) + "' ); return false;");
                cumlBtn.Text = "Insert";

                var btn = new Panel { CssClass = "Eval_TreatmentButton" };
                btn.Controls.Add(cumlBtn);
                row.Controls.Add(btn);

                CumulativeScroll.Controls.Add(GetCumulativeWindow(tx.Type, tx.ID, tx.Treatment, _template.ID, cumlBtn));
            }

            return row;
        }

        /// <summary>
        /// Builds one question row according to its heading type. Answerable rows also add a hidden
        /// instruction panel to InstructionScroll and a comment window to CommentWindow. Client
        /// element ids are a prefix plus the row id. Server control IDs are the row id plus _Title,
        /// _Input, _Changed, _GraderID or _CommentInput, the suffixes the submit handlers dispatch
        /// on. Other heading types give an empty row.
        /// </summary>
        private Panel GetQuestionRow(string id, IEnumerable<SchemeItem> schemes, int headingType, string graderName, int graderId, string questionText, string text, string comment, bool isRequired, int markingType, string instruction, bool isGeneralComment, bool disable)
        {
            var questionRow = new Panel();
            questionRow.Attributes.Add("id", "Row_" + id);
            questionRow.CssClass = "ListRow";

            // The preview drops line breaks and is trimmed to a width of 20 on one line.
            var partialComment = comment.Replace("\n", "");
            partialComment = partialComment != "" ? WebString.Trim(partialComment.Trim(), 20, 1) : "";

            switch (headingType)
            {
                case (int)JavaScript.QuestionType.Title:
                    var questioncat = new Panel { CssClass = "Eval_CategoryTitle" };
                    questionRow.Controls.Add(questioncat);
                    // Title rows post a hidden _Title field with value On. Every submit handler
                    // creates a record for it, though it carries no answer.
                    questioncat.Controls.Add(new LiteralControl(WebString.TrimWithSpace(questionText, 54, 1).Replace(" ", "&nbsp;") + " "));

                    var hddenTitle = new HiddenField { ID = id + "_Title", Value = "On" };
                    questionRow.Controls.Add(hddenTitle);
                    break;
                case (int)JavaScript.QuestionType.Session:
                    questionRow.Attributes.Add("onclick", "CheckQuestion('" + id + "'); return false;");

                    // _Changed posts "0" unless the client changes it. The handlers for every Mode
                    // except New treat "1" as graded by the current user.
                    var hddenChanged = new HiddenField { ID = id + "_Changed", Value = "0" };
                    questionRow.Controls.Add(hddenChanged);

                    var detailButton = new Panel();
                    detailButton.Attributes.Add("id", "DetailButton_" + id);
                    detailButton.CssClass = "Eval_QuestionCollapseIcon";
                    detailButton.Attributes.Add("onclick", "ToogleDetail('" + id + "', 'Question')");
                    // The expand button stays hidden while there is no comment to expand.
                    if (comment == "")
                    {
                        detailButton.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }
                    questionRow.Controls.Add(detailButton);

                    var questionDesc = new Panel();
                    questionDesc.Attributes.Add("id", "RowTitle_" + id);
                    questionDesc.CssClass = "Eval_QuestionTitle";
                    questionDesc.Controls.Add(new LiteralControl(WebString.TrimWithSpace(questionText, QUESTION_LENGTH, 1).Replace(" ", "&nbsp;") + " "));
                    questionRow.Controls.Add(questionDesc);

                    var questionCommentPreview = new Panel();
                    questionCommentPreview.Attributes.Add("id", "CommentPreview_" + id);
                    questionCommentPreview.CssClass = "Eval_QuestionComment";
                    questionCommentPreview.Controls.Add(new LiteralControl(partialComment));
                    questionRow.Controls.Add(questionCommentPreview);

                    var questionField = new Panel();
                    questionField.Attributes.Add("id", "AnswerField_" + id);
                    // Required questions show as entered once they have an answer, and as required
                    // otherwise.
                    if (isRequired)
                    {
                        questionField.CssClass = text.Trim() != "" ? "Eval_QuestionFieldEntered" : "Eval_QuestionFieldRequired";
                    }
                    else
                    {
                        questionField.CssClass = "Eval_QuestionField";
                    }
                    questionRow.Controls.Add(questionField);

                    var questionInput = new TextBox { ID = id + "_Input", Text = HttpUtility.HtmlDecode(text.Trim()) };

                    // A disabled panel also renders its child text box disabled.
                    if (disable)
                    {
                        questionField.Enabled = false;
                    }

                    // Input handling is attached only when the request has a user agent. For
                    // Generic and GenericReverse marking on an iPad, the pattern allows an
                    // optional minus, one to five digits and up to three decimals: "-12.5"
                    // matches, "123456" does not.
                    if (HttpContext.Current.Request.UserAgent != null)
                    {
                        var userAgent = HttpContext.Current.Request.UserAgent.ToLower();
                        var hasCustomValidation = markingType == (int)JavaScript.QuestionMarkType.Generic ||
                                                  markingType == (int)JavaScript.QuestionMarkType.GenericReverse;

                        if (userAgent.Contains("ipad") && hasCustomValidation)
                        {
                            questionInput.Attributes.Add("pattern", "^[-]?[0-9]{1,5}(\\.[0-9]{1,3})?$");
                        }

                        questionInput.CssClass = "Eval_QuestionAnswerInput";
                        // Answers are at most five characters long.
                        questionInput.MaxLength = 5;
                        questionInput.Attributes.Add("onclick", "this.focus();");

                        questionInput.Attributes.Add("onblur", "KeyboardOn(false); ValidateQuestion('" + id + "');");
                        questionInput.Attributes.Add("onfocus", "KeyboardOn(true); CheckQuestion('" + id + "');");
                        questionInput.Attributes.Add("onkeypress", "return FormatQuestionInput('" + id + "', " + hasCustomValidation.ToString(CultureInfo.InvariantCulture).ToLower() + ");");
                    }

                    questionInput.Attributes.Add("onkeyup", "ValidateInline('" + id + "');");

                    questionField.Controls.Add(questionInput);

                    var commentButtonGroup = new Panel { CssClass = "Eval_QuestionCommentButton" };
                    questionRow.Controls.Add(commentButtonGroup);

                    if (disable)
                    {
                        commentButtonGroup.Visible = false;
                    }

                    var commentButton = new ImageButton();
                    commentButton.Attributes.Add("id", "LineCommentIcon_" + id);
                    commentButton.CssClass = "Eval_IconButton";
                    commentButton.Attributes.Add("onclick", "CheckComment('" + id + "'); return false;");

                    commentButton.ImageUrl = "~/images/IconComment.png";

                    commentButtonGroup.Controls.Add(commentButton);

                    var generalCommentIndicator = new Panel();
                    generalCommentIndicator.Attributes.Add("id", "GeneralCommentIcon_" + id);
                    generalCommentIndicator.CssClass = "Eval_GeneralCommentIcon";
                    commentButtonGroup.Controls.Add(generalCommentIndicator);

                    var questionGrader = new Panel();
                    questionGrader.Attributes.Add("id", "Grader_" + id);
                    questionGrader.CssClass = "Eval_QuestionGrader";
                    questionGrader.Controls.Add(new LiteralControl(graderName));

                    // The stored grader id posts as _GraderID, so an untouched row keeps its
                    // grader.
                    var questionGraderId = new HiddenField { ID = id + "_GraderID", Value = graderId.ToString(CultureInfo.InvariantCulture) };

                    // A hidden copy of the current user's name is kept for the client.
                    // GetGraderName queries the repository on each call, so this costs one lookup
                    // per sessional row.
                    var currentGrader = new Panel();
                    currentGrader.Attributes.Add("id", "CurrentGrader_" + id);
                    currentGrader.CssClass = "Eval_QuestionGrader";
                    currentGrader.Controls.Add(new LiteralControl(GetGraderName(GRADER_NAME_LENGTH)));
                    currentGrader.Style.Add(HtmlTextWriterStyle.Display, "none");

                    // The stored grader stays hidden while the row has no answer.
                    if (text.Trim() == "")
                    {
                        questionGrader.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }

                    questionRow.Controls.Add(questionGrader);
                    questionRow.Controls.Add(questionGraderId);
                    questionRow.Controls.Add(currentGrader);

                    var instructionScroll = new Panel();
                    instructionScroll.Attributes.Add("id", "Instruction_" + id);
                    instructionScroll.Style.Add(HtmlTextWriterStyle.Display, "none");
                    if (instruction.Trim() != "")
                    {
                        // Instructions are trimmed to the note width over at most 200 lines, and
                        // line breaks become <br />.
                        instructionScroll.Controls.Add(new LiteralControl(WebString.Trim(instruction, NOTE_WIDTH, 200).Replace("\n", "<br />")));
                    }

                    InstructionScroll.Controls.Add(instructionScroll);

                    CommentWindow.Controls.Add(GetCommentWindow(id, 1, questionText, comment, disable));

                    // Only the first scheme grade matching the current answer sets the icons. A
                    // grade needing a line comment shows entered or required depending on whether
                    // this row has a comment. A grade needing a general comment styles both the
                    // row icon and the page indicator according to isGeneralComment. Later rows
                    // can override the page-level indicator.
                    foreach (var item in schemes)
                    {
                        if (item.Grade.Trim() == text.Trim())
                        {
                            if (item.RequireLineComment)
                            {
                                commentButton.ImageUrl = comment != "" ? "~/images/IconCommentEntered.png" :
                                    "~/images/IconCommentRequired.png";
                            }

                            if (item.RequireComment)
                            {
                                if (isGeneralComment)
                                {
                                    generalCommentIndicator.CssClass = "Eval_GeneralCommentIconEntered";
                                    GeneralCommentIndicator.CssClass = "Eval_GeneralCommentIndicatorEntered";
                                }
                                else
                                {
                                    generalCommentIndicator.CssClass = "Eval_GeneralCommentIconRequired";
                                    GeneralCommentIndicator.CssClass = "Eval_GeneralCommentIndicatorRequired";
                                }
                            }

                            break;
                        }
                    }
                    break;

                // Option rows have no visible answer box. The hidden input blurs itself on focus
                // and calls CheckQuestion, and Enter is blocked.
                case (int)JavaScript.QuestionType.Option:
                    questionRow.Attributes.Add("onclick", "CheckQuestion('" + id + "'); return false;");

                    var detailButton2 = new Panel { CssClass = "Eval_QuestionCollapseIcon" };
                    detailButton2.Attributes.Add("id", "DetailButton_" + id);
                    detailButton2.Attributes.Add("onclick", "ToogleDetail('" + id + "', 'Comment')");
                    if (comment == "")
                    {
                        detailButton2.Style.Add(HtmlTextWriterStyle.Display, "none");
                    }
                    questionRow.Controls.Add(detailButton2);

                    var questionDesc2 = new Panel();
                    questionDesc2.Attributes.Add("id", "RowTitle_" + id);
                    questionDesc2.CssClass = "Eval_CommentTitle";
                    questionDesc2.Controls.Add(new LiteralControl(WebString.TrimWithSpace(questionText, QUESTION_LENGTH, 1).Replace(" ", "&nbsp;") + "&nbsp;"));
                    questionRow.Controls.Add(questionDesc2);

                    var questionCommentPreview2 = new Panel();
                    questionCommentPreview2.Attributes.Add("id", "CommentPreview_" + id);
                    questionCommentPreview2.CssClass = "Eval_CommentComment";
                    questionCommentPreview2.Controls.Add(new LiteralControl(partialComment));
                    questionCommentPreview2.Style.Add(HtmlTextWriterStyle.Display, "none");
                    questionRow.Controls.Add(questionCommentPreview2);

                    var commentButtonGroup2 = new Panel { CssClass = "Eval_QuestionCommentButton" };
                    questionRow.Controls.Add(commentButtonGroup2);

                    var commentButton2 = new ImageButton();
                    commentButton2.Attributes.Add("id", "LineCommentIcon_" + id);
                    commentButton2.CssClass = "Eval_IconButton";
                    commentButton2.Attributes.Add("onclick", "CheckComment('" + id + "'); return false;");

                    // The comment icon of an option row depends only on whether it is required and
                    // already has a comment.
                    if (isRequired && comment.Trim() != "")
                    {
                        commentButton2.ImageUrl = "~/images/IconCommentEntered.png";
                    }
                    else if (isRequired && comment.Trim() == "")
                    {
                        commentButton2.ImageUrl = "~/images/IconCommentRequired.png";
                    }
                    else
                    {
                        commentButton2.ImageUrl = "~/images/IconComment.png";
                    }

                    commentButtonGroup2.Controls.Add(commentButton2);

                    if (disable)
                    {
                        commentButtonGroup2.Visible = false;
                    }

                    var questionInput2 = new TextBox
                    {
                        ID = id + "_Input",
                        CssClass = "Eval_HiddenInput"
                    };
                    questionInput2.Attributes.Add("onfocus", "this.blur(); CheckQuestion('" + id + "');");
                    questionInput2.Attributes.Add("onkeypress", "return disableEnter(this,event);");
                    questionRow.Controls.Add(questionInput2);

                    var instructionScroll2 = new Panel();
                    instructionScroll2.Attributes.Add("id", "Instruction_" + id);
                    instructionScroll2.Style.Add(HtmlTextWriterStyle.Display, "none");

                    if (instruction.Trim() != "")
                    {
                        instructionScroll2.Controls.Add(new LiteralControl(WebString.Trim(instruction, NOTE_WIDTH, 200).Replace("\n", "<br />")));
                    }
                    InstructionScroll.Controls.Add(instructionScroll2);

                    CommentWindow.Controls.Add(GetCommentWindow(id, 2, questionText, comment, disable));
                    break;
            }

            return questionRow;
        }

        private Panel GetDetailRow(string id, string comment)
        {
            // Holds the full comment with <br /> line breaks. It is forced visible only when the
            // comment is not empty; otherwise its CSS class decides.
            var detailRow = new Panel();
            detailRow.Attributes.Add("id", "CommentFull_" + id);
            detailRow.Attributes.Add("onclick", "CheckQuestion('" + id + "'); return false;");
            detailRow.CssClass = "Eval_QuestionDetail";

            detailRow.Controls.Add(new LiteralControl(comment.Replace("\n", "<br />")));
            if (comment != "")
            {
                detailRow.Style.Add(HtmlTextWriterStyle.Display, "block");
            }

            return detailRow;
        }

        private Panel GetScheme(string id, List<SchemeItem> schemes, string answer, bool disabled)
        {
            // One panel per sessional question, starting hidden, with one row per grade.
            var scheme = new Panel();
            scheme.Attributes.Add("id", "Scheme_" + id);
            scheme.Style.Add(HtmlTextWriterStyle.Display, "none");

            var i = 0;

            foreach (var item in schemes)
            {
                // Escapes the grade for a single-quoted JS string. Backslashes are doubled first,
                // so the backslash added before a quote is not doubled again: A'B becomes A\'B.
                // &lt; and &gt; are turned back into < and >.
                var str = item.Grade.Trim().Replace("\\", "\\\\").Replace("'", "\\'").Replace("&lt;", "<").Replace("&gt;", ">");

                var rowPanel = new Panel();
                rowPanel.Attributes.Add("id", "SItem_" + id + "_" + i);

                // The row matching the current answer is marked selected even when disabled.
                if (item.Grade.Trim() == answer.Trim())
                {
                    rowPanel.CssClass = "ListRowSelected";
                }
                else
                {
                    rowPanel.CssClass = disabled ? "ListRowDisabled" : "ListRow";
                }

                scheme.Controls.Add(rowPanel);

                var code = new Panel();
                var iconPanel = new Panel();
                var description = new Panel();

                rowPanel.Controls.Add(code);
                rowPanel.Controls.Add(iconPanel);
                rowPanel.Controls.Add(description);

                if (!disabled)
                {
                    // When not disabled, each part calls FillAnswer with the row id, grade,
                    // line-comment flag, general-comment flag, an icon flag and the grade index.
                    // The icon part forces both the line-comment flag and the icon flag to true.
                    code.Attributes.Add("onclick", "FillAnswer('" + id + "','" + str + "'," + item.RequireLineComment.ToString(CultureInfo.InvariantCulture).ToLower() + "," + item.RequireComment.ToString(CultureInfo.InvariantCulture).ToLower() + "," + false.ToString().ToLower() + "," + i + ")");
                    iconPanel.Attributes.Add("onclick", "FillAnswer('" + id + "','" + str + "'," + true.ToString().ToLower() + "," + item.RequireComment.ToString(CultureInfo.InvariantCulture).ToLower() + "," + true.ToString().ToLower() + "," + i + ")");
                    description.Attributes.Add("onclick", "FillAnswer('" + id + "','" + str + "'," + item.RequireLineComment.ToString(CultureInfo.InvariantCulture).ToLower() + "," + item.RequireComment.ToString(CultureInfo.InvariantCulture).ToLower() + "," + false.ToString().ToLower() + "," + i + ")");
                }

                // Grades wider than 5 units and descriptions wider than 21 switch to two-line
                // styles.
                if (WebString.GetWidth(item.Grade.Trim()) > 5)
                {
                    code.CssClass = "Eval_SchemeCodeMultiLine";
                    code.Controls.Add(new LiteralControl(WebString.Trim(item.Grade.Trim(), 5, 2)));
                }
                else
                {
                    code.CssClass = "Eval_SchemeCode";
                    code.Controls.Add(new LiteralControl(item.Grade.Trim()));
                }

                iconPanel.CssClass = "Eval_SchemeIcon";

                if (WebString.GetWidth(item.Description) > 21)
                {
                    description.CssClass = "Eval_SchemeDescriptionMultiLine";
                    description.Controls.Add(new LiteralControl(WebString.Trim(item.Description, 21, 2)));
                }
                else
                {
                    description.CssClass = "Eval_SchemeDescription";
                    description.Controls.Add(new LiteralControl(item.Description));
                }

                i++;
            }

            if(schemes.Count == 0)
            {
                var noSchemePanel = new Panel{CssClass = "EmptyList"};
                noSchemePanel.Controls.Add(new LiteralControl("There are no grading scheme items"));
                scheme.Controls.Add(noSchemePanel);
            }

            return scheme;
        }

        private Panel GetCumulativeWindow(int type, int id, int treatment, string template, Button cumlBtn)
        {
            // Builds the hidden list of earlier gradings for one treatment and template. Each
            // grading's answers are appended to _gCumulativeJs as
            // cumulativeAnswers['type_id_treatment_grading'][item] = [text, note, grader name,
            // user id].
            var gradItems = _gr.GetCumulativeGradItemList(type, id, treatment, template);
            var uniqueTx = type + "_" + id + "_" + treatment;
            var cumlWindow = new Panel();
            cumlWindow.Attributes.Add("id", "CumulativeList_" + uniqueTx);

            cumlWindow.Style.Add(HtmlTextWriterStyle.Display, "none");

            var currentGradingId = 0;
            var gradingList = new List<List<GradItem>>();
            List<GradItem> gradItemList = null;

            // Items are split into runs of equal Grading id, so they must arrive ordered by
            // grading; a grading that reappears after another starts a second group. Items with
            // Grading 0 before any other id have no list yet and are dropped.
            foreach (var item in gradItems)
            {
                if (currentGradingId != item.Grading)
                {
                    gradItemList = new List<GradItem>();
                    gradingList.Add(gradItemList);
                    currentGradingId = item.Grading;
                }

                if (gradItemList != null)
                    gradItemList.Add(item);
            }

            var instructor = _gr.GetInstructorDetail(CurrUser.Id);
            foreach (var item in gradingList)
            {
                if (item.Count > 0)
                {
                    // Each group's grading is fetched with the current user's level for its
                    // instructor and provider. The date comes from the group's first item.
                    var grading = _gr.GetGradingDetail(item[0].Grading, Convert.ToInt32(instructor.Level));
                    var date = item[0].Date;
                    var instFirstName = HttpUtility.HtmlDecode(grading.Instructor.FirstName);
                    var instLastName = HttpUtility.HtmlDecode(grading.Instructor.LastName);
                    var instructor2 = FormatService.GetTrimmedShortName(instFirstName, instLastName, CUML_INST_WIDTH, UserSettings.NameDisplayFormat);
                    instructor2 = HttpUtility.HtmlEncode(instructor2);

                    var provFirstName = HttpUtility.HtmlDecode(grading.Provider.FirstName);
                    var provLastName = HttpUtility.HtmlDecode(grading.Provider.LastName);
                    var provCode = HttpUtility.HtmlDecode(grading.Provider.Code);
                    var provider = FormatService.GetTrimmedShortName(provFirstName, provLastName, provCode, CUML_PROV_WIDTH, UserSettings.NameDisplayFormat);
                    provider = HttpUtility.HtmlEncode(provider);

                    // For treatment 2_10_3 and grading 77 the key is '2_10_3_77'.
                    _gCumulativeJs = _gCumulativeJs + " cumulativeAnswers['" + uniqueTx + "_" + grading.ID + "'] = new Array(); \n";

                    var rowPanel = new Panel { CssClass = "ListRow" };
                    rowPanel.Attributes.Add("id", "CumulativeRow_" + grading.ID + "_" + uniqueTx);

                    rowPanel.Attributes.Add("onclick", "SelectCumulative(" + grading.ID + "); ");

                    cumlWindow.Controls.Add(rowPanel);

                    // inst, prov, date, grading
                    var instPanel = new Panel();
                    var provPanel = new Panel();
                    var datePanel = new Panel();
                    var currentGradPanel = new Panel();

                    instPanel.CssClass = "Eval_CumulativePopupWindowList_Inst";
                    provPanel.CssClass = "Eval_CumulativePopupWindowList_Prov";
                    datePanel.CssClass = "Eval_CumulativePopupWindowList_Date";
                    currentGradPanel.CssClass = "Eval_CumulativePopupWindowList_Grade";

                    instPanel.Controls.Add(new LiteralControl(instructor2));
                    provPanel.Controls.Add(new LiteralControl(provider));
                    datePanel.Controls.Add(new LiteralControl(date));
                    currentGradPanel.Controls.Add(new LiteralControl(grading.ID.ToString(CultureInfo.InvariantCulture)));

                    rowPanel.Controls.Add(instPanel);
                    rowPanel.Controls.Add(provPanel);
                    rowPanel.Controls.Add(datePanel);
                    rowPanel.Controls.Add(currentGradPanel);

                    var rowDetailPanel = new Panel();
                    rowDetailPanel.CssClass = "ListRowDetail";
                    rowDetailPanel.Attributes.Add("id", "CumulativeRowDetail_" + grading.ID + "_" + uniqueTx);
                    cumlWindow.Controls.Add(rowDetailPanel);

                    var rowCounter = 0;

                    foreach (var gi in item)
                    {
                        if (gi.HeadingType != (int)JavaScript.QuestionType.Title)
                        {
                            var name = HttpUtility.HtmlDecode(gi.User.FirstName);
                            var lastName = HttpUtility.HtmlDecode(gi.User.LastName);
                            var graderName = FormatService.GetTrimmedShortName(name, lastName, GRADER_NAME_LENGTH, UserSettings.NameDisplayFormat);

                            _gCumulativeJs = _gCumulativeJs + " cumulativeAnswers['" + uniqueTx + "_" + grading.ID + "'][" + gi.Item + "] = new Array(); \n";
                            _gCumulativeJs = _gCumulativeJs + " cumulativeAnswers['" + uniqueTx + "_" + grading.ID + "'][" + gi.Item + "][0] = '" + WebString.JSSafeString(gi.Text.Trim()) + "'; \n";
                            // Line breaks in the note are written as \n and \r escapes, so the JS
                            // string stays on one line.
                            _gCumulativeJs = _gCumulativeJs + " cumulativeAnswers['" + uniqueTx + "_" + grading.ID + "'][" + gi.Item + "][1] = '" + WebString.JSSafeString(gi.Note.Replace("\n", "\\n").Replace("\r", "\\r")) + "'; \n";
                            _gCumulativeJs = _gCumulativeJs + " cumulativeAnswers['" + uniqueTx + "_" + grading.ID + "'][" + gi.Item + "][2] = '" + WebString.JSSafeString(HttpUtility.HtmlEncode(graderName)) + "'; \n";
                            _gCumulativeJs = _gCumulativeJs + " cumulativeAnswers['" + uniqueTx + "_" + grading.ID + "'][" + gi.Item + "][3] = " + gi.User.ID + "; \n";

                            var detailPanel = new Panel
                            {
                                CssClass = rowCounter == 0 ? "Eval_CumulativePopupWindowListRowFirst" : "Eval_CumulativePopupWindowListRow"
                            };

                            rowDetailPanel.Controls.Add(detailPanel);

                            var contentPanel = new Panel();
                            contentPanel.Attributes.Add("style", "position: relative; height: 35px;");
                            detailPanel.Controls.Add(contentPanel);

                            var question = new Panel();
                            var textResult = new Panel();
                            var grader = new Panel();
                            var noteResult = new Panel();

                            question.CssClass = "Eval_CumulativePopupWindowList_Question";
                            noteResult.CssClass = "Eval_CumulativePopupWindowList_Note";
                            textResult.CssClass = "Eval_CumulativePopupWindowList_Text";
                            grader.CssClass = "Eval_CumulativePopupWindowList_User";

                            question.Controls.Add(new LiteralControl(WebString.Trim(gi.QuestionText, QUESTION_LENGTH, 1)));
                            textResult.Controls.Add(new LiteralControl(gi.Text));
                            grader.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(graderName)));
                            var partialNote = gi.Note.Replace("\n", "");
                            // The note preview takes at most 100 characters after newlines are
                            // removed, then the width trim is applied.
                            partialNote = partialNote.Length > 100 ? partialNote.Substring(0, 100) : partialNote;
                            partialNote = WebString.Trim(partialNote, NOTE_WIDTH, 1);
                            noteResult.Controls.Add(new LiteralControl(partialNote));

                            contentPanel.Controls.Add(question);
                            contentPanel.Controls.Add(textResult);
                            contentPanel.Controls.Add(grader);
                            detailPanel.Controls.Add(noteResult);

                            rowCounter++;
                        }
                    }
                }
            }

            // With no earlier gradings the Insert button is disabled and the list shows a
            // placeholder.
            if(gradingList.Count == 0)
            {
                cumlBtn.Enabled = false;
                var noGradingPanel = new Panel{CssClass = "EmptyList"};
                noGradingPanel.Controls.Add(new LiteralControl("There are no Evaluations."));
                cumlWindow.Controls.Add(noGradingPanel);
            }

            return cumlWindow;
        }

        private Panel GetCommentWindow(string id, int type, string title, string comment, bool disable)
        {
            // Builds a hidden comment popup with id Comment_<id>. type selects the title and
            // layout. The grade type also shows the question text and an empty CommentGrade_<id>
            // panel.
            var commentWindow = new Panel();
            commentWindow.Attributes.Add("id", "Comment_" + id);
            commentWindow.Style.Add(HtmlTextWriterStyle.Display, "none");

            var header = new Panel { CssClass = "Eval_PopupWindowHeader" };
            commentWindow.Controls.Add(header);

            var body = new Panel { CssClass = "Eval_PopupWindowBody" };
            commentWindow.Controls.Add(body);

            var windowTitle = new Panel { CssClass = "WindowTitle" };

            switch (type)
            {
                case (int)JavaScript.CommentType.General:
                    windowTitle.Controls.Add(new LiteralControl("General Comment"));
                    break;
                case (int)JavaScript.CommentType.Grade:
                    windowTitle.Controls.Add(new LiteralControl("Comment for the Grade Given"));
                    break;
                case (int)JavaScript.CommentType.Question:
                    windowTitle.Controls.Add(new LiteralControl("Comment"));
                    break;
            }
            header.Controls.Add(windowTitle);

            var windowNav = new Panel { CssClass = "WindowNav" };
            header.Controls.Add(windowNav);

            // The Clear button appears only when editing is allowed; Close is always present.
            if (!disable)
            {
                var clearBtn = new Button { CssClass = "BlackButton", Text = "Clear" };
                clearBtn.Attributes.Add("onclick", "ClearComment('" + id + "', '" + type + "'); return false;");
                windowNav.Controls.Add(clearBtn);
                windowNav.Controls.Add(new LiteralControl(" "));
            }

            var closeBtn = new Button { CssClass = "OrangeButton", Text = "Close" };
            closeBtn.Attributes.Add("onclick", "CloseCommentWindow('" + id + "', '" + type + "'); return false;");

            windowNav.Controls.Add(closeBtn);

            var commentArea = new Panel { CssClass = "Eval_CommentData" };
            body.Controls.Add(commentArea);

            if (type == (int)JavaScript.CommentType.Grade)
            {
                var questionTitle = new Panel { CssClass = "Eval_CommentQuestionText" };
                questionTitle.Controls.Add(new LiteralControl(title));

                commentArea.Controls.Add(questionTitle);

                var gradeTitle = new Panel();
                gradeTitle.Attributes.Add("id", "CommentGrade_" + id);
                gradeTitle.CssClass = "Eval_CommentGrade";
                commentArea.Controls.Add(gradeTitle);
            }
            else
            {
                var commentTitle = new Panel { CssClass = "Eval_CommentCommentText" };
                commentTitle.Controls.Add(new LiteralControl(title));
                commentArea.Controls.Add(commentTitle);
            }
            // The stored comment is HTML-decoded, and every null character is removed before it
            // goes into the text box.
            var decodedComment = HttpUtility.HtmlDecode(comment);
            if (!string.IsNullOrEmpty(decodedComment))
            {
                while (decodedComment.IndexOf('\0') != -1)
                {
                    decodedComment = decodedComment.Remove(decodedComment.IndexOf('\0'), 1);
                }
            }
            var commentInput = new TextBox();

            commentInput.Enabled = !disable;
            // Id "0" is the general comment, posted as GeneralCommentInput. Row comments post as
            // <row id>_CommentInput, matching the submit handlers' suffixes.
            if (id == "0")
            {
                commentInput.ID = "GeneralCommentInput";
            }
            else
            {
                commentInput.ID = id + "_CommentInput";
            }

            commentInput.TextMode = TextBoxMode.MultiLine;
            commentInput.CssClass = (type == (int)JavaScript.CommentType.General) ? "Eval_GeneralCommentInput" : "Eval_RowCommentInput";
            // The client limit of 4000 is checked on each key-up and on change.
            commentInput.Attributes.Add("onkeyup", "LimitWordCount(this, 4000)");
            commentInput.Attributes.Add("onchange", "LimitWordCount(this, 4000)");
            commentInput.Text = decodedComment;
            commentArea.Controls.Add(commentInput);

            return commentWindow;
        }

        private void ProcessSubmit()
        {
            // Runs only on full requests. It clears the session's selected patient and treatment
            // lists and stores them again, copies posted values into the page's fields, and
            // re-emits hidden fields so the grading id, patient and selections post again on the
            // next submit.
            var sm = ScriptManager.GetCurrent(Page);
            if (sm != null && !sm.IsInAsyncPostBack)
            {
                WebSession.ResetSession("Eval_SelectedPatients");
                WebSession.ResetSession("Eval_SelectedTreatments");
                var patientList = "";
                var txList = "";

                foreach (string key in Request.Form)
                {
                    // Null keys are skipped, since the form can contain entries without a name.
                    if (!string.IsNullOrEmpty(key))
                    {
                        var value = Request.Form[key];

                        // Treatments and Patients are tested separately from the chain below.
                        // Matching values are joined with commas, and each treatment token is also
                        // kept in _selectedTreatments.
                        if (key.EndsWith("Treatments"))
                        {
                            txList += (txList == "") ? value : "," + value;
                            var trxs = Request.Form[key].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string t in trxs)
                            {
                                _selectedTreatments.Add(t);
                            }
                        }
                        if (key.EndsWith("Patients"))
                        {
                            patientList += (patientList == "") ? value : "," + value;
                        }
                        if (key.EndsWith("ProviderField"))
                        {
                            _provCode = Request.Form[key];
                            ProviderField.Value = Request.Form[key];
                        }
                        else if (key.EndsWith("InstructorField"))
                        {
                            //Do Nothing; It'll be updated by GetInstructorAccessGradingClick()
                        }
                        else if (key.EndsWith("TemplateIDField"))
                        {
                            _templateId = Request.Form[key];
                            TemplateIDField.Value = Request.Form[key];
                        }
                        else if (key.EndsWith("DisciplineField"))
                        {
                            _disciplineId = Request.Form[key];
                        }
                        else if (key.EndsWith("PatientField"))
                        {
                            try
                            {
                                // A non-numeric patient id falls back to 0, a general evaluation.
                                _patientId = int.Parse(Request.Form[key]);
                            }
                            catch (FormatException)
                            {
                                _patientId = 0;
                            }

                            // A new hidden PatientField repeats the posted value so it is posted
                            // again.
                            var patientField = new HiddenField { ID = "PatientField", Value = Request.Form[key] };
                            HiddenFields.Controls.Add(patientField);

                            WebSession.SetSession("Eval_CurrentPatient", Request.Form[key]);
                        }
                        else if (key.EndsWith("CumulativeGrading") && Mode == "Cuml")
                        {
                            // The grading id field depends on Mode: CumulativeGrading for Cuml,
                            // $GeneralGrading for Gen and $Grading otherwise. The $ keeps
                            // GeneralGrading and CumulativeGrading from matching the Grading test.
                            _gradingId = WebConvert.ToInt(value);
                        }
                        else if (key.EndsWith("$GeneralGrading") && Mode == "Gen")
                        {
                            _gradingId = WebConvert.ToInt(value);
                        }
                        else if (key.EndsWith("$Grading") && Mode != "Cuml" && Mode != "Gen")
                        {
                            _gradingId = WebConvert.ToInt(value);
                        }

                        // ViewSelPage accepts any of the three grading fields and keeps the last
                        // positive value in form order; zero or negative values leave the earlier
                        // one.
                        if (Mode == "ViewSelPage")
                        {
                            if (key.EndsWith("CumulativeGrading"))
                            {
                                var gradingId = WebConvert.ToInt(value);

                                if (gradingId > 0)
                                {
                                    _gradingId = gradingId;
                                }
                            }
                            else if (key.EndsWith("$GeneralGrading"))
                            {
                                var gradingId = WebConvert.ToInt(value);

                                if (gradingId > 0)
                                {
                                    _gradingId = gradingId;
                                }
                            }
                            else if (key.EndsWith("$Grading"))
                            {
                                var gradingId = WebConvert.ToInt(value);

                                if (gradingId > 0)
                                {
                                    _gradingId = gradingId;
                                }
                            }
                        }
                    }
                }


                // Gen re-emits the id as GeneralGrading and every other Mode as Grading, which
                // SubmitAddedEval reads back as origGradingId.
                if (Mode == "Gen")
                {
                    var field = new HiddenField { ID = "GeneralGrading", Value = _gradingId.ToString(CultureInfo.InvariantCulture) };
                    HiddenFields.Controls.Add(field);
                }
                else
                {
                    var field = new HiddenField { ID = "Grading", Value = _gradingId.ToString(CultureInfo.InvariantCulture) };
                    HiddenFields.Controls.Add(field);
                }

                WebSession.SetSession("Eval_SelectedTreatments", txList);
                WebSession.SetSession("Eval_SelectedPatients", patientList);

                var idList = new HiddenField { ID = "Treatments", Value = txList };
                HiddenFields.Controls.Add(idList);

                var pList = new HiddenField { ID = "Patients", Value = patientList };
                HiddenFields.Controls.Add(pList);

                // Only treatments whose record belongs to the current patient become current, at
                // one repository lookup per token; a malformed token makes int.Parse throw. With
                // no PatientField posted, _patientId is 0, and only treatments whose patient id is
                // 0 qualify.
                foreach (var txString in _selectedTreatments)
                {
                    var txNew = txString.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    var txType = int.Parse(txNew[0]);
                    var txId = int.Parse(txNew[1]);
                    var treatment = int.Parse(txNew[2]);

                    if (_gr.GetTrx(txType, txId, treatment).Patient.ID == _patientId)
                    {
                        _currentTreatments.Add(txString);
                    }
                }
            }
        }

        /// <summary>
        /// Mode is the Base64-decoded Mode query value, or New when it is absent. EncodedPatId is
        /// the raw PatID value, passed on without decoding.
        /// </summary>
        protected string Mode => Request.QueryString["Mode"] == null ? "New" : WebString.Base64Decode(Request.QueryString["Mode"].ToString());
        protected int InstId => CurrUser.Id;
        protected string EncodedPatId => Request.QueryString["PatID"] == null ? "" : Request.QueryString["PatID"].ToString();

        protected string GetProviderName(int length)
        {
            // Returns the first initial, a period, a space and the last name, or just the last
            // name when there is no first name. It is empty when there is no provider or its id is
            // 0.
            var name = "";

            if (_provider != null && _provider.ID != 0)
            {
                var firstName = _provider.FirstName.Trim();
                var lastName = _provider.LastName.Trim();

                if (firstName.Length < 1)
                {
                    name = lastName;
                }
                else
                {
                    name = firstName.Substring(0, 1) + ". " + lastName;
                }
            }
            return name;
        }

        protected string GetInstructorName(int length)
        {
            // Empty when there is no instructor or its id is 0.
            var name = "";

            if (_instructor != null && _instructor.ID != 0)
            {
                var firstName = HttpUtility.HtmlDecode(_instructor.FirstName);
                var lastName = HttpUtility.HtmlDecode(_instructor.LastName);

                name = FormatService.GetTrimmedShortName(firstName, lastName, length, UserSettings.NameDisplayFormat);
            }
            return name;
        }

        protected string GetGraderName(int length)
        {
            // Looks up the current user in the repository on every call.
            var name = "";
            var instructor = _gr.GetInstructorDetail(InstId);
            if (instructor != null && instructor.ID != 0)
            {
                var firstName = HttpUtility.HtmlDecode(instructor.FirstName);
                var lastName = HttpUtility.HtmlDecode(instructor.LastName);

                name = FormatService.GetTrimmedShortName(firstName, lastName, length, UserSettings.NameDisplayFormat);
            }
            return name;
        }

        protected string GetPageTitle(int length, string templateId, string mode)
        {
            // Without a patient the title is General Evaluation - <template>. With one it is the
            // patient's short name with chart, trimmed to length - 12 (23 for the 35 LoadPage
            // passes), then the HTML-decoded template id. The View modes add - Read Only, and the
            // result is HTML-encoded for SetTitle.
            var pageTitle = "";

            if (_patient == null || _patient.ID == 0)
            {
                pageTitle += @"General Evaluation - " + templateId;
                if (mode == "View" || Mode == "ViewSelPage")
                {
                    pageTitle += @" - Read Only";
                }
            }
            else
            {
                var firstName = HttpUtility.HtmlDecode(_patient.FirstName);
                var lastName = HttpUtility.HtmlDecode(_patient.LastName);
                var chart = HttpUtility.HtmlDecode(_patient.Chart);

                pageTitle = FormatService.GetTrimmedShortName(firstName, lastName, chart, length - 12, UserSettings.NameDisplayFormat);
                pageTitle = pageTitle + @" - " + HttpUtility.HtmlDecode(templateId);
                if (mode == "View" || Mode == "ViewSelPage")
                {
                    pageTitle += @" - Read Only";
                }
            }
            return HttpUtility.HtmlEncode(pageTitle);
        }

        public string ReturnPage
        {
            get
            {
                // Reads ReturnPage from the session; a missing or empty value falls back to the
                // site default page. The URL is made to carry PageRefresh=1: an existing
                // PageRefresh=0 is switched, otherwise the flag is appended with ? or &. So
                // List.aspx?x=1 becomes List.aspx?x=1&PageRefresh=1.
                var fpSession = new FPSession();
                var obj = fpSession.GetSession("ReturnPage");

                if (obj == null || obj.ToString() == "")
                {
                    return ResolveClientUrl("~/default.aspx");
                }
                var url = (string)obj;

                if (url.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                {
                    url = url.Replace("PageRefresh=0", "PageRefresh=1");
                }
                else if (url.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                {
                    url = url.IndexOf("?", StringComparison.Ordinal) == -1 ? url + "?PageRefresh=1" : url + "&PageRefresh=1";
                }

                return url;
            }
        }

        protected void GetProviderAccessGradingClick(object sender, EventArgs e)
        {
            // Checks template access for the level of the provider whose code is in ProviderField
            // and writes "1" or "0" for the client.
            var templateId = TemplateIDField.Value;

            var provider = _gr.GetProvDetail(ProviderField.Value);
            var templateInfo = _gr.GetEvalTemplateDetail(templateId, provider.Level);

            HiddenProviderAccess.Value = templateInfo.HasAccess ? "1" : "0";
        }

        protected void GetInstructorAccessGradingClick(object sender, EventArgs e)
        {
            // Runs the same check for the instructor id in InstructorField; a non-numeric value
            // makes Convert.ToInt32 throw.
            var templateId = TemplateIDField.Value;

            var instructorId = Convert.ToInt32(InstructorField.Value);
            var instructorInfo = _gr.GetInstructorDetail(instructorId);

            var templateInfo = _gr.GetEvalTemplateDetail(templateId, Convert.ToInt32(instructorInfo.Level));

            HiddenInstrucAccess.Value = templateInfo.HasAccess ? "1" : "0";
        }

        protected void InstructorOpenClick(object sender, EventArgs e)
        {
            LoadInstructorList();
        }

        protected void InstructorSearchClick(object sender, EventArgs e)
        {
            // A new search starts at page 1.
            InstructorCurrentPage = 1;
            LoadInstructorList();
        }

        protected void InstructorPrevClick(object sender, EventArgs e)
        {
            // Prev and Next move the page by one; LoadInstructorList then stores the page the
            // search actually returned.
            InstructorCurrentPage--;
            LoadInstructorList();
        }

        protected void InstructorNextClick(object sender, EventArgs e)
        {
            InstructorCurrentPage++;
            LoadInstructorList();
        }

        protected void InstructorGoClick(object sender, EventArgs e)
        {
            // The pagination control supplies the page typed into its go-to box, given the current
            // page.
            InstructorCurrentPage = _instructorPag.GetGoTo(InstructorCurrentPage);
            LoadInstructorList();
        }

        protected void InstructorSortClick(object sender, EventArgs e)
        {
            // Clicking the column already sorted flips the direction between 0 and 1; clicking
            // another column sorts by it ascending. Columns map to 0 user, 1 logon, 2 last name, 3
            // first name, 4 level and 5 provider.
            var tempButton = (Button)sender;
            var sortByInt = int.Parse(InstructorSortBy.Value);
            var sortDirInt = int.Parse(InstructorSortDir.Value);

            switch (tempButton.ID)
            {
                case "Instructor_User":
                    if (sortByInt == 0)
                    {
                        InstructorSortDir.Value = sortDirInt == 0 ? "1" : "0";
                    }
                    else
                    {
                        InstructorSortBy.Value = "0";
                        InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_Logon":
                    if (sortByInt == 1)
                    {
                        InstructorSortDir.Value = sortDirInt == 0 ? "1" : "0";
                    }
                    else
                    {
                        InstructorSortBy.Value = "1";
                        InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_LastName":
                    if (sortByInt == 2)
                    {
                        InstructorSortDir.Value = sortDirInt == 0 ? "1" : "0";
                    }
                    else
                    {
                        InstructorSortBy.Value = "2";
                        InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_FirstName":
                    if (sortByInt == 3)
                    {
                        InstructorSortDir.Value = sortDirInt == 0 ? "1" : "0";
                    }
                    else
                    {
                        InstructorSortBy.Value = "3";
                        InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_Level":
                    if (sortByInt == 4)
                    {
                        InstructorSortDir.Value = sortDirInt == 0 ? "1" : "0";
                    }
                    else
                    {
                        InstructorSortBy.Value = "4";
                        InstructorSortDir.Value = "0";
                    }
                    break;
                case "Instructor_Provider":
                    if (sortByInt == 5)
                    {
                        InstructorSortDir.Value = sortDirInt == 0 ? "1" : "0";
                    }
                    else
                    {
                        InstructorSortBy.Value = "5";
                        InstructorSortDir.Value = "0";
                    }
                    break;
            }

            LoadInstructorList();
        }

        private void LoadInstructorList()
        {
            var keyword = InstructorSearchKeyword.Text;
            // All search parameters come from the popup's controls and hidden fields, and the page
            // size is the user's MaxRows.
            var searchOnInt = int.Parse(InstructorSearchOn.SelectedValue);
            var isDeleted = InstructorSearchDeleted.Checked ? 1 : 0;
            var isExpired = InstructorSearchExpired.Checked ? 1 : 0;
            var sortByInt = int.Parse(InstructorSortBy.Value);
            var sortDirInt = int.Parse(InstructorSortDir.Value);
            var page = int.Parse(InstructorSearchPage.Value);
            var result = _gr.DoEvalInstructorSearch(keyword, searchOnInt, isDeleted, isExpired, sortByInt, sortDirInt, UserSettings.MaxRows, page);

            // The first result table's first row carries the total and current page; the second
            // table holds the instructors.
            var totalPages = int.Parse(result.Tables[0].Rows[0]["vTotalPage"].ToString());
            var currentPage = int.Parse(result.Tables[0].Rows[0]["vCurrentPage"].ToString());
            
            _instructorPag.Output(currentPage, totalPages);
            InstructorCurrentPage = currentPage;
            var tableResult = result.Tables[1];

            if (tableResult.Rows.Count > 0)
            {
                InstructorListEmpty.Visible = false;
                foreach (DataRow dr in tableResult.Rows)
                {
                    var rowPanel = new Panel { CssClass = "ListRow" };
                    rowPanel.Attributes.Add("id", "InstructorRow_" + dr["User"]);
                    // Selecting a row passes the JS-escaped user id and names to the client.
                    rowPanel.Attributes.Add("onclick", "SelectUserSearch('Instructor','" + WebString.JSSafeString(dr["User"].ToString()) + "', '', '" + WebString.JSSafeString(dr["FirstName"].ToString()) + "', '" + WebString.JSSafeString(dr["LastName"].ToString()) + "');");


                    InstructorListScroll.Controls.Add(rowPanel);

                    // Columns are trimmed to widths 8, 10, 17, 17, 10 and 10.
                    var userId = WebString.Trim(dr["User"].ToString(), 8, 1);
                    var logon = WebString.Trim(dr["Logon"].ToString(), 10, 1);
                    var lastName = WebString.Trim(dr["LastName"].ToString(), 17, 1);
                    var firstName = WebString.Trim(dr["FirstName"].ToString(), 17, 1);
                    var level = WebString.Trim(dr["Level"].ToString(), 10, 1);
                    var provider = WebString.Trim(dr["Producer"].ToString(), 10, 1);

                    var user = new Panel();
                    var logonName = new Panel();
                    var last = new Panel();
                    var first = new Panel();
                    var instLevel = new Panel();
                    var prov = new Panel();

                    // Deleted, not yet effective or expired instructors are shown in gray.
                    if (dr["Deleted"].ToString() == "1" || dr["NotEffective"].ToString() == "1" || dr["Expired"].ToString() == "1")
                    {
                        user.CssClass = "Eval_InstructorSearchListID GrayFont";
                        logonName.CssClass = "Eval_InstructorSearchListLogon GrayFont";
                        last.CssClass = "Eval_InstructorSearchListLastName GrayFont";
                        first.CssClass = "Eval_InstructorSearchListFirstName GrayFont";
                        instLevel.CssClass = "Eval_InstructorSearchListLevel GrayFont";
                        prov.CssClass = "Eval_InstructorSearchListProvider GrayFont";
                    }
                    else
                    {
                        user.CssClass = "Eval_InstructorSearchListID";
                        logonName.CssClass = "Eval_InstructorSearchListLogon";
                        last.CssClass = "Eval_InstructorSearchListLastName";
                        first.CssClass = "Eval_InstructorSearchListFirstName";
                        instLevel.CssClass = "Eval_InstructorSearchListLevel";
                        prov.CssClass = "Eval_InstructorSearchListProvider";
                    }

                    user.Controls.Add(new LiteralControl(userId));
                    logonName.Controls.Add(new LiteralControl(logon));
                    last.Controls.Add(new LiteralControl(lastName));
                    first.Controls.Add(new LiteralControl(firstName));
                    instLevel.Controls.Add(new LiteralControl(level));
                    prov.Controls.Add(new LiteralControl(provider));

                    rowPanel.Controls.Add(user);
                    rowPanel.Controls.Add(logonName);
                    rowPanel.Controls.Add(last);
                    rowPanel.Controls.Add(first);
                    rowPanel.Controls.Add(instLevel);
                    rowPanel.Controls.Add(prov);
                }
            }
            else
            {
                InstructorListEmpty.Visible = true;
            }

            // Only the sorted column's header gets the ASC or DESC style.
            Instructor_User.CssClass = ((sortByInt != 0) ? "HeaderButton" : ((sortDirInt == 0) ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Eval_InstructorSearchListHeaderID";
            Instructor_Logon.CssClass = ((sortByInt != 1) ? "HeaderButton" : ((sortDirInt == 0) ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Eval_InstructorSearchListHeaderLogon";
            Instructor_LastName.CssClass = ((sortByInt != 2) ? "HeaderButton" : ((sortDirInt == 0) ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Eval_InstructorSearchListHeaderLastName";
            Instructor_FirstName.CssClass = ((sortByInt != 3) ? "HeaderButton" : ((sortDirInt == 0) ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Eval_InstructorSearchListHeaderFirstName";
            Instructor_Level.CssClass = ((sortByInt != 4) ? "HeaderButton" : ((sortDirInt == 0) ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Eval_InstructorSearchListHeaderLevel";
            Instructor_Provider.CssClass = ((sortByInt != 5) ? "HeaderButton" : ((sortDirInt == 0) ? "HeaderButtonASC" : "HeaderButtonDESC")) + " Eval_InstructorSearchListHeaderProvider";

            // Registered through ScriptManager, so it also runs after an async refresh; it
            // re-creates the list's scroller and locks the search button.
            ScriptManager.RegisterStartupScript(this, GetType(), "temp", "<script language='javascript'>var InstructorListScroll = new IScroll('#InstructorList', function() { resetTimer() }); LockUserSearchButton('Instructor');</script>", false);
        }

        private int InstructorCurrentPage
        {
            // A non-numeric page value reads as page 1.
            get
            {
                try
                {
                    return int.Parse(InstructorSearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set => InstructorSearchPage.Value = value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
