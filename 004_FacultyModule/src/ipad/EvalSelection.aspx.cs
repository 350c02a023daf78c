/*
 * Builds an evaluation selection screen for one provider's patients and treatments, then answers a
 * later postback with the lists of evaluations already on file. On a full, non-async request,
 * Page_Load first lets ProcessSubmit store any posted treatment ids in the session. It then
 * rebuilds an Evaluation from the "Code" query value or the session list "Eval_Treatments",
 * resolves the provider and current patient, and renders patient rows, treatment rows, the
 * discipline drop-down and the template list, together with one script block of arrays and an
 * onPageLoad handler. EvaluationClick rebuilds the same Evaluation from the session and renders
 * the existing, general and cumulative lists, plus script that enables or disables their buttons.
 * Each treatment is keyed everywhere as the string "Type_ID_Treatment": in element ids, checkbox
 * values, session lists and script arrays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;

namespace FacultyModule.iPad
{
    public partial class EvalSelection : BasePage
    {
        /// <summary>
        /// Repository shared by Page_Load and EvaluationClick for provider, patient, instructor,
        /// template and evaluation lookups.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Set only inside Page_Load's full-request branch, then read later in that branch for the
        /// provider input, the discipline year and the different-provider warning.
        /// </summary>
        private Provider _provider;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Popup settings are assigned before the IsPostBack test, so they apply on the first
            // load and on every postback alike.
            ProviderPopup.ShowCode = true;
            ProviderPopup.GradingType = Settings.General.GradingType;

            if (!IsPostBack)
            {
                // These client hooks are attached only on the first GET. SelectBtn and CancelBtn
                // append to whatever OnClientClick already holds instead of replacing it.
                ProviderPopup.SelectPostClientAction = "RefreshEvaluationList();";
                ProviderInput.SearchBtn.OnClientClick = "OpenScreen();";
                // ResetSelection receives the client ids of the three grading controls. The same
                // call is repeated on the General Evaluation checkbox and on each patient row, so
                // all three paths reset the selection the same way.
                ProviderPopup.SelectBtn.OnClientClick += "CloseScreen(); ResetSelection('" + Grading.ClientID + "','" + GeneralGrading.ClientID + "','" + CumulativeGrading.ClientID + "');";
                ProviderPopup.CancelBtn.OnClientClick += "CloseScreen();";
            }

            // Width, mapping and hidden-field wiring run on every request, async postbacks
            // included, so the popup can always write the chosen provider id and grading
            // requirement into these fields.
            ProviderInput.NameField.Attributes.Add("style", "width: 360px;");
            ProviderPopup.Map(UserSettings, ProviderInput);
            ProviderPopup.SelectedProviderIdField = ProviderField;
            ProviderPopup.SelectedRequireGradingDescField = ProviderRequireGradingField;

            // Collects the client script that is registered at the end of Page_Load. During an
            // async postback nothing is appended, so an empty script block is registered.
            var funcJS = "";
            var scriptManager = ScriptManager.GetCurrent(Page);

            // Only run this if its not a partial postback
            if (scriptManager != null && !scriptManager.IsInAsyncPostBack)
            {
                // Check to see if there was a submit
                ProcessSubmit();

                // ExitPage navigates to ReturnPage, which adds PageRefresh=1 to the stored return
                // URL or switches it on.
                funcJS += " function ExitPage() { location.href= '" + ReturnPage + "'; } \n";

                // Load Evaluation
                var evalObj = new Evaluation();
                
                // A numeric "Code" query value takes precedence and replaces the session list with
                // that single id. For example, ?Code=123 stores "123" in "Eval_Treatments", so a
                // later request without Code reloads treatment 123.
                if (ChartTrx != 0)
                {
                    evalObj.AddTreatment(ChartTrx);
                    WebSession.SetSession("Eval_Treatments", ChartTrx.ToString());
                }
                else
                {
                    // Check to see if there were submitted treatments
                    var treatmentIds = WebSession.GetSession("Eval_Treatments");
                    // The session list is comma-separated. This Split keeps empty entries;
                    // int.Parse rejects them and other non-numeric text with a FormatException,
                    // which is swallowed. For example, "12, 15,,x" adds only 12 and 15.
                    if (treatmentIds != "")
                    {
                        var eacTreatmentIds = treatmentIds.Trim().Split(',');
                        foreach (var eacTrxId in eacTreatmentIds)
                        {
                            try
                            {
                                int trxId = int.Parse(eacTrxId.Trim());
                                evalObj.AddTreatment(trxId);
                            }
                            catch (FormatException) { }
                        }
                    }
                }

                // Get the current provider
                if (ProvId == 0)
                {
                    // Provider resolution order: a numeric ProvID wins, then a ProvCode, then the
                    // code of the first provider found on the loaded treatments. With none of
                    // these the request stops with an exception.
                    if (ProvCode != "")
                    {
                        this._provider = _gr.GetProvDetail(ProvCode);
                    }
                    else if (evalObj._ProviderList.Count > 0)
                    {
                        // The treatment's provider code is HTML-decoded before it is passed to the
                        // lookup.
                        this._provider = _gr.GetProvDetail(HttpUtility.HtmlDecode(evalObj._ProviderList[0].Code));
                    }
                    else 
                    {
                        throw new Exception("Provider NOT found...");
                    }
                }
                else
                {
                    this._provider = _gr.GetProvDetail(ProvId);
                }

                // The PatID patient is added only when the treatments supplied no patients, so in
                // that case the list holds just this one patient.
                if (evalObj._PatientList.Count == 0 && PatId != 0)
                {
                    Patient pt = _gr.GetPatientDetail(PatId);
                    evalObj._PatientList.Add(pt);
                }

                // The current patient is chosen before any rows are built. Each row is then
                // compared against it to fill firstProcessedPatientId, which drives the initial
                // SelectPatient call.
                var curPatientId = GetCurrentPatient(evalObj._PatientList);

                // Build the array of patients and treatments
                var newPatients = "";
                // newPatients and newTreatments collect the comma-separated selections that go
                // into the hidden fields when checkboxes are turned off. The three first* ids
                // decide which patient is selected on page load.
                var newTreatments = "";
                int firstPatientId = 0;
                int firstTreatmentPtId = 0;
                int firstProcessedPatientId = 0;
                string autoSelectTemplate = "";
                // Initialize provider info for eval link
                string provName = "", provCode = "", provLastName = "";

                // Initialize TreatmentPatient Link
                if (EncodedPatId != "")
                {
                    // When a PatID came in, it is passed on unchanged to each EvalView link. The
                    // Mode value is Base64-encoded, the same way this page's own Mode query value
                    // is decoded.
                    AddNewHiddenBtn.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("New") + "&PatID=" + EncodedPatId;
                    AddButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Add") + "&PatID=" + EncodedPatId;
                    EditButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Gen") + "&PatID=" + EncodedPatId;
                    AddCumlHiddenBtn.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Cuml") + "&PatID=" + EncodedPatId;
                }
                else
                {
                    AddNewHiddenBtn.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("New");
                    AddButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Add");
                    EditButton.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Gen");
                    AddCumlHiddenBtn.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("Cuml");
                }


                // Create Event for Evaluation Buttons
                AddCumlBtn.OnClientClick = "validateCumulative('" + AddCumlHiddenBtn.ClientID + "'); return false;";

                // The grading type is sent to validateNew as the integer value of the enum. The
                // hidden temporary grading field and the hidden post button are passed by client
                // id.
                AddNewBtn.OnClientClick = "validateNew(" + ((int)Settings.General.GradingType).ToString() + 
                    ",'" + ProviderInput.TemporaryRequireGrading.ClientID + "','" + AddNewHiddenBtn.ClientID + "'); return false;";
                // Toggling General Evaluation also resets the three grading selections before
                // switching mode on the client.
                GeneralEvaluation.InputAttributes.Add("onchange", "ResetSelection('" + Grading.ClientID + "','" + GeneralGrading.ClientID + "','" + CumulativeGrading.ClientID + "'); ToogleMode(this)");

                // Initialize the view 
                ViewButtonAdd.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("ViewSelPage");
                // All three view buttons post to the same ViewSelPage mode. They are hidden with
                // display:none rather than Visible=false, so they are still rendered into the
                // markup.
                ViewButtonEdit.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("ViewSelPage");
                ViewButtonCumul.PostBackUrl = "EvalView.aspx?Mode=" + WebString.Base64Encode("ViewSelPage");

                ViewButtonAdd.Style.Add(HtmlTextWriterStyle.Display, "none");
                ViewButtonEdit.Style.Add(HtmlTextWriterStyle.Display, "none");
                ViewButtonCumul.Style.Add(HtmlTextWriterStyle.Display, "none");

                // Fill in the provider's name
                provName = HttpUtility.HtmlDecode(this._provider.FirstName);
                // Provider names and code are stored HTML-encoded and are decoded here before they
                // are shown and used as the selected value.
                provLastName = HttpUtility.HtmlDecode(this._provider.LastName);
                provCode = HttpUtility.HtmlDecode(this._provider.Code);

                // ProviderField ends up holding the decoded provider code. EvaluationClick later
                // reads this field to query evaluation lists.
                ProviderInput.LoadInitial(_provider.ID, provName, provLastName, provCode, _provider.RequireGrading, UserSettings.NameDisplayFormat, true);
                ProviderField.Value = provCode;
                // The grading requirement is shown as the enum's description text, not its raw
                // value.
                ProviderRequireGradingField.Text = WebFormat.GetEnumDescription(_provider.RequireGrading);

                // Fill in the patients values
                PatientListMask.Controls.Add(new LiteralControl(evalObj._PatientList.Count > 0 ? "Unselect 'General Evaluation' checkbox<br />to view patients/treatments picked for evaluation." : "No patients were chosen to evaluate."));
                NewBtn.Text = "New\nEvaluation";
                DateTimeServer dtServer = new DateTimeServer();
                // Both "My Evaluations" captions carry the server's current date, formatted "MMM
                // dd, yyyy" and upper-cased. EvaluationClick queries the evaluations for that same
                // server date in "dd-MMM-yyyy" form.
                ExistBtn.Text = "My Evaluations\n" + dtServer.DateTimeNow().ToString("MMM dd, yyyy").ToUpper();
                GeneralBtn.Text = "My Evaluations\n" + dtServer.DateTimeNow().ToString("MMM dd, yyyy").ToUpper();
                GeneralBtn.OnClientClick = "ShowLeftPanel('GeneralList'); return false;";
                CumlBtn.Text = "Cumulative\nEvaluation";
                // Before the cumulative panel opens, its indicator is checked against the hidden
                // cumulative add button.
                CumlBtn.OnClientClick = "CheckCumulativeTxIndicator('" + AddCumlBtn.ClientID + "'); ShowLeftPanel('CumulativeList'); return false;";

                // Initialize Start button
                NewBtn.OnClientClick = "CheckNewTxIndicator('" + AddNewBtn.ClientID + "'); ShowLeftPanel('TemplateList'); return false;";

                // Changing discipline selects that discipline's default template through the
                // client map that is filled in below.
                DisciplineField.Attributes.Add("onchange", "SelectDefaultTemplate(this.value, '" + AddNewBtn.ClientID + "');");

                // patients maps a running index to a patient id, treatments maps a running index
                // to a "Type_ID_Treatment" key, and map maps a discipline id to its default
                // template id.
                funcJS += " var patients = new Array(); \n";
                funcJS += " var treatments = new Array(); \n";
                funcJS += " var map = new Array(); \n";

                // Setup Patients and Treatments
                int patientIndex = 0;
                int treatmentIndex = 0;
                foreach (Patient pt in evalObj._PatientList)
                {
                    // CheckPatientSelected can only return true in the Back, Next and Stay modes.
                    // With no Mode at all, the first entry to the page, every patient starts
                    // selected.
                    var isSelected = CheckPatientSelected(pt.ID) || Mode == "";
                    // Processed patients get a visible "evaluated" marker panel. The flag comes
                    // from the "Eval_ProcessedPatients" session list.
                    var processed = CheckPatientProcessed(pt.ID);

                    if (isSelected)
                        newPatients += (newPatients != "" ? "," : "") + pt.ID.ToString();

                    var trxList = evalObj.GetTrxList(pt.ID);
                    
                    var divPatient = new Panel() { CssClass = "ListRow" };
                    divPatient.Attributes.Add("id", "PatientRow_" + pt.ID.ToString());

                    var divPatientDetail = new Panel() { CssClass = "Eval_PatientClickArea" };
                    // Clicking anywhere in the patient's detail area resets the grading choice and
                    // selects that patient on the client.
                    divPatientDetail.Attributes.Add("onclick", "ResetSelection('" + Grading.ClientID + "','" + GeneralGrading.ClientID + "','" + CumulativeGrading.ClientID + "'); SelectPatient(" + pt.ID.ToString() + ");");
                    
                    divPatient.Controls.Add(divPatientDetail);

                    var fn = pt.FirstName;
                    var ln = pt.LastName;
                    var gender = pt.Gender;
                    // Gender and age are concatenated. Only an empty gender with age 0 gives "0",
                    // which is blanked. For example, "M" and 34 give "M34", and "" and 34 give
                    // "34".
                    var info = (gender + pt.Age.ToString()) == "0" ? "" : (pt.Gender + pt.Age.ToString());
                    // The display name is trimmed to 20 characters, in the user's chosen name
                    // order.
                    var patientName = FormatService.GetTrimmedShortName(fn, ln, info, 20, UserSettings.NameDisplayFormat);

                    var divPatientName = new Panel() { CssClass = "Eval_PatientName" };
                    divPatientName.Controls.Add(new LiteralControl(patientName));
                    var divPatientChart = new Panel() { CssClass = "Eval_PatientChart" };
                    // The chart number is trimmed to 10 characters.
                    divPatientChart.Controls.Add(new LiteralControl(WebString.Trim(pt.Chart, 10, 1)));
                    var divPatientTxCount = new Label() { CssClass = "Eval_PatientTxCount" };
                    // The label id TxCount_<patient id> matches the patient id passed in the
                    // UpdateTxCount calls on that patient's treatment checkboxes.
                    divPatientTxCount.Attributes.Add("id", "TxCount_" + pt.ID.ToString());
                    var divPatientCheckBox = new Panel() { CssClass = "Eval_PatientCheckBox" };
                    var divPatientEvaluated = new Panel() { CssClass = "Eval_PatientEvaluated", Visible = processed };
                    // The server id is "<patient id>_Patients", and the rendered input carries the
                    // patient id as its value, written in invariant culture.
                    var checkPatient = new CheckBox()
                    {
                        ID = pt.ID + "_" + "Patients"
                    };
                    checkPatient.Attributes.Add("id", "PatientCheckBox_" + pt.ID.ToString());
                    checkPatient.InputAttributes.Add("value", pt.ID.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    checkPatient.Checked = isSelected;
                    checkPatient.CssClass = "CheckBox";
                    // When settings disable the patient checkbox, a static checked or unchecked
                    // image is shown instead. The selection then travels in the "Patients" hidden
                    // field added after the loop.
                    checkPatient.Enabled = Settings.General.Eval.IsPtCheckboxEnabled;
                    var imgPatient = new Image()
                    {
                        ImageUrl = isSelected ? "~/images/IconCheckBoxChecked.png" : "~/images/IconCheckBox.png"
                    };

                    if (Settings.General.Eval.IsPtCheckboxEnabled)
                        divPatientCheckBox.Controls.Add(checkPatient);
                    else
                        divPatientCheckBox.Controls.Add(imgPatient);

                    divPatientDetail.Controls.Add(divPatientName);
                    divPatientDetail.Controls.Add(divPatientChart);
                    divPatientDetail.Controls.Add(divPatientTxCount);
                    divPatientDetail.Controls.Add(divPatientEvaluated);
                    divPatient.Controls.Add(divPatientCheckBox);

                    // The treatment box id PatientTreatments_<patient id> pairs it with the
                    // PatientRow_<patient id> row added just before it. Both go straight into the
                    // scroll container as siblings.
                    var divPatientTx = new Panel();
                    divPatientTx.Attributes.Add("id", "PatientTreatments_" + pt.ID.ToString());
                    divPatientTx.CssClass = "Eval_PatientTreatmentBox";

                    PatientListScroll.Controls.Add(divPatient);
                    PatientListScroll.Controls.Add(divPatientTx);

                    // patientTreCount counts this patient's selected treatments, which is the
                    // number shown in the TxCount label. numberOfTreatments counts the gradable
                    // ones and decides whether "No treatments..." is shown.
                    var patientTreCount = 0;
                    var numberOfTreatments = 0;

                    foreach (var tx in trxList)
                    {
                        // Treatments whose procedure does not require grading are skipped
                        // entirely: they get no row, no script entry and no index. So
                        // treatmentIndex counts only gradable treatments.
                        if (tx.Procedure.RequireGrading)
                        {
                            funcJS += "treatments[" + treatmentIndex.ToString() + "] = '" + tx.Type + "_" + tx.ID + "_" + tx.Treatment + "'; \n";

                            // Outside the Back, Next and Stay modes CheckTreatmentSelected returns
                            // true, so every gradable treatment starts checked.
                            var isTxSelected = CheckTreatmentSelected(tx.Type, tx.ID, tx.Treatment);
                            var processedTransaction = CheckTreatmentProcessed(tx.Type, tx.ID, tx.Treatment);

                            treatmentIndex++;
                            numberOfTreatments++;

                            if (isTxSelected)
                            {
                                // The selection key joins type, id and treatment. For example,
                                // type 1, id 200, treatment 3 gives "1_200_3", and later keys are
                                // appended after a comma.
                                var newTx = tx.Type + "_" + tx.ID + "_" + tx.Treatment;

                                newTreatments += (newTreatments == "" ? newTx : "," + newTx);
                                patientTreCount++;
                            }

                            var divPatientTxRow = new Panel() { CssClass = "Eval_PatientTreatmentRow" };
                            {
                                divPatientTxRow.Attributes.Add("id", "PtTxRow_" + tx.Type + "_" + tx.ID + "_" + tx.Treatment);
                            }
                            var divPatientTxCheckBox = new Panel() { CssClass = "Eval_PatientTreatmentCheckBox" };
                            {
                                var check = new CheckBox
                                {
                                    ID              = tx.Type + "_" + tx.ID + "_" + tx.Treatment + "_Treatments"
                                };
                                // The checkbox value is the same "Type_ID_Treatment" key that the
                                // session lists and script arrays use. Its server id adds the
                                // "_Treatments" suffix.
                                check.InputAttributes.Add("value", tx.Type + "_" + tx.ID + "_" + tx.Treatment);
                                check.Checked = isTxSelected;
                                check.CssClass = "CheckBox";
                                // Each click passes the owning patient id and the new checked
                                // state, so the patient's TxCount can follow the selection on the
                                // client.
                                check.Attributes.Add("onclick", "UpdateTxCount(" + pt.ID.ToString() + ",this.checked)");
                                check.Enabled = Settings.General.Eval.IsTxCheckboxEnabled;

                                var img = new Image()
                                {
                                    ImageUrl = isTxSelected ? "~/images/IconCheckBoxChecked.png" : "~/images/IconCheckBox.png",
                                };

                                var divPatientTxEvaluated = new Panel() { CssClass = "Eval_PatientTreatmentEvaluated", Visible = processedTransaction };

                                if (Settings.General.Eval.IsTxCheckboxEnabled)
                                    divPatientTxCheckBox.Controls.Add(check);
                                else
                                    divPatientTxCheckBox.Controls.Add(img);

                                string sProcCode = tx.Procedure.ID + " - " + tx.Procedure.Description;
                                // The description is "<procedure id> - <description>", trimmed to
                                // 18 characters. When Additional is present, "(Additional)" is
                                // handed to the trim as a separate suffix.
                                sProcCode = tx.Additional != "" ? WebString.Trim(sProcCode, "(" + tx.Additional + ")", 18, 1) : WebString.Trim(sProcCode, 18, 1);
                                // The provider code is trimmed to 11 characters for the narrow
                                // column.
                                string sProvCode = WebString.Trim(tx.Provider.Code, 11, 1);

                                var divPatientTxDesc = new Panel() { CssClass = "Eval_PatientTreatmentDescription" };
                                divPatientTxDesc.Controls.Add(new LiteralControl(sProcCode));

                                var divPatientTxProv = new Panel() { CssClass = "Eval_PatientTreatmentProviderCode" };
                                divPatientTxProv.Controls.Add(new LiteralControl(sProvCode));

                                var divPatientTxStatus = new Panel() { CssClass = "Eval_PatientTreatmentStatus" };
                                divPatientTxStatus.Controls.Add(new LiteralControl(tx.Status));

                                var divPatientTxSite = new Panel() { CssClass = "Eval_PatientTreatmentSite" };
                                // When Site and Site2 are both filled and differ, the rows sharing
                                // this ChartTrx are counted. Site is shown for a count of 1 or 2,
                                // and for any other count the cell stays empty. In all other cases
                                // Site is shown as is.
                                if (tx.Site != tx.Site2 && tx.Site != "" && tx.Site2 != "")
                                {
                                    var count = trxList.Count(t => t.ChartTrx == tx.ChartTrx);
                                    if (count == 1)
                                    {
                                        divPatientTxSite.Controls.Add(new LiteralControl(tx.Site));
                                    }
                                    else if (count == 2)
                                    {
                                        divPatientTxSite.Controls.Add(new LiteralControl(tx.Site));
                                    }
                                }
                                else
                                {
                                    divPatientTxSite.Controls.Add(new LiteralControl(tx.Site));
                                }

                                divPatientTxRow.Controls.Add(divPatientTxCheckBox);
                                divPatientTxRow.Controls.Add(divPatientTxDesc);
                                divPatientTxRow.Controls.Add(divPatientTxProv);
                                divPatientTxRow.Controls.Add(divPatientTxStatus);
                                divPatientTxRow.Controls.Add(divPatientTxSite);
                                divPatientTxRow.Controls.Add(divPatientTxEvaluated);
                            }

                            divPatientTx.Controls.Add(divPatientTxRow);
                        }
                    }

                    // A patient without any gradable treatment gets a placeholder row, so the
                    // expanded box is never empty.
                    if (numberOfTreatments == 0)
                    {
                        var divPatientTreatmentEmpty = new Panel() { CssClass = "Eval_PatientTreatmentEmpty" };
                        divPatientTreatmentEmpty.Controls.Add(new LiteralControl("No treatments..."));

                        divPatientTx.Controls.Add(divPatientTreatmentEmpty);
                    }

                    // Update Treatment count
                    divPatientTxCount.Controls.Add(new LiteralControl(patientTreCount.ToString(System.Globalization.CultureInfo.InvariantCulture)));

                    // firstPatientId keeps the first patient in list order. firstTreatmentPtId
                    // keeps the first patient with at least one selected treatment.
                    if (firstPatientId == 0)
                        firstPatientId = pt.ID;

                    if (firstTreatmentPtId == 0 && patientTreCount > 0)
                        firstTreatmentPtId = pt.ID;

                    // This records the patient GetCurrentPatient chose, whether or not that
                    // patient is processed. It is the first preference when onPageLoad picks a
                    // patient.
                    if (firstProcessedPatientId == 0 && curPatientId == pt.ID)
                        firstProcessedPatientId = pt.ID;

                    // patients[i] holds the patient ids in the same order as the rendered rows.
                    funcJS += " patients[" + patientIndex + "] = " + pt.ID + "; \n";
                   
                    patientIndex += 1;
                }

                // Adds selected patients to a hidden field
                if (!Settings.General.Eval.IsPtCheckboxEnabled)
                {
                    // Only when patient checkboxes are not rendered is the computed selection
                    // placed in a hidden field with ID "Patients".
                    var newPatientsField = new HiddenField { ID = "Patients", Value = newPatients };
                    Form.Controls.Add(newPatientsField);
                }

                // Add selected treatment info
                if (!Settings.General.Eval.IsTxCheckboxEnabled)
                {
                    // The treatment keys go into a hidden field with ID "Treatments" under the
                    // same rule, when treatment checkboxes are turned off.
                    var newTreatmentsField = new HiddenField { ID = "Treatments", Value = newTreatments };
                    Form.Controls.Add(newTreatmentsField);
                }
                
                // Fill in Disciplines
                var instructor = _gr.GetInstructorDetail(((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUser).Id);
                // The disciplines offered depend on the provider's year.
                var discList = evalObj.GetEvalDisciplList(_provider.Year);
                bool foundDefDiscipline = false;
                foreach (var discp in discList)
                {
                    // HtmlDecode of null returns null, so the ?? keeps discID a string for the
                    // Trim comparisons below. The displayed text is "<id> - <description>".
                    string discID = HttpUtility.HtmlDecode(discp.ID) ?? "";
                    string discDesc = HttpUtility.HtmlDecode(discp.ID) + " - " + HttpUtility.HtmlDecode(discp.Description);
                    string discDefTemp = HttpUtility.HtmlDecode(discp.DefaultTemplate);

                    ListItem discItem = new ListItem();
                    discItem.Value = discID;
                    discItem.Text = discDesc;

                    // Set default discipline
                    if (!foundDefDiscipline && ((DisciplineId.Trim() == "" && discID.Trim() == UserSettings.Discipline.Trim()) || DisciplineId.Trim() == discID.Trim()))
                    {
                        // Check if the form exists and is viewable
                        if (_gr.GetEvalTemplateDetail(discDefTemp, Convert.ToInt32(instructor.Level)).HasAccess)
                        {
                            // A discipline is preselected when no Disc query value was given and
                            // it equals the user's default discipline, or when it equals the Disc
                            // value. Only the first match whose default template the instructor
                            // can open is taken. For example, with Disc absent and the user
                            // default "D1", item "D1" is selected and its template becomes the
                            // auto-selected one.
                            discItem.Selected = true;
                            foundDefDiscipline = true;
                            autoSelectTemplate = discDefTemp;
                        }                            
                    }

                    // Add discipline to the drop down list
                    DisciplineField.Items.Add(discItem);

                    // Add client script for auto selection template
                    funcJS += " map['" + WebString.JSSafeString(discID) + "'] = '" + discDefTemp + "'; \n";
                }
                // GetDefault returns '' for a discipline without an entry, so
                // SelectDefaultTemplate never receives undefined.
                funcJS += " function GetDefault(value) { var defaultValue = map[value]; if(defaultValue == undefined) {defaultValue = '';} return defaultValue; } \n";

                // Filling in the template List

                funcJS = funcJS + "var NewTxList = new Array(); \n";

                // Holds the SelectTemplate call that onPageLoad runs after the patient or
                // general-mode call.
                string templateFunc = "";

                var templList = evalObj.GetEvalTemplateList(Convert.ToInt32(instructor.Level));
                foreach (var templ in templList)
                {
                    string newTx = "";
                    string graTx = "";

                    string tempId = HttpUtility.HtmlDecode(templ.ID);
                    foreach (TRX tx in evalObj._TRXList)
                    {
                        // A result of 0 puts the treatment in the template's "new" list and 1 puts
                        // it in its "graded" list. Any other value leaves it out of both.
                        int graded = _gr.ValidateTemplateTreatment(tempId, tx.Type, tx.ID, tx.Treatment);

                        var txId = tx.Type + "_" + tx.ID + "_" + tx.Treatment;

                        if (graded == 0)
                        {
                            newTx += (newTx == "" ? txId : "," + txId);
                        }
                        else if (graded == 1)
                        {
                            graTx += (graTx == "" ? txId : "," + txId);
                        }
                    }
                    // NewTxList[template id] is a two-element array [new keys, graded keys]. For
                    // example, ['1_200_3','1_201_1'] means 1_200_3 can still be graded with this
                    // template and 1_201_1 already has been.
                    funcJS += "NewTxList['" + WebString.JSSafeString(tempId.Trim()) + "'] = ['" + newTx + "','" + graTx + "']; \n";

                    var divTemplate = new Panel();
                    {
                        divTemplate.CssClass = "ListRow";
                        divTemplate.Attributes.Add("id", "Template_" + templ.ID);
                        // Each template row selects its decoded template id and passes the Add New
                        // button's client id.
                        divTemplate.Attributes.Add("onclick", "SelectTemplate('" + tempId + "', '" + AddNewBtn.ClientID + "')");
                    }
                    TemplateListScroll.Controls.Add(divTemplate);
                    {
                        var divTemplateCode = new Panel();
                        {
                            divTemplateCode.CssClass = "Eval_TemplateCode";
                            divTemplateCode.Controls.Add(new LiteralControl(templ.ID));
                        }
                        divTemplate.Controls.Add(divTemplateCode);
                        {
                            var divTemplateTitle = new Panel();
                            {
                                divTemplateTitle.CssClass = "Eval_TemplateDescription";
                                // The template description is trimmed to 35 characters.
                                divTemplateTitle.Controls.Add(new LiteralControl(WebString.Trim(templ.Description, 35, 1)));
                            }
                            divTemplate.Controls.Add(divTemplateTitle);
                        }

                        // Auto-selection precedence: a Temp query match replaces anything chosen
                        // before, even a discipline default and even when it comes later in the
                        // loop. Otherwise the discipline default set above stands. Failing both,
                        // the first template flagged IsDefaultSessional is used.
                        if (TemplateId == tempId)
                            autoSelectTemplate = TemplateId;
                        else if (autoSelectTemplate == "" && templ.IsDefaultSessional)
                            autoSelectTemplate = tempId;
                    }
                }

                // Tick the general evaluation check box if the user is arrived directly from the patient page
                string clientFunc;
                // General mode is used when there is no current patient or no patient at all. With
                // an empty patient list the checkbox is also disabled, so the user cannot leave
                // general mode.
                if (curPatientId == 0 || evalObj._PatientList.Count < 1)
                {
                    GeneralEvaluation.Checked = true;
                    PatientListMask.Style.Add(HtmlTextWriterStyle.Display, "block");
                    if (evalObj._PatientList.Count < 1)
                        GeneralEvaluation.Enabled = false;
                    clientFunc = "CheckGeneralEvalMode(); DisableCumulativeButton(); RefreshEvaluationList(); ";
                }
                else
                {
                    GeneralEvaluation.Checked = false;
                    PatientListMask.Style.Add(HtmlTextWriterStyle.Display, "none");

                    // In patient mode, onPageLoad selects the current patient first, then the
                    // first patient with selected treatments, then simply the first patient.
                    if (firstProcessedPatientId != 0)
                        clientFunc = "UncheckGeneralEvalMode(); SelectPatient(" + firstProcessedPatientId + ");";
                    else if (firstTreatmentPtId != 0)
                        clientFunc = "UncheckGeneralEvalMode(); SelectPatient(" + firstTreatmentPtId + ");";
                    else if (firstPatientId != 0)
                        clientFunc = "UncheckGeneralEvalMode(); SelectPatient(" + firstPatientId + ");";
                    else
                        clientFunc = "CheckGeneralEvalMode(); RefreshEvaluationList(); ";
                }
                // Without any template to auto-select, the Add New button is rendered disabled.
                if (autoSelectTemplate != "")
                {
                    templateFunc = "SelectTemplate('" + autoSelectTemplate + "', '" + AddNewBtn.ClientID + "');";
                }
                else
                {
                    AddNewBtn.Attributes.Add("disabled", "disabled");
                }

                // onPageLoad runs on DOMContentLoaded, so the patient and template calls happen
                // after the markup built above exists on the client.
                funcJS += "\r\n                function onPageLoad() {\r\n                    " + clientFunc +
                          "\r\n                    " + templateFunc +
                          "\r\n                }\r\n                document.addEventListener('DOMContentLoaded', onPageLoad, false);";

                // With no templates for this instructor level, the list shows a single "There are
                // no forms" row.
                if (templList.Count == 0)
                {
                    var divEmptyList = new Panel();
                    divEmptyList.CssClass = "EmptyList";
                    divEmptyList.Controls.Add(new LiteralControl("There are no forms"));
                    TemplateListScroll.Controls.Add(divEmptyList);
                }

                // Outside general mode, a warning is shown when the loaded treatments belong to
                // more than one provider, or to a provider other than the one resolved above.
                if (evalObj._ProviderList.Count > 0 && !GeneralEvaluation.Checked)
                {
                    if (evalObj._ProviderList.Count > 1 || _provider.ID != evalObj._ProviderList[0].ID)
                    {
                        funcJS += "doAlert('Warning: Some of the treatments are for different providers!'); \n";
                    }
                }
            }

            // Registered on every request under the key "StartupJS". On an async postback funcJS
            // is still empty, so only empty script tags are emitted.
            Page.ClientScript.RegisterClientScriptBlock(GetType(), 
                                                        "StartupJS",
                                                        "<script type=\"text/javascript\" language=\"javascript\">" + funcJS + "</script>");
        }

        /// <summary>
        /// Reads "Eval_ProcessedPatients", drops empty entries and compares the trimmed entries
        /// with the id in invariant form. For example, "5, 7" returns true for 7.
        /// </summary>
        protected bool CheckPatientProcessed(int patientId)
        {
            var processedPatients = WebSession.GetSession("Eval_ProcessedPatients");
            var arrProcessedPatients = processedPatients.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            return arrProcessedPatients.Any(row => row.Trim() == patientId.ToString(System.Globalization.CultureInfo.InvariantCulture).Trim());
        }

        /// <summary>
        /// Only the Back, Next and Stay modes consult "Eval_SelectedPatients". Any other mode
        /// returns false, and Page_Load then treats an empty Mode as "select all".
        /// </summary>
        protected bool CheckPatientSelected(int patientId)
        {
            var result = false;

            // Check the session to see if the patient was selected
            if (Mode == "Back" || Mode == "Next" || Mode == "Stay")
            {
                var selectedPatients = WebSession.GetSession("Eval_SelectedPatients");
                var arrSelectedPatients = selectedPatients.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                if (arrSelectedPatients.Any(row => row.Trim() == patientId.ToString(System.Globalization.CultureInfo.InvariantCulture).Trim()))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Matches the trimmed entries of "Eval_ProcessedTreatments" against the
        /// "Type_ID_Treatment" key. Unlike the selected check, this does not depend on Mode.
        /// </summary>
        protected bool CheckTreatmentProcessed(int type, int id, int treatment)
        {
            var processedTransactions       = WebSession.GetSession("Eval_ProcessedTreatments");
            var arrProcessedTransactions    = processedTransactions.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            return arrProcessedTransactions.Any(row => row.Trim() == type + "_" + id + "_" + treatment);
        }

        /// <summary>
        /// In the Back, Next and Stay modes a treatment is selected only if its key is in
        /// "Eval_SelectedTreatments". In every other mode it returns true.
        /// </summary>
        protected bool CheckTreatmentSelected(int type, int id, int treatment)
        {
            var result = false;

            // Check the session to see if the treatment was selected (default is true)
            if (Mode == "Back" || Mode == "Next" || Mode == "Stay")
            {
                var selectedTransactions = WebSession.GetSession("Eval_SelectedTreatments");
                var arrSelectedTransactions = selectedTransactions.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                if (arrSelectedTransactions.Any(row => row.Trim() == type + "_" + id + "_" + treatment))
                {
                    result = true;
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Starts from the "Eval_CurrentPatient" session value, or 0 if it is missing or not
        /// numeric. With no Mode it becomes the first selected patient, or else the first loaded
        /// patient. In Next mode it moves to the next selected patient, wrapping around. Back, Stay
        /// and any other mode keep the session value. For example, with selected "4,9,12": current
        /// 9 gives 12, and current 12 gives 4.
        /// </summary>
        protected int GetCurrentPatient(List<Patient> patients)
        {
            var result = 0;

            var addPatientIds = new List<int>();
            var selectedPatientIds = WebSession.GetSession("Eval_SelectedPatients");
            // Selected ids are parsed one by one, and entries that are not numeric are skipped.
            // int.Parse accepts the surrounding spaces left after splitting on commas.
            if (selectedPatientIds != null && selectedPatientIds.ToString().Trim() != "")
            {
                var patIds = selectedPatientIds.ToString().Trim().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var sPtId in patIds)
                {
                    try
                    {
                        var ptId = int.Parse(sPtId);
                        addPatientIds.Add(ptId);
                    }
                    catch (FormatException) { }
                }
            }
            var newPatientIds = patients.Select(pt => pt.ID).ToList();
            var pref = WebSession.GetSession("Eval_CurrentPatient");
            if (pref != null && pref.ToString().Trim() != "")
            {
                try
                {
                    // A current-patient value that is not numeric falls back to 0.
                    result = int.Parse(pref.ToString());
                }
                catch (FormatException) { result = 0; }
            }

            if (Mode == "") // Default
            {
                if (addPatientIds.Count > 0)
                {
                    result = addPatientIds[0];
                }
                else if (newPatientIds.Count > 0)
                {
                    result = newPatientIds[0];
                }
            }
            else if (Mode == "Next")
            {
                // Next mode only moves when a current patient exists and there is a selection to
                // move through. Otherwise the session value is returned unchanged.
                if (result != 0 && addPatientIds.Count > 0)
                {
                    if (addPatientIds.Contains(result))
                    {
                        for (int i = 0; i < addPatientIds.Count; i++)
                        {
                            var currPatId = addPatientIds[i];

                            var lastPatient = (i == addPatientIds.Count - 1);

                            if (currPatId == result)
                            {
                                result = lastPatient ? addPatientIds[0] : addPatientIds[i + 1];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // When the current patient is not in the selection, the loaded patients
                        // are walked in order for the first selected patient after it. For
                        // example, with patients [3,4,9], selection [4,9] and current 3, the
                        // result is 4. If nothing follows, or the current patient is not loaded at
                        // all, the first selected id is used.
                        var foundCurrent = false;
                        var foundAdd = false;
                        foreach (var newPatId in newPatientIds)
                        {
                            if (foundCurrent && addPatientIds.Contains(newPatId))
                            {
                                foundAdd = true;
                                result = newPatId;
                                break;
                            }

                            if (newPatId == result)
                            {
                                foundCurrent = true;
                            }
                        }

                        if (!foundAdd)
                        {
                            result = addPatientIds[0];
                        }
                    }
                }
            }

            return result;
        }

        #region Properties

        /// <summary>
        /// ProvID is Base64-decoded and parsed. A missing or non-numeric value gives 0, which
        /// Page_Load treats as "no provider id".
        /// </summary>
        protected int ProvId
        {
            get
            {
                var encodedProvId = EncodedProvId;
                if (encodedProvId == "")
                    return 0;
                else
                {
                    var provId = WebString.Base64Decode(encodedProvId);
                    try
                    {
                        return int.Parse(provId);
                    }
                    catch (FormatException)
                    {
                        return 0;
                    }
                }
            }
        }

        protected string ProvCode
        {
            get
            {
                var encodedProvCode = EncodedProvCode;
                if (encodedProvCode == "")
                    return "";
                else
                {
                    // If the decoded text equals the raw value, decoding is tried again with
                    // spaces turned back into '+'. Query-string decoding turns a '+' from Base64
                    // text into a space.
                    var sProvCode = WebString.Base64Decode(encodedProvCode);
                    if (sProvCode == encodedProvCode)
                        sProvCode = WebString.Base64Decode(encodedProvCode.Replace(" ", "+"));
                    return sProvCode;
                }
            }
        }

        protected int PatId
        {
            get
            {
                // PatID is decoded the same way as ProvID. Both 0 and an unreadable value mean "no
                // patient from the query".
                var encodedPatId = EncodedPatId;
                if (encodedPatId == "")
                    return 0;
                else
                {
                    var patId = WebString.Base64Decode(encodedPatId);
                    try
                    {
                        return int.Parse(patId);
                    }
                    catch (FormatException)
                    {
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// The Encoded* properties return the raw query values, or "" when the key is absent. They
        /// are used to test for presence and to pass PatID on unchanged.
        /// </summary>
        protected string EncodedProvId
        {
            get
            {
                var provId = Request.QueryString["ProvID"];
                return provId == null ? "" : provId.ToString();
            }
        }

        protected string EncodedProvCode
        {
            get
            {
                var provCode = Request.QueryString["ProvCode"];
                return provCode == null ? "" : provCode.ToString();
            }
        }

        protected string EncodedPatId
        {
            get
            {
                var patId = Request.QueryString["PatID"];
                return patId == null ? "" : patId.ToString();
            }
        }

        /// <summary>
        /// Temp, Disc and Mode are Base64-decoded here. Each returns "" when absent, and an empty
        /// Mode is what Page_Load and GetCurrentPatient treat as the default first entry.
        /// </summary>
        protected string TemplateId
        {
            get
            {
                var templId = Request.QueryString["Temp"];
                return templId == null ? "" : WebString.Base64Decode(templId.ToString());
            }
        }

        protected string DisciplineId
        {
            get
            {
                var discId = Request.QueryString["Disc"];
                return discId == null ? "" : WebString.Base64Decode(discId.ToString());
            }
        }

        protected string Mode
        {
            get
            {
                var mode = Request.QueryString["Mode"];
                return mode == null ? "" : WebString.Base64Decode(mode.ToString());
            }
        }

        /// <summary>
        /// Without a stored "ReturnPage" the site's default page is used. Otherwise PageRefresh is
        /// forced to 1. For example, "list.aspx?x=1" becomes "list.aspx?x=1&amp;PageRefresh=1", and
        /// "list.aspx?PageRefresh=0" becomes "list.aspx?PageRefresh=1".
        /// </summary>
        public string ReturnPage
        {
            get
            {
                FPSession gfPSess = new FPSession();

                var retPage = gfPSess.GetSession("ReturnPage");
                if (retPage == null || retPage.ToString() == "")
                    return ResolveClientUrl("~/default.aspx");
                else
                {
                    var result = retPage;

                    if (result.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                    {
                        result = result.Replace("PageRefresh=0", "PageRefresh=1");
                    }
                    else if (result.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                    {
                        result += (result.IndexOf("?", StringComparison.Ordinal) == -1 ? "?" : "&") + "PageRefresh=1";
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Unlike the other ids, "Code" is read as a plain integer without Base64. A missing or
        /// non-numeric value gives 0, meaning "use the session treatment list".
        /// </summary>
        protected int ChartTrx
        {
            get
            {
                var trx = Request.QueryString["Code"];
                if (trx == null)
                    return 0;
                else
                {
                    try
                    {
                        return int.Parse(trx.ToString());
                    }
                    catch (FormatException)
                    {
                        return 0;
                    }
                }
            }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Renders the three lists of existing evaluations for the provider code in ProviderField
        /// and the patient in PatientField, all for the server's current date. It registers script
        /// that fills ExistingTxList and CumulativeTxList, then chooses which left panel to open.
        /// </summary>
        protected void EvaluationClick(object sender, EventArgs e)
        {
            var providerCode = ProviderField.Value;
            int evalCount = 0;
            int generalEvalCount = 0;
            int cumulativeEvalCount = 0;

            DateTimeServer dtServer = new DateTimeServer();
            // The same date string is passed as both date arguments of each evaluation query
            // below.
            string evalDate = dtServer.DateTimeNow().ToString("dd-MMM-yyyy").ToUpper();

            var funcJS = "";
            // The IScroll containers are addressed by their full client ids, including the
            // enclosing containers' prefixes.
            funcJS += "var ExistingScroll = new IScroll('#iPadBody_WindowBody_ExistingListBody', { onScrollEnd: CheckExistingScrollPos }); \n";
            funcJS += "var GeneralScroll = new IScroll('#iPadBody_WindowBody_GeneralListBody', { onScrollEnd: CheckGeneralScrollPos }); \n";
            funcJS += "var CumulativeScroll = new IScroll('#iPadBody_WindowBody_CumulativeListBody', { onScrollEnd: CheckCumulativeScrollPos }); \n";
            funcJS += "var ExistingTxList = new Array(); \n";
            funcJS += "var CumulativeTxList = new Array(); \n";

            var evalObj = new Evaluation();
            // The treatment list comes only from the session, which Page_Load and ProcessSubmit
            // keep up to date. Here empty entries are dropped before parsing.
            var treatmentIds = WebSession.GetSession("Eval_Treatments");
            if (treatmentIds != "")
            {
                var eacTreatmentIds = treatmentIds.Trim().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var eacTrxId in eacTreatmentIds)
                {
                    try
                    {
                        int trxId = int.Parse(eacTrxId.Trim());
                        evalObj.AddTreatment(trxId);
                    }
                    catch (FormatException) { }
                }
            }
            // PatientId is 0 when the hidden field is not numeric. The query below then passes -1
            // as its patient argument.
            var trxList = evalObj.GetTreatments(PatientId);

            var instructor = _gr.GetInstructorDetail(((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUser).Id);
            var dataSet = _gr.GetEvaluationList(providerCode, ((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUser).Id, PatientId == 0 ? -1 : PatientId, "", "", 2, 1, 1, 1, 2, 0, evalDate, evalDate, 0, Convert.ToInt32(instructor.Level), 100, 1);
            // Existing evaluation rows are read from the second table of the result.
            DataTable dataTable = dataSet.Tables[1];
            if (dataTable.Rows.Count > 0)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    // The grading id keys ExistingTxList and the EvalRow_ and EvalRowDetail_
                    // element ids.
                    var gradingId = int.Parse(row["Grading"].ToString());
                    var gradingStr = gradingId.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    var template = row["Template"].ToString();
                    var txList = "";
                    var gradedTxList = "";

                    var access = row["Access"].ToString().Trim();

                    foreach (TRX tx in trxList)
                    {
                        // As with templates, a result of 0 lists the treatment as still gradable
                        // on this evaluation, 1 lists it as already graded, and any other value
                        // leaves it out.
                        var graded = _gr.ValidateEvalTreatment(gradingId, tx.Type, tx.ID, tx.Treatment);
                        var TrxID = tx.Type + "_" + tx.ID + "_" + tx.Treatment;

                        if (graded == 0)
                        {
                            txList += (txList == "" ? TrxID : "," + TrxID);
                        }
                        else if (graded == 1)
                        {
                            gradedTxList += (gradedTxList == "" ? TrxID : "," + TrxID);
                        }
                    }
                    funcJS += "ExistingTxList[" + gradingId + "] = ['" + txList + "','" + gradedTxList + "']; \n";

                    var divEvalRow = new Panel() { CssClass = "ListRow" };
                    {
                        divEvalRow.Attributes.Add("id", "EvalRow_" + gradingId);
                        // The Access column is inserted unquoted as the second SelectEval
                        // argument, and it is also kept in the accessgrading attribute.
                        divEvalRow.Attributes.Add("onclick", "SelectEval(" + gradingId + ", " + access + ");");
                        divEvalRow.Attributes.Add("accessgrading", access);
                    }
                    ExistingListScroll.Controls.Add(divEvalRow);
                    {
                        var divEvalCode = new Panel() { CssClass = "Eval_ExistingList_Code" };
                        divEvalCode.Controls.Add(new LiteralControl(template));
                        divEvalRow.Controls.Add(divEvalCode);

                        var divEvalGrade = new Panel() { CssClass = "Eval_ExistingList_Grade" };
                        divEvalGrade.Controls.Add(new LiteralControl(gradingStr));
                        divEvalRow.Controls.Add(divEvalGrade);

                        var divEvalDetail = new Panel() { CssClass = "Eval_ExistingTreatmentBox" };
                        {
                            divEvalDetail.Attributes.Add("id", "EvalRowDetail_" + gradingId);
                        }
                        ExistingListScroll.Controls.Add(divEvalDetail);
                        {
                            // Fetch the evaluated treatment list per evaluation
                            var treatmentDataSet = _gr.GetEvaluatedTxList(gradingId);
                            var treatmentDataTable = treatmentDataSet.Tables[0];
                            if (treatmentDataTable.Rows.Count > 0)
                            {
                                foreach (DataRow tranRow in treatmentDataTable.Rows)
                                {
                                    var procCode = tranRow["Procedure"].ToString().Trim();
                                    var procName = tranRow["ProcDescription"].ToString().Trim();
                                    var procAdditional = tranRow["Additional"].ToString().Trim();
                                    var procDesc = procCode + " - " + procName;
                                    // Evaluated treatment descriptions are trimmed to 22
                                    // characters, with Additional handed to the trim as a "(...)"
                                    // suffix.
                                    procDesc = procAdditional != "" ? WebString.Trim(procDesc, "(" + procAdditional + ")", 22, 1) : WebString.Trim(procDesc, 22, 1);
                                    var producer = tranRow["Producer"].ToString().Trim();
                                    producer = WebString.Trim(producer, 11, 1);
                                    var status = tranRow["Status"].ToString().Trim();
                                    var site = tranRow["Site"].ToString().Trim();

                                    var highLight = tranRow["TrxGradeStatus"].ToString().Trim();

                                    var divTreatmentRow = new Panel() { CssClass = highLight == "1" ? "Eval_ExistingTreatmentRowHighlighted" : "Eval_ExistingTreatmentRow" };
                                    divEvalDetail.Controls.Add(divTreatmentRow);
                                    {
                                        var divTreatmentDescription = new Panel() { CssClass = "Eval_ExistingTreatmentDescription" };
                                        {
                                            divTreatmentDescription.Controls.Add(new LiteralControl(procDesc));
                                        }
                                        divTreatmentRow.Controls.Add(divTreatmentDescription);
                                        {
                                            var divTreatmentProviderCode = new Panel() { CssClass = "Eval_ExistingTreatmentProviderCode" };
                                            {
                                                divTreatmentProviderCode.Controls.Add(new LiteralControl(producer));
                                            }
                                            divTreatmentRow.Controls.Add(divTreatmentProviderCode);
                                        }
                                        {
                                            var divTreatmentStatus = new Panel() { CssClass = "Eval_ExistingTreatmentStatus" };
                                            {
                                                divTreatmentStatus.Controls.Add(new LiteralControl(status));
                                            }
                                            divTreatmentRow.Controls.Add(divTreatmentStatus);
                                        }
                                        {
                                            var divTreatmentSite = new Panel() { CssClass = "Eval_ExistingTreatmentSite" };
                                            {
                                                divTreatmentSite.Controls.Add(new LiteralControl(site));
                                            }
                                            divTreatmentRow.Controls.Add(divTreatmentSite);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An evaluation without evaluated treatments shows a fixed message
                                // row in place of the list.
                                var divNoTreatments = new Panel() { CssClass = "Eval_ExistingTreatmentEmpty" };
                                divNoTreatments.Controls.Add(new LiteralControl("No treatments have been evaluated on this form."));

                                divEvalDetail.Controls.Add(divNoTreatments);
                            }
                        }
                    }
                }
                // The number of rows decides whether the Existing button is enabled and whether
                // the existing panel can open.
                evalCount = dataTable.Rows.Count;
            }


            // Create the client-side array of evaluations
            // 1. General Evaluations
            dataSet = _gr.GetEvaluationList(providerCode, ((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUser).Id, 0, "", "", 1, 1, 1, 1, 2, 0, evalDate, evalDate, 0, Convert.ToInt32(instructor.Level), 100, 1);
            // General evaluations are read only when exactly two tables come back. Unlike the
            // existing list, these rows get no treatment detail.
            if (dataSet != null && dataSet.Tables.Count == 2)
            {
                DataTable genDataTable = dataSet.Tables[1];
                foreach (DataRow genRow in genDataTable.Rows)
                {
                    var gradingId = int.Parse(genRow["Grading"].ToString());
                    var gradingStr = gradingId.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    var template = genRow["Template"].ToString();

                    var access = genRow["Access"].ToString().Trim();

                    var divEvalRow = new Panel() { CssClass = "ListRow" };
                    {
                        divEvalRow.Attributes.Add("id", "GeneralRow_" + gradingId);
                        divEvalRow.Attributes.Add("onclick", "SelectGeneral(" + gradingId + ", " + access + ");");
                        divEvalRow.Attributes.Add("accessgrading", access);
                    }
                    
                    var divEvalCode = new Panel() { CssClass = "Eval_ExistingList_Code" };
                    {
                        divEvalCode.Controls.Add(new LiteralControl(template));
                        divEvalRow.Controls.Add(divEvalCode);
                    }

                    var divEvalGrade = new Panel() { CssClass = "Eval_ExistingList_Grade" };
                    {
                        divEvalGrade.Controls.Add(new LiteralControl(gradingStr));
                        divEvalRow.Controls.Add(divEvalGrade);
                    }
                    GeneralListScroll.Controls.Add(divEvalRow);
                }
                generalEvalCount = genDataTable.Rows.Count;
            }

            // 2. Cumulative Evaluations
            var cumulativeEvaluations = new List<CumulativeEvaluations>();
            // For each treatment, every grading linked to it is gathered. A grading seen before is
            // reused, so each grading appears once and collects all of its treatments.
            foreach (TRX tx in trxList)
            {
                var gradings = _gr.GetCumulativeGradingList(tx.Type, tx.ID, tx.Treatment, Convert.ToInt32(instructor.Level));
                foreach (var grad in gradings)
                {
                    var gradingId = grad.ID;

                    var cumulativeEvaluation = cumulativeEvaluations.FirstOrDefault(item => item.Grading == gradingId);
                    if (cumulativeEvaluation == null)
                    {
                        var instrFullName   = FormatService.GetTrimmedShortName(grad.Instructor.FirstName, 
                                                                                grad.Instructor.LastName, 
                                                                                35, 
                                                                                UserSettings.NameDisplayFormat);
                        var providerFullName    = FormatService.GetTrimmedShortName(grad.Provider.FirstName, 
                                                                                    grad.Provider.LastName, 
                                                                                    grad.Provider.Code,
                                                                                    35, 
                                                                                    UserSettings.NameDisplayFormat);
                        var heldForFullName = "";
                        if (grad.IsIncomplete)
                        {
                            heldForFullName = FormatService.GetTrimmedShortName(grad.HeldForUser.FirstName, 
                                                                                grad.HeldForUser.LastName, 
                                                                                35, 
                                                                                UserSettings.NameDisplayFormat);
                        }

                        // A blank discipline is shown as "None". HeldName is "No", or "Yes"
                        // followed by " - <name>" when an incomplete grading has a named holder.
                        cumulativeEvaluation = new CumulativeEvaluations()
                        {
                            Grading = grad.ID,
                            Template = grad.Template.ID,
                            Date = grad.Date,
                            Discipline = grad.Discipline.Trim() == "" ? "None" : grad.Discipline,
                            Order = grad.Order,
                            InstructorName = instrFullName,
                            ProviderName = providerFullName,
                            ProviderCode = grad.Provider.Code,
                            HeldName = (grad.IsIncomplete ? "Yes" + (heldForFullName == "" ? "" : " - " + heldForFullName): "No"),
                            HasAccess = grad.HasAccess
                        };
                        cumulativeEvaluations.Add(cumulativeEvaluation);

                        if (cumulativeEvaluations.Count > 1)
                        {
                            // The list is re-sorted after each new entry: by template (ordinal,
                            // ascending), then Order descending, then grading id descending. For
                            // example, T0 comes before T1, and within T1 order 2 comes before
                            // order 1.
                            cumulativeEvaluations.Sort((eval1, eval2) =>
                            {
                                int resultTemplate = string.CompareOrdinal(eval1.Template, eval2.Template);
                                int resultOrder = eval2.Order.CompareTo(eval1.Order);
                                int resultGrading = eval2.Grading.CompareTo(eval1.Grading);

                                return 
                                    resultTemplate == 0
                                    ? resultOrder == 0
                                        ? resultGrading
                                        : resultOrder
                                    : resultTemplate;
                            });
                        }
                    }
                    // A treatment is added to a grading only once, matched on type, id and
                    // treatment.
                    if (!cumulativeEvaluation.Treatments.Any(treatment => treatment.Type == tx.Type && treatment.ID == tx.ID && treatment.Treatment == tx.Treatment))
                    {
                        cumulativeEvaluation.Treatments.Add(tx);
                    }
                }
                // Counts grading links per treatment, so a grading shared by two treatments counts
                // twice. The value is only tested against zero.
                cumulativeEvalCount += gradings.Count;
            }
            cumulativeEvaluations.ForEach(cumlEval =>
            {
                var gradingId = cumlEval.Grading;
                // The keys are joined with commas. For example, two treatments give
                // "1_200_3,1_201_1".
                var txGradingIds = cumlEval.Treatments.Select(tx => tx.Type + "_" + tx.ID + "_" + tx.Treatment).Aggregate("", (current, txId) => current + (current == "" ? txId : "," + txId));
                funcJS += "CumulativeTxList[" + gradingId + "] = '" + txGradingIds + "'; \n";

                var divEvalRow = new Panel() { CssClass = "ListRow" };
                {
                    divEvalRow.Attributes.Add("id", "CumlRow_" + gradingId);
                    var access = cumlEval.HasAccess ? "1" : "0";
                    // The provider code is escaped for JavaScript and trimmed. Access is passed as
                    // the quoted string "1" or "0", while the other two lists pass their Access
                    // value unquoted.
                    divEvalRow.Attributes.Add("onclick", "SelectCumulative(" + gradingId + ", '" + WebString.JSSafeString(cumlEval.ProviderCode).Trim() + "', '" + AddCumlBtn.ClientID + "', '" + access + "');");
                    divEvalRow.Attributes.Add("accessgrading", access);
                }
                CumulativeListScroll.Controls.Add(divEvalRow);
                {
                    var divEvalCode = new Panel() { CssClass = "Eval_CumulativeList_Code" };
                    {
                        divEvalCode.Controls.Add(new LiteralControl(cumlEval.Template));
                    }
                    divEvalRow.Controls.Add(divEvalCode);

                    var divEvalDate = new Panel() { CssClass = "Eval_CumulativeList_Date" };
                    {
                        divEvalDate.Controls.Add(new LiteralControl(cumlEval.Date));
                    }
                    divEvalRow.Controls.Add(divEvalDate);

                    var divEvalGrade = new Panel() { CssClass = "Eval_CumulativeList_Grade" };
                    {
                        divEvalGrade.Controls.Add(new LiteralControl(cumlEval.Grading.ToString(System.Globalization.CultureInfo.InvariantCulture)));
                    }
                    divEvalRow.Controls.Add(divEvalGrade);

                    var divEvalDetail = new Panel() { CssClass = "Eval_CumulativeDetailBox" };
                    {
                        divEvalDetail.Attributes.Add("id", "CumlRowDetail_" + gradingId);
                    }
                    CumulativeListScroll.Controls.Add(divEvalDetail);
                    {
                        // The detail box is a four-row table of label and value pairs: instructor,
                        // provider, held state and discipline.
                        var divEvalTable = new Table();
                        var divEvalRow1  = new TableRow();
                        var divEvalRow2  = new TableRow();
                        var divEvalRow3  = new TableRow();
                        var divEvalRow4  = new TableRow();
                        var divEvalCell5 = new TableCell();
                        var divEvalCell6 = new TableCell();
                        var divEvalCell7 = new TableCell();
                        var divEvalCell8 = new TableCell();
                        var divEvalCell9 = new TableCell();
                        var divEvalCell10 = new TableCell();
                        var divEvalCell11 = new TableCell();
                        var divEvalCell12 = new TableCell();
                        divEvalTable.CellPadding = 0;
                        divEvalTable.CellSpacing = 5;
                        divEvalCell5.Text = "Instructor:";
                        divEvalCell6.Text = cumlEval.InstructorName;
                        divEvalCell7.Text = "Provider:";
                        divEvalCell8.Text = cumlEval.ProviderName;
                        divEvalCell9.Text = "Held:";
                        divEvalCell10.Text = cumlEval.HeldName;
                        divEvalCell11.Text = "Discipline:";
                        divEvalCell12.Text = cumlEval.Discipline;

                        divEvalDetail.Controls.Add(divEvalTable);                              
                            divEvalTable.Controls.Add(divEvalRow1);
                                divEvalRow1.Controls.Add(divEvalCell5);
                                divEvalRow1.Controls.Add(divEvalCell6);
                            divEvalTable.Controls.Add(divEvalRow2);
                                divEvalRow2.Controls.Add(divEvalCell7);
                                divEvalRow2.Controls.Add(divEvalCell8);
                            divEvalTable.Controls.Add(divEvalRow3);
                                divEvalRow3.Controls.Add(divEvalCell9);
                                divEvalRow3.Controls.Add(divEvalCell10);
                            divEvalTable.Controls.Add(divEvalRow4);
                                divEvalRow4.Controls.Add(divEvalCell11);
                                divEvalRow4.Controls.Add(divEvalCell12);
                    }
                }
            });
            
            // Each list button is enabled only when its query returned at least one evaluation.
            if (cumulativeEvalCount > 0)
            {
                funcJS += "EnableCumulativeButton(); ";
            }
            else
            {
                funcJS += "DisableCumulativeButton(); ";
            }

            if (evalCount > 0)
            {
                funcJS += "EnableExistingButton(); ";
            }
            else
            {
                funcJS += "DisableExistingButton(); ";
            }

            if (generalEvalCount > 0)
            {
                funcJS += "EnableGeneralButton(); ";
            }
            else
            {
                funcJS += "DisableGeneralButton(); ";
            }

            // Panel precedence: cumulative whenever any exists, then existing outside general
            // mode, then general in general mode, otherwise the template list for a new
            // evaluation.
            if (cumulativeEvalCount > 0)
            {
                funcJS += "CheckCumulativeTxIndicator('" + AddCumlBtn.ClientID + "'); ShowLeftPanel('CumulativeList'); ";
            }
            else if (evalCount > 0 && !GeneralEvaluation.Checked)
            {
                funcJS += "CheckTxIndicator(); ShowLeftPanel('ExistingList'); ";
            }
            else if (generalEvalCount > 0 && GeneralEvaluation.Checked)
            {
                funcJS += "CheckGeneralIndicator(); ShowLeftPanel('GeneralList'); ";
            }
            else
            {
                funcJS += "CheckNewTxIndicator('" + AddNewBtn.ClientID + "'); ShowLeftPanel('TemplateList'); ";
            }

            // Registered through ScriptManager so the script also runs after an async postback,
            // where Page_Load's own block stays empty.
            ScriptManager.RegisterStartupScript(this, GetType(), "temp", "<script language='javascript'>" + funcJS + "</script>", false);
        }

        /// <summary>
        /// The patient id comes from the hidden PatientField. Empty or non-numeric text gives 0.
        /// </summary>
        protected int PatientId
        {
            get
            {
                try
                {
                    return int.Parse(PatientField.Value);
                }
                catch (FormatException) { return 0; }
            }
        }

        /// <summary>
        /// Called from Page_Load before the Evaluation is loaded, so a submitted list is what gets
        /// loaded. It collects every form field whose name ends in "AllTreatments", trims each
        /// value and joins them with commas. For example, "1,2" and "3" give "1,2,3". The session
        /// is overwritten only when the result is not empty, so a postback without these fields
        /// keeps the earlier list.
        /// </summary>
        private void ProcessSubmit()
        {
            var scriptManager = ScriptManager.GetCurrent(Page);

            // Only run this if its not a partial postback
            if (scriptManager != null && !scriptManager.IsInAsyncPostBack)
            {
                var allTreatments = Request.Form.Cast<string>().Where(inputName => inputName.EndsWith("AllTreatments")).Select(inputName => Request.Form[inputName].Trim()).Aggregate("", (current, tx) => current + (current != "" ? "," + tx : tx));
                if (allTreatments != "")
                {
                    WebSession.SetSession("Eval_Treatments", allTreatments);
                }
            }
        }
        #endregion Events
    }
}
