/*
 * Builds and saves the faculty module's global settings page. During page initialisation,
 * LoadSettings reads each setting with user id 0 and adds one SettingControl per key into one of
 * seven section divs. Because these controls are rebuilt on every request, posted values are
 * restored to them, so SaveSettings can read them back. On submit, ValidateData walks the divs and
 * stops at the first bad value, which gets an inline error and a page-level message. Otherwise
 * ProcessSubmit writes every control's value back through SettingRepository and clears the cached
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using FacultyModule.FAAdmin.Classes;
using FacultyModule.FAAdmin.Controls;
using FacultyModule.Code.Services;



namespace FacultyModule.FAAdmin
{
    /// <summary>
    /// Admin page whose controls are created dynamically: nothing is declared for individual
    /// settings, and each key is found again through the SettingControl's Key while validating and
    /// saving.
    /// </summary>
    public class SettingsApp : AdminBasePage
    {
        /// <summary>
        /// Supplies the level and role choices for the administrator dropdowns in LoadSettings.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();

        /// <summary>
        /// Body element that gets the onload and onclick script in SetOnClick.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl settingBody;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Label adminFullName;
        protected System.Web.UI.WebControls.Button btnSave;

        /// <summary>
        /// Section containers; SettingControl instances are added to them in LoadSettings, and the
        /// same divs are iterated to validate and save.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivGeneralSettingList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivLoginSettingList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivMessengerSettingList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivAppointSettingList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivEvaluationSettingList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivTreatmentSettingList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl DivNotesSettingList;

        /// <summary>
        /// Setting keys passed to SettingRepository; the same constants are matched against
        /// SettingControl.Key in ValidateDivInfo, so a key must be identical in both places.
        /// </summary>
        private const string ShowProviderCode = "FP.General.ShowProviderCode";
        private const string AuditStation = "FP.General.AuditStation";
        private const string AdministratorType = "FP.General.AdministratorType";
        private const string AdministratorLevel = "FP.General.AdministratorLevel";
        private const string AdministratorRole = "FP.General.AdministratorRole";
        private const string LoginModeC = "FP.General.LoginMode";
        private const string LoginDomain = "FP.General.LoginDomain";
        private const string InstOnly = "FP.General.InstructorOnly";
        private const string LogoutTime = "FP.General.LogoutTime";
        private const string LogoutCount = "FP.General.LogoutCount";
        private const string EmailNotification = "FP.General.SendEmailNotification";
        private const string AllowClearNotification = "FP.General.AllowClearNotification";
        private const string ShowOrthoVisitInAppointment = "FP.General.ShowOrthoVisitInAppointment";
        private const string EvalEdit = "FP.General.EvalEdit";
        private const string ShowUnEvalTxsPage = "FP.General.ShowUnEvalTxsPage";
        private const string EvalPatientCheck = "FP.General.EvalPatientCheck";
        private const string EvalTreatmentCheck = "FP.General.EvalTreatmentCheck";
        private const string GradingType = "FP.General.GradingType";
        private const string DisplayTxCustom1 = "FP.General.DisplayTxCustom1";
        private const string DisplayTxCustom2 = "FP.General.DisplayTxCustom2";
        private const string DisplayTxCustom3 = "FP.General.DisplayTxCustom3";
        private const string DisplayTxCustom4 = "FP.General.DisplayTxCustom4";
        private const string DisplayNoteCustom1 = "FP.General.DisplayNoteCustom1";
        private const string DisplayNoteCustom2 = "FP.General.DisplayNoteCustom2";
        private const string DisplaySoapCustom1 = "FP.General.DisplaySoapCustom1";
        private const string DisplaySoapCustom2 = "FP.General.DisplaySoapCustom2";
        private const string EditNotes = "FP.General.EditNotes";
        /// <summary>
        /// Dropdown text for login mode "2"; when that mode is chosen, ValidateDivInfo requires the
        /// login domain.
        /// </summary>
        private const string ActiveDirectory = "Active Directory";

        /// <summary>
        /// Length limits are given to the text boxes as MaxLength and checked again on the server
        /// before any other rule.
        /// </summary>
        private const int MaxLenAdministratorLevel = 8;
        private const int MaxLenLogoutTime = 3;
        private const int MaxLenLogoutCount = 2;
        /// <summary>
        /// Also used as the length limit for the login mode and grading dropdowns, whose values are
        /// all single digits.
        /// </summary>
        private const int MaxLenDropDownYesNo = 1;
        private const int MaxLenAuditStation = 10;
        private const int MaxDomainLength = 64;

        /// <summary>
        /// Controls are built at Init, not Load, so they exist before postback data is applied and
        /// SaveSettings sees the submitted values.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            LoadSettings();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The current admin is cast to UserDto, and the formatted name is HTML-encoded before
            // it goes into the label's Text.
            var fullName = HttpUtility.HtmlEncode(FormatService.GetFullName(((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUserAdmin).FirstName, ((DataModel.DataTransferObject.Clinic.UserAccounts.UserDto)CurrUserAdmin).LastName, NameFormatType.FirstName));
            adminFullName.Text = fullName;
            SetOnClick();
        }

        /// <summary>
        /// Each SetSettingItem call appends one control to a div, so call order is display order,
        /// and within a div it is also the order ValidateDivInfo checks them.
        /// </summary>
        protected void LoadSettings()
        {
            // One helper instance is reused to produce every list entry through SetNewItem.
            var item = new ItemTextValue();

            SetSettingItem(AuditStation, DivGeneralSettingList, SettingsWebControl.Textbox, EvenOdd.Even, MaxLenAuditStation);

            SetSettingItem(ShowProviderCode, DivGeneralSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);

            // $"{0}" interpolates the constant 0, so the stored values are the strings "0", "1"
            // and "2".
            var loginList = new List<ItemTextValue>
                {
                    item.SetNewItem("Level", $"{0}"),
                    item.SetNewItem("Role", $"{1}"),
                    item.SetNewItem("Either", $"{2}")
                };
            var levelList = _gr.GetSLevels();
            var roleList = _gr.GetSRoles();
            // A blank choice with value "0" is put first in both lists; a single instance is
            // inserted into each.
            var emptyItem = new ItemTextValue { Text = @" ", Value = @"0" };
            levelList.Insert(0, emptyItem);
            roleList.Insert(0, emptyItem);

            SetSettingItem(AdministratorType, DivLoginSettingList, SettingsWebControl.DropDown, EvenOdd.Odd, loginList);
            SetSettingItem(AdministratorLevel, DivLoginSettingList, SettingsWebControl.DropDown, EvenOdd.Even, levelList);
            SetSettingItem(AdministratorRole, DivLoginSettingList, SettingsWebControl.DropDown, EvenOdd.Odd, roleList);

            var loginModeList = new List<ItemTextValue>
                {
                    item.SetNewItem("Password", $"{0}"),
                    item.SetNewItem("PIN", $"{1}"),
                    item.SetNewItem(ActiveDirectory, $"{2}")
                };
            // LoginMode must stay before LoginDomain in this div: ValidateDivInfo sets its domain
            // flag while passing the login mode and reads it later at the domain control.
            SetSettingItem(LoginModeC, DivLoginSettingList, SettingsWebControl.DropDown, EvenOdd.Even, loginModeList);
            SetSettingItem(LoginDomain, DivLoginSettingList, SettingsWebControl.Textbox, EvenOdd.Odd, MaxDomainLength);
            SetSettingItem(InstOnly, DivLoginSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            SetSettingItem(LogoutTime, DivLoginSettingList, SettingsWebControl.Textbox, EvenOdd.Odd, MaxLenLogoutTime);
            SetSettingItem(LogoutCount, DivLoginSettingList, SettingsWebControl.Textbox, EvenOdd.Even, MaxLenLogoutCount);

            SetSettingItem(EmailNotification, DivMessengerSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);

            SetSettingItem(AllowClearNotification, DivAppointSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(ShowOrthoVisitInAppointment, DivAppointSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);

            SetSettingItem(EvalEdit, DivEvaluationSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(ShowUnEvalTxsPage, DivEvaluationSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            SetSettingItem(EvalPatientCheck, DivEvaluationSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(EvalTreatmentCheck, DivEvaluationSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            // Display order differs from value order; for example, picking "All" stores "0" and
            // "Sessional and Periodic" stores "3". ValidateGradingType accepts exactly these four
            // values.
            var gradingList = new List<ItemTextValue>
                {
                    item.SetNewItem("Sessional and Periodic", $"{3}"),
                    item.SetNewItem("Sessional", $"{1}"),
                    item.SetNewItem("Periodic", $"{2}"),
                    item.SetNewItem("All", $"{0}")
                };
            SetSettingItem(GradingType, DivEvaluationSettingList, SettingsWebControl.DropDown, EvenOdd.Odd, gradingList);

            SetSettingItem(DisplayTxCustom1, DivTreatmentSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(DisplayTxCustom2, DivTreatmentSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            SetSettingItem(DisplayTxCustom3, DivTreatmentSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(DisplayTxCustom4, DivTreatmentSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);

            SetSettingItem(DisplayNoteCustom1, DivNotesSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(DisplayNoteCustom2, DivNotesSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            SetSettingItem(DisplaySoapCustom1, DivNotesSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(DisplaySoapCustom2, DivNotesSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            SetSettingItem(EditNotes, DivNotesSettingList, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
        }

        /// <summary>
        /// Creates a control with no length limit or item list, as used for yes/no dropdowns; the
        /// overloads differ only in the extra property they set.
        /// </summary>
        protected void SetSettingItem(string key, HtmlGenericControl divList, SettingsWebControl ctlType, EvenOdd evenOdd)
        {
            var setItem = GetSettingDto(0, key);
            setItem.CtlType = ctlType;
            setItem.EvenOdd = evenOdd;

            // Each call loads a fresh instance of the user control; its setting item is assigned
            // before it joins the div's Controls.
            var settingItem = (SettingControl)LoadControl("Controls/SettingControl.ascx");
            settingItem.CtlSettingItem = setItem;
            divList.Controls.Add(settingItem);
        }

        /// <summary>
        /// Overload for text boxes: maxLength goes onto the setting item and is the same limit the
        /// matching Validate method checks.
        /// </summary>
        protected void SetSettingItem(string key, HtmlGenericControl divList, SettingsWebControl ctlType, EvenOdd evenOdd, int maxLength)
        {
            var setItem = GetSettingDto(0, key);
            setItem.CtlType = ctlType;
            setItem.EvenOdd = evenOdd;
            setItem.MaxLength = maxLength;
            var settingItem = (SettingControl)LoadControl("Controls/SettingControl.ascx");
            settingItem.CtlSettingItem = setItem;
            divList.Controls.Add(settingItem);
        }

        /// <summary>
        /// Overload for general dropdowns; the list is given as-is, so its order is the order the
        /// options appear in.
        /// </summary>
        protected void SetSettingItem(string key, HtmlGenericControl divList, SettingsWebControl ctlType, EvenOdd evenOdd, List<ItemTextValue> itemsList)
        {
            var setItem = GetSettingDto(0, key);
            setItem.CtlType = ctlType;
            setItem.EvenOdd = evenOdd;
            setItem.ListItems = itemsList;
            var settingItem = (SettingControl)LoadControl("Controls/SettingControl.ascx");
            settingItem.CtlSettingItem = setItem;
            divList.Controls.Add(settingItem);
        }

        /// <summary>
        /// Wraps the repository DTO for one key in a new SettingItem; callers pass user id 0, the
        /// same id SaveDivInfo writes with.
        /// </summary>
        protected SettingItem GetSettingDto(int userId, string key)
        {

            var setItem = new SettingItem();
            var dto = SettingRepository.GetFSetting(userId, key);
            setItem.SettingDto = dto;

            return setItem;
        }

        /// <summary>
        /// Reads the stored logout minutes and click count again and embeds them into the body's
        /// onload script. With values 30 and 5, the script ends with "logOutAdminTimer(30,5);".
        /// </summary>
        private void SetOnClick()
        {
            var ltMinutes = GetSettingDto(0, LogoutTime).SettingDto.IntValue;
            var ltClicks = GetSettingDto(0, LogoutCount).SettingDto.IntValue;
            settingBody.Attributes.Add("onload", "initPage(); initSettings(true); initSettingsForm(); logOutAdminTimer(" + ltMinutes + "," + ltClicks + ");");
            settingBody.Attributes.Add("onclick", "resetTimer();");

        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so once one div fails, the later divs are not
        /// checked and their error spans keep their earlier text.
        /// </summary>
        protected bool ValidateData()
        {
            return ValidateDivInfo(DivGeneralSettingList) && ValidateDivInfo(DivLoginSettingList) && ValidateDivInfo(DivMessengerSettingList)
                && ValidateDivInfo(DivEvaluationSettingList) && ValidateDivInfo(DivTreatmentSettingList) && ValidateDivInfo(DivNotesSettingList);
        }

        /// <summary>
        /// Checks each SettingControl in the div by its control type and key, clears or sets its
        /// error span, and returns false at the first invalid one after showing the page message.
        /// </summary>
        protected bool ValidateDivInfo(HtmlGenericControl divCtl)
        {
            // Becomes true only when an earlier control in this div is the login mode set to "2".
            // From then on, an empty login domain goes through ValidateDomain and fails as
            // required instead of being accepted.
            var isDomainExempted = false;
            foreach (System.Web.UI.Control c in divCtl.Controls)
            {
                // Other child controls are ignored, and so is any key not listed in the inner
                // switches, which stays valid.
                if (!(c is SettingControl settingCtl)) continue;
                var bValid = true;
                string value;
                switch (settingCtl.CtlSettingItem.CtlType)
                {
                    case SettingsWebControl.Textbox:
                        value = settingCtl.TextBoxG.Text;
                        switch (settingCtl.Key)
                        {
                            case AdministratorLevel:
                                bValid = ValidateAdministratorLevel(value, settingCtl);
                                break;
                            case AdministratorRole:
                                bValid = ValidateAdministratorLevel(value, settingCtl);
                                break;
                            case AdministratorType:
                                bValid = ValidateAdministratorLevel(value, settingCtl);
                                break;
                            case LoginDomain:
                                // With the flag off, an empty domain is accepted and its old error
                                // text cleared; a non-empty domain is still checked for length.
                                if (!isDomainExempted && string.IsNullOrEmpty(value))
                                {
                                    bValid = true;
                                    settingCtl.ErrorSpan.InnerText = "";
                                    break;
                                }

                                bValid = ValidateDomain(value, settingCtl);
                                break;
                            case LogoutTime:
                                bValid = ValidateLogoutTime(value, settingCtl);
                                break;
                            case LogoutCount:
                                bValid = ValidateLogoutCount(value, settingCtl);
                                break;
                        }
                        break;
                    case SettingsWebControl.DropDownYesNo:
                        value = settingCtl.DropDownYesNo.SelectedValue;
                        bValid = ValidateDropDownYesNo(value, settingCtl);
                        break;
                    case SettingsWebControl.DropDown:
                        value = settingCtl.DropDownG.SelectedValue;
                        switch (settingCtl.Key)
                        {
                            case LoginModeC:
                                bValid = ValidateLoginMode(value, settingCtl);
                                // Only a valid selection of "2" sets the exemption flag; invalid
                                // values have already failed this control.
                                if (bValid && value == $"{2}")
                                {
                                    isDomainExempted = true;
                                }
                                break;
                            case GradingType:
                                bValid = ValidateGradingType(value, settingCtl);
                                break;
                        }
                        break;
                    default:
                        bValid = true;
                        break;
                }

                if (bValid) continue;

                // The argument is not used in the message; the error span set by the Validate
                // method marks which setting failed.
                ShowError(settingCtl.ShortDesc);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a client script under the key "hasChild", the same key used for the success
        /// message; ClientScript registers only one script per type and key on a page.
        /// </summary>
        protected void ShowError(string settingName)
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "hasChild",
                "addOnLoad(showErrorMessage('One or more settings has been defined with an invalid value.<br/>Please ensure that correct values have been entered and try again."
                + "'));", true);
        }

        /// <summary>
        /// Checks run in order and the first failure sets the span text: length, then required,
        /// then integer, then zero or above. For "007" every check passes; for "-3" the last one
        /// fails.
        /// </summary>
        protected Boolean ValidateAdministratorLevel(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenAdministratorLevel)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (!ValidateRequired(value))
            {
                settingCtl.ErrorSpan.InnerText = "* Required";
                return false;
            }
            if (!ValidateInteger(value))
            {
                settingCtl.ErrorSpan.InnerText = "*  Must be an integer";
                return false;
            }
            if (!ValidatePositive(value))
            {
                settingCtl.ErrorSpan.InnerText = "*  Must be a positive integer";
                return false;
            }

            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }
        /// <summary>
        /// Only length and non-empty are checked; there is no format check on the domain text.
        /// </summary>
        protected Boolean ValidateDomain(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxDomainLength)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (!ValidateRequired(value))
            {
                settingCtl.ErrorSpan.InnerText = "* Required";
                return false;
            }


            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }

        /// <summary>
        /// "4" passes length, required and integer, then fails the 5 to 120 range; "1000" fails at
        /// length because the limit is three characters.
        /// </summary>
        protected Boolean ValidateLogoutTime(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenLogoutTime)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (!ValidateRequired(value))
            {
                settingCtl.ErrorSpan.InnerText = "* Required";
                return false;
            }
            if (!ValidateInteger(value))
            {
                settingCtl.ErrorSpan.InnerText = "*  Must be an integer";
                return false;
            }
            if (!ValidateRange(value, 5, 120))
            {
                settingCtl.ErrorSpan.InnerText = "* Must be in range (5 - 120)";
                return false;
            }

            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }


        /// <summary>
        /// "0" fails the 1 to 60 range check, and "100" fails at length since the limit is two
        /// characters.
        /// </summary>
        protected Boolean ValidateLogoutCount(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenLogoutCount)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (!ValidateRequired(value))
            {
                settingCtl.ErrorSpan.InnerText = "* Required";
                return false;
            }
            if (!ValidateInteger(value))
            {
                settingCtl.ErrorSpan.InnerText = "*  Must be an integer";
                return false;
            }
            if (!ValidateRange(value, 1, 60))
            {
                settingCtl.ErrorSpan.InnerText = "* Must be in range (1 - 60)";
                return false;
            }

            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }
        /// <summary>
        /// The length check runs first, so a value like "10" is rejected as a size error before the
        /// value list is checked.
        /// </summary>
        protected Boolean ValidateLoginMode(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenDropDownYesNo)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (value != $"{0}" && value != $"{1}" && value != $"{2}")
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid value";
                return false;
            }
            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }
        /// <summary>
        /// Accepts exactly "0" through "3", the values built into the grading list in LoadSettings.
        /// </summary>
        protected Boolean ValidateGradingType(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenDropDownYesNo)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (value != "3" && value != "2" && value != "1" && value != "0")
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid value";
                return false;
            }
            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }

        /// <summary>
        /// Yes/no dropdowns must post exactly "1" or "0".
        /// </summary>
        protected Boolean ValidateDropDownYesNo(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenDropDownYesNo)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (value != "1" && value != "0")
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid value";
                return false;
            }
            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }

        /// <summary>
        /// Only the empty string fails; a single space counts as present.
        /// </summary>
        protected Boolean ValidateRequired(string value)
        {
            return value != "";
        }

        /// <summary>
        /// Rejects any value containing "&lt;" or "&gt;" by passing them as a blacklist to
        /// IsValidFormat with no whitelist.
        /// </summary>
        protected Boolean ValidateText(string value)
        {
            string[] blacklist = { "<", ">" };

            return IsValidFormat(value, null, blacklist);
        }

        /// <summary>
        /// Empty input returns true here, so callers check ValidateRequired first. "-12" matches
        /// and "1.5" does not.
        /// </summary>
        protected Boolean ValidateInteger(string value)
        {
            if (string.IsNullOrEmpty(value)) return true;
            var regex = new Regex(@"^-?[0-9]*$");
            return regex.IsMatch(value);
        }

        /// <summary>
        /// Needs at least one dot between optional digits: "3.5" and "3." match, "35" does not.
        /// Empty input returns true.
        /// </summary>
        protected Boolean ValidateDecimal(string value)
        {
            if (string.IsNullOrEmpty(value)) return true;
            var regex = new Regex(@"^-?[0-9]*[.]+[0-9]*$");
            return regex.IsMatch(value);
        }

        /// <summary>
        /// Zero counts as valid. Text that int.TryParse cannot read, including numbers outside the
        /// int range, returns false.
        /// </summary>
        protected Boolean ValidatePositive(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (!int.TryParse(value, out var intVal)) return false;
            return intVal >= 0;
        }
        /// <summary>
        /// Both bounds are inclusive: with 5 and 120, "5" and "120" pass and "121" fails. A
        /// reversed range always returns false.
        /// </summary>
        protected Boolean ValidateRange(string value, int begin, int end)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (!int.TryParse(value, out var intVal)) return false;
            if (begin > end) return false;
            if (intVal > end) return false;
            return intVal >= begin;
        }

        /// <summary>
        /// A whitelist character must appear in every whitelist string, not just one. Any blacklist
        /// entry found as an ordinal substring rejects the value.
        /// </summary>
        protected Boolean IsValidFormat(string value, string[] whitelist, string[] blacklist)
        {

            if (whitelist != null)
            {
                var chars = value.ToCharArray();
                foreach (var ch in chars)
                {
                    for (var i = 0; i < whitelist.Length; i++)
                    {
                        if (whitelist[i].IndexOf(ch) == -1) return false;
                    }
                }
            }

            // With no blacklist, the whitelist result stands; the following block is a plain
            // scope, not a branch of this if.
            if (blacklist == null) return true;
            {
                for (var i = 0; i < blacklist.Length; i++)
                {
                    if (value.IndexOf(blacklist[i], StringComparison.Ordinal) != -1) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes every SettingControl's current value for user id 0 under its key; keys with no
        /// control in the div are left unchanged.
        /// </summary>
        protected void SaveDivInfo(HtmlGenericControl divCtl)
        {
            const int id = 0;
            foreach (System.Web.UI.Control c in divCtl.Controls)
            {
                if (!(c is SettingControl settingCtl)) continue;
                string value;
                switch (settingCtl.CtlSettingItem.CtlType)
                {
                    case SettingsWebControl.Textbox:
                        value = settingCtl.TextBoxG.Text;

                        // An empty text box is stored as a single space rather than an empty
                        // string.
                        if (string.IsNullOrEmpty(value))
                        {
                            value = " ";
                        }
                        break;
                    case SettingsWebControl.DropDownYesNo:
                        value = settingCtl.DropDownYesNo.SelectedValue;
                        break;
                    case SettingsWebControl.DropDown:
                        value = settingCtl.DropDownG.SelectedValue;
                        break;
                    default:
                        // Control types other than the three handled write an empty string.
                        value = "";
                        break;
                }
                SettingRepository.SetFSetting(id, settingCtl.Key, value);
            }
            // Runs after every div is saved, so the settings cache is cleared once per div during
            // ProcessSubmit.
            Settings.ClearCachedSettings();
        }

        /// <summary>
        /// Saves all seven divs in display order, including the appointment div, which ValidateData
        /// does not check.
        /// </summary>
        protected void ProcessSubmit()
        {
            SaveDivInfo(DivGeneralSettingList);
            SaveDivInfo(DivLoginSettingList);
            SaveDivInfo(DivMessengerSettingList);
            SaveDivInfo(DivAppointSettingList);
            SaveDivInfo(DivEvaluationSettingList);
            SaveDivInfo(DivTreatmentSettingList);
            SaveDivInfo(DivNotesSettingList);
        }

        /// <summary>
        /// Event-handler signature. When validation fails, nothing is saved and only the error
        /// script from ShowError is registered.
        /// </summary>
        protected void SaveSettings(object sender, EventArgs e)
        {
            if (!ValidateData()) return;

            ProcessSubmit();
            Page.ClientScript.RegisterStartupScript(GetType(), "hasChild",
                "addOnLoad(showSuccessMessage('Your changes have been saved. Any instructors that are currently logged in will need to log out and log back in for the changes to take effect.'));", true);
        }
    }


}
