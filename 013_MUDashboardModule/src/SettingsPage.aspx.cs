/*
 * Builds the admin settings screen and writes its edits back to the settings store and the
 * package-setting table. Each request, LoadList recreates one SettingControl per setting key
 * inside the general, login and security column divs, filled from SettingRepository for user id 0.
 * The stage-procedure repeater is bound only on the first request, and later postbacks rely on its
 * view state. Saving runs ValidateData over the three div lists and the repeater rows, stopping at
 * the first invalid entry. ProcessSubmit then writes every setting value and inserts, updates or
 * deletes repeater rows. Add and Delete only change the repeater's rows until Save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using MUDashboardModule.Classes;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.DataAccess;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using MUDashboardModule.Controls;
using Settings = MUDashboardModule.Code.Services.Settings;

namespace MUDashboardModule
{
    public class SettingsPage : Code.BaseClasses.AdminBasePage
    {
        #region Members
        // ReSharper disable NotAccessedField.Local
        private const string SHOW_MNUMBER = "MU.General.ShowMNumbers";
        /// <summary>
        /// These keys are passed to SettingRepository to load and save values, and are matched
        /// against SettingControl.Key during validation.
        /// </summary>
        private const string SHOW_CQMNUMBER = "MU.General.ShowCQMNumbers";
        private const string MEDICAID_VOLUME_EP_PROCEDURE = "MU.General.MedicaidVolumeEpProcedure";
        private const string MEDICAID_VOLUME_FACULTY_PROCEDURE = "MU.General.MedicaidVolumeFacultyProcedure";
        private const string MEDICAID_VOLUME_PROXY_PROCEDURE = "MU.General.MedicaidVolumeProxyProcedure";
        private const string COORDINATOR_TYPE = "MU.General.CoordinatorType";
        private const string COORDINATOR_ROLE = "MU.General.CoordinatorRole";
        private const string COORDINATOR_LEVEL = "MU.General.CoordinatorLevel";
        private const string ADMIN_TYPE = "MU.General.AdminType";
        private const string ADMIN_ROLE = "MU.General.AdminRole";
        private const string ADMIN_LEVEL = "MU.General.AdminLevel";
        private const string LOGIN_MODE_KEY = "MU.General.LoginMode";
        private const string LOGOUT_TIME_KEY = "MU.General.LogoutTime";
        private const string LOGOUT_COUNT_KEY = "MU.General.LogoutCount";

        // ReSharper restore NotAccessedField.Local
        private const int MaxLenAdministatorLevel = 8;
        /// <summary>
        /// Length caps are checked before any parsing: 3 characters for the logout time, 2 for the
        /// logout count, and 1 for yes/no and login-mode dropdown values.
        /// </summary>
        private const int MaxLenLogoutTime = 3;
        private const int MaxLenLogoutCount = 2;
        private const int MaxLenDropDownYesNo = 1;
        /// <summary>
        /// Supplies the level and role option lists and reads and writes package settings.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// The body element gets onload and onclick script attributes in Page_Load.
        /// </summary>
        protected HtmlGenericControl HtmlBody;
        protected HtmlForm form1;
        protected ScriptManager ScriptManager1;
        protected Label adminFullName;
        protected Button SaveBtn;
        /// <summary>
        /// Each *SettingList div wraps left and right column divs, so validation and saving walk
        /// two levels of controls from the list div to reach the SettingControls.
        /// </summary>
        protected HtmlGenericControl DivGeneralSettingList;
        protected HtmlGenericControl DivGeneralLeft;
        protected HtmlGenericControl DivGeneralRight;
        protected HtmlGenericControl DivLoginSettingList;
        protected HtmlGenericControl DivLoginLeft;
        protected HtmlGenericControl DivLoginRight;
        protected HtmlGenericControl DivSecuritySettingList;
        protected HtmlGenericControl DivSecurityLeft;
        protected HtmlGenericControl DivSecurityRight;
        protected Panel ListProcedHeader;
        protected Panel HeaderStage;
        protected Panel HeaderInFix;
        protected Panel HeaderExampleXml;
        protected Panel HeaderExampleProced;
        /// <summary>
        /// Holds one row per package setting, and a row's Visible flag carries a pending deletion
        /// between postbacks until Save.
        /// </summary>
        protected Repeater StageProcedureRepeater;
        protected Literal Literal2;

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // The name is HTML-encoded because Label.Text is rendered as raw markup.
            string adminName = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUserAdmin.FirstName, CurrUserAdmin.LastName, NameFormatType.FirstName));
            adminFullName.Text = adminName;

            // Runs on postbacks too, because dynamically added SettingControls must be recreated
            // before their posted values and button events can be processed.
            LoadList();

            // The stored logout values are inlined into the client script. For example, LogoutTime
            // 20 and LogoutCount 3 give logOutAdminTimer(20,3).
            HtmlBody.Attributes.Add("onload",
                "initPage(); initSettings(true); initSettingsForm();" +
                " logOutAdminTimer(" + Settings.General.LogoutTime + "," + Settings.General.LogoutCount + ");");
            // Any click on the page resets the client-side timer started on load.
            HtmlBody.Attributes.Add("onclick", "resetTimer();");
        }

        public void LoadList()
        {
            // Used only as a factory through SetNewItem to build the option lists below.
            var item = new ItemTextValue();
            SetSettingItem(SHOW_MNUMBER, DivGeneralLeft, SettingsWebControl.DropDownYesNo, EvenOdd.Odd);
            SetSettingItem(SHOW_CQMNUMBER, DivGeneralLeft, SettingsWebControl.DropDownYesNo, EvenOdd.Even);
            SetSettingItem(MEDICAID_VOLUME_EP_PROCEDURE, DivGeneralRight, SettingsWebControl.Textbox, EvenOdd.Odd);
            SetSettingItem(MEDICAID_VOLUME_FACULTY_PROCEDURE, DivGeneralRight, SettingsWebControl.Textbox, EvenOdd.Even);
            SetSettingItem(MEDICAID_VOLUME_PROXY_PROCEDURE, DivGeneralRight, SettingsWebControl.Textbox, EvenOdd.Odd);
            // An empty panel with CSS class clear is appended after each group's columns.
            DivGeneralSettingList.Controls.Add(new Panel { CssClass = "clear" });

            // Login mode options carry the values "0" and "1", the only two that ValidateLoginMode
            // accepts.
            var itemsPasswordPin = new List<ItemTextValue> 
            { 
                item.SetNewItem("Password", 0.ToString(CultureInfo.InvariantCulture)),
                item.SetNewItem("PIN", 1.ToString(CultureInfo.InvariantCulture))
            };
            // These are passed to the textboxes as MaxLength, matching the caps that
            // ValidateLogoutTime and ValidateLogoutCount enforce.
            const int maxLenLogoutTime = 3;
            const int maxLenLogoutCount = 2;
            SetSettingItem(LOGOUT_TIME_KEY, DivLoginLeft, SettingsWebControl.Textbox, EvenOdd.Even, maxLenLogoutTime);
            SetSettingItem(LOGOUT_COUNT_KEY, DivLoginRight, SettingsWebControl.Textbox, EvenOdd.Odd, maxLenLogoutCount);
            SetSettingItem(LOGIN_MODE_KEY, DivLoginLeft, SettingsWebControl.DropDown, EvenOdd.Odd, itemsPasswordPin);
            DivLoginSettingList.Controls.Add(new Panel { CssClass = "clear" });

            // The admin and coordinator type dropdowns use values 0, 1 and 2 for level, role or
            // either.
            var itemLevelRoleEither = new List<ItemTextValue> 
            { 
                item.SetNewItem("Level", 0.ToString(CultureInfo.InvariantCulture)),
                item.SetNewItem("Role", 1.ToString(CultureInfo.InvariantCulture)),
                item.SetNewItem("Either", 2.ToString(CultureInfo.InvariantCulture))
            };
            var levelsList = _gr.GetSLevels();
            var rolesList = _gr.GetSRoles();
            // The same blank entry with value "0" is inserted at the top of both lists, so each
            // level and role dropdown offers an empty choice stored as "0".
            var zeroItem = new ItemTextValue { Text = " ", Value = "0" };
            levelsList.Insert(0, zeroItem);
            rolesList.Insert(0, zeroItem);

            // Admin and coordinator dropdowns are given the same list instances for their type,
            // level and role.
            SetSettingItem(ADMIN_TYPE, DivSecurityLeft, SettingsWebControl.DropDown, EvenOdd.Even, itemLevelRoleEither);
            SetSettingItem(ADMIN_LEVEL, DivSecurityLeft, SettingsWebControl.DropDown, EvenOdd.Odd, levelsList);
            SetSettingItem(ADMIN_ROLE, DivSecurityLeft, SettingsWebControl.DropDown, EvenOdd.Even, rolesList);
            SetSettingItem(COORDINATOR_TYPE, DivSecurityRight, SettingsWebControl.DropDown, EvenOdd.Odd, itemLevelRoleEither);
            SetSettingItem(COORDINATOR_LEVEL, DivSecurityRight, SettingsWebControl.DropDown, EvenOdd.Even, levelsList);
            SetSettingItem(COORDINATOR_ROLE, DivSecurityRight, SettingsWebControl.DropDown, EvenOdd.Odd, rolesList);
            DivSecuritySettingList.Controls.Add(new Panel { CssClass = "clear" });

            // On postback the repeater rows, including hidden ones and unsaved edits, come back
            // from view state, and rebinding here would discard them.
            if (!IsPostBack)
            {
                // Package settings for id 0 are copied into repeater rows marked visible; a row
                // later set to Visible false is deleted on save.
                var stageProcedures =
                    _gr.GetPackageSettings(0).Select(item1 => new MUPackageSettingRepeater
                    {
                        Stage = item1.Stage,
                        Default = item1.Default,
                        Description = item1.Description,
                        Id = item1.Id,
                        PackageInfixName = item1.PackageInfixName,
                        Visible = true
                    }).ToList();
                StageProcedureRepeater.DataSource = stageProcedures;
                StageProcedureRepeater.DataBind();
            }
        }

        #region Settings Management
        /// <summary>
        /// The three overloads differ only in what they add to the SettingItem: nothing here, a
        /// MaxLength, or a dropdown option list. Each overload loads the stored value for the key
        /// and appends a new SettingControl to divList.
        /// </summary>
        protected void SetSettingItem(string key, HtmlGenericControl divList, SettingsWebControl ctlType, EvenOdd evenOdd, bool right = false)
        {
            var ctlSettingItem = GetSettingDto(0, key);
            ctlSettingItem.CtlType = ctlType;
            ctlSettingItem.EvenOdd = evenOdd;
            ctlSettingItem.Right = right;

            // Loaded and added on every request through LoadList, so the control exists when
            // posted data is applied.
            var ctl = (SettingControl)LoadControl("../Controls/SettingControl.ascx");
            ctl.CtlSettingItem = ctlSettingItem;
            divList.Controls.Add(ctl);
        }

        /// <summary>
        /// For textboxes whose input length is capped by maxLength.
        /// </summary>
        protected void SetSettingItem(string key, HtmlGenericControl divList, SettingsWebControl ctlType, EvenOdd evenOdd, int maxLength, bool right = false)
        {
            var ctlSettingItem = GetSettingDto(0, key);
            ctlSettingItem.CtlType = ctlType;
            ctlSettingItem.EvenOdd = evenOdd;
            ctlSettingItem.Right = right;
            ctlSettingItem.MaxLength = maxLength;

            var ctl = (SettingControl)LoadControl("../Controls/SettingControl.ascx");
            ctl.CtlSettingItem = ctlSettingItem;
            divList.Controls.Add(ctl);
        }

        /// <summary>
        /// itemsList supplies the dropdown options shown by the SettingControl.
        /// </summary>
        protected void SetSettingItem(string key, HtmlGenericControl divList, SettingsWebControl ctlType, EvenOdd evenOdd, List<ItemTextValue> itemsList, bool right = false)
        {
            var ctlSettingItem = GetSettingDto(0, key);
            ctlSettingItem.CtlType = ctlType;
            ctlSettingItem.EvenOdd = evenOdd;
            ctlSettingItem.Right = right;
            ctlSettingItem.ListItems = itemsList;

            var ctl = (SettingControl)LoadControl("../Controls/SettingControl.ascx");
            ctl.CtlSettingItem = ctlSettingItem;
            divList.Controls.Add(ctl);
        }

        /// <summary>
        /// Wraps the stored SettingDto for the user and key; every caller in this page passes user
        /// id 0.
        /// </summary>
        protected SettingItem GetSettingDto(int userId, String key)
        {
            Code.Dto.SettingDto dto = SettingRepository.GetMSetting(userId, key);
            return new SettingItem { SettingDto = dto };
        }

        protected bool ValidateData()
        {
            // Short-circuit evaluation stops at the first failing group, so only the first invalid
            // setting gets its error text and triggers ShowError.
            return ValidateDivInfo(DivGeneralSettingList)
                && ValidateDivInfo(DivLoginSettingList)
                && ValidateDivInfo(DivSecuritySettingList)
                && ValidateStageProcedures();
        }

        protected bool ValidateDivInfo(HtmlGenericControl divCtl)
        {
            // Checks only SettingControls that are children of the list div's direct children, the
            // column divs; controls placed at any other depth are not visited.
            foreach (Control divCtlControl in divCtl.Controls)
            {
                foreach (Control control in divCtlControl.Controls)
                {
                    var settingControl = control as SettingControl;
                    if (settingControl != null)
                    {
                        string callValue;
                        var isValid = true;

                        // The validator is chosen by both control type and key, and a key with no
                        // matching case stays valid.
                        switch (settingControl.CtlSettingItem.CtlType)
                        {
                            // Textbox keys without a case, such as the Medicaid volume procedure
                            // names, pass with no checks.
                            case SettingsWebControl.Textbox:
                                callValue = settingControl.TextBoxG.Text;
                                switch (settingControl.Key)
                                {
                                    case ADMIN_LEVEL:
                                        isValid = ValidateAdministratorLevel(callValue, settingControl);
                                        break;
                                    case ADMIN_ROLE:
                                        isValid = ValidateAdministratorLevel(callValue, settingControl);
                                        break;
                                    case COORDINATOR_LEVEL:
                                        isValid = ValidateAdministratorLevel(callValue, settingControl);
                                        break;
                                    case COORDINATOR_ROLE:
                                        isValid = ValidateAdministratorLevel(callValue, settingControl);
                                        break;

                                    case LOGOUT_TIME_KEY:
                                        isValid = ValidateLogoutTime(callValue, settingControl);
                                        break;

                                    case LOGOUT_COUNT_KEY:
                                        isValid = ValidateLogoutCount(callValue, settingControl);
                                        break;
                                }
                                break;

                            // Yes/no dropdowns must post exactly "0" or "1".
                            case SettingsWebControl.DropDownYesNo:
                                callValue = settingControl.DropDownYesNo.SelectedValue;
                                isValid = ValidateDropDownYesNo(callValue, settingControl);
                                break;

                            // Among dropdowns only the login mode is checked; type, level and role
                            // selections pass as posted.
                            case SettingsWebControl.DropDown:
                                callValue = settingControl.DropDownG.SelectedValue;
                                switch (settingControl.Key)
                                {
                                    case LOGIN_MODE_KEY:
                                        isValid = ValidateLoginMode(callValue, settingControl);
                                        break;                                    
                                }
                                break;
                        }

                        // The first invalid control ends the walk; the validator has already
                        // written its error text.
                        if (!isValid)
                        {
                            ShowError(settingControl.ShortDesc);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks run in this order: length, required, integer, range. The first failure sets the
        /// control's error text. For example, "150" passes the length and integer checks but fails
        /// the 5–120 range, while "1000" fails on length first.
        /// </summary>
        protected bool ValidateLogoutTime(string value, SettingControl settingCtl)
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
            // Clears any error text set earlier on this control.
            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }

        /// <summary>
        /// Same sequence as ValidateLogoutTime, with a 2-character cap and range 1–60. For example,
        /// "0" fails the range check and "60" passes.
        /// </summary>
        protected bool ValidateLogoutCount(string value, SettingControl settingCtl)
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
        /// Accepts only "0" (Password) or "1" (PIN), the values built in LoadList. An empty
        /// selection passes the length check but fails as an invalid value.
        /// </summary>
        protected bool ValidateLoginMode(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenDropDownYesNo)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (!value.Equals(0.ToString(CultureInfo.InvariantCulture), StringComparison.Ordinal)
                && !value.Equals(1.ToString(CultureInfo.InvariantCulture), StringComparison.Ordinal))
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid value";
                return false;
            }
            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }

        /// <summary>
        /// "0" and "1" pass; anything else, including an empty selection, gets the invalid-value
        /// message.
        /// </summary>
        protected bool ValidateDropDownYesNo(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenDropDownYesNo)
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid size length";
                return false;
            }
            if (!value.Equals("1", StringComparison.Ordinal) && !value.Equals("0", StringComparison.Ordinal))
            {
                settingCtl.ErrorSpan.InnerText = "* Invalid value";
                return false;
            }
            settingCtl.ErrorSpan.InnerText = "";
            return true;
        }

        /// <summary>
        /// Accepts up to 8 characters of non-negative integer text. For example, "0" and "12" pass,
        /// "-3" fails the positive check, and "123456789" fails on length.
        /// </summary>
        protected bool ValidateAdministratorLevel(string value, SettingControl settingCtl)
        {
            if (value.Length > MaxLenAdministatorLevel)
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
        /// Only the empty string fails, so whitespace such as " " counts as present.
        /// </summary>
        protected bool ValidateRequired(String value)
        {
            return value != "";
        }

        /// <summary>
        /// Rejects any text containing &lt; or &gt; through the blacklist in IsValidFormat.
        /// </summary>
        protected bool ValidateText(string value)
        {
            var blacklist = new[] { "<", ">" };
            return IsValidFormat(value, null, blacklist);
        }

        /// <summary>
        /// The blacklist part passes only when none of the listed substrings occurs in the value,
        /// compared ordinally; a null blacklist skips that part.
        /// </summary>
        protected bool IsValidFormat(string value, string[] whitelist, string[] blacklist)
        {
            if (whitelist != null)
            {
                if (value.ToCharArray().Any(t => whitelist.Any(t1 => t1.IndexOf(t) == -1)))
                    return false;
            }
            return blacklist == null || blacklist.All(t => value.IndexOf(t, StringComparison.Ordinal) == -1);
        }

        /// <summary>
        /// Empty input counts as an integer here, leaving emptiness to ValidateRequired. Otherwise
        /// the value must be an optional leading minus followed by digits.
        /// </summary>
        protected bool ValidateInteger(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var regexInteger = new Regex(@"^-?[0-9]*$");
                return regexInteger.IsMatch(value);
            }
            return true;
        }

        /// <summary>
        /// At least one dot is required, so "1.5" and "2." match but "15" does not; empty input
        /// passes.
        /// </summary>
        protected bool ValidateDecimal(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var regexInteger = new Regex(@"^-?[0-9]*[.]+[0-9]*$");
                return regexInteger.IsMatch(value);
            }
            return true;
        }

        /// <summary>
        /// int.TryParse rejects text outside the int range. Zero is accepted, since only values
        /// below 0 fail.
        /// </summary>
        protected bool ValidatePositive(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            int t;
            if (!int.TryParse(value, out t))
            {
                return false;
            }
            if (t < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The range is inclusive: with begin 5 and end 120, "5" and "120" pass while "4" and "121"
        /// fail. Unparsable text, or begin greater than end, also fails.
        /// </summary>
        protected bool ValidateRange(string value, int begin, int end)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            int t;
            if (!int.TryParse(value, out t))
            {
                return false;
            }
            if (begin > end)
            {
                return false;
            }
            if (t > end)
            {
                return false;
            }
            if (t < begin)
            {
                return false;
            }
            return true;
        }

        protected void ShowError(string settingName)
        {
            // All messages on this page register under type and key "hasChild". ASP.NET ignores a
            // second registration with the same type and key in one request, so the first queued
            // message is the one shown.
            Page.ClientScript.RegisterStartupScript(GetType(), "hasChild",
                "addOnLoad(showErrorMessage('Sorry, your settings could not be saved because you have entered invalid information.',550, true));", true);
        }

        /// <summary>
        /// Walks the same two control levels as ValidateDivInfo and writes each SettingControl's
        /// current value for user id 0, changed or not. A control type outside the three cases
        /// saves an empty string.
        /// </summary>
        protected void SaveDivInfo(HtmlGenericControl divCtl)
        {
            foreach (Control divCtlControl in divCtl.Controls)
            {
                foreach (Control control in divCtlControl.Controls)
                {
                    var settingControl = control as SettingControl;
                    if (settingControl != null)
                    {
                        string callValue;
                        switch (settingControl.CtlSettingItem.CtlType)
                        {
                            case SettingsWebControl.Textbox:
                                callValue = settingControl.TextBoxG.Text;
                                break;

                            case SettingsWebControl.DropDownYesNo:
                                callValue = settingControl.DropDownYesNo.SelectedValue;
                                break;

                            case SettingsWebControl.DropDown:
                                callValue = settingControl.DropDownG.SelectedValue;
                                break;
                            default:
                                callValue = "";
                                break;
                        }
                        SettingRepository.SetMSetting(0, settingControl.Key, callValue);
                    }
                }
            }
        }

        /// <summary>
        /// Called only from SaveSettings after ValidateData succeeds, so every group has passed its
        /// checks before anything is written.
        /// </summary>
        protected void ProcessSubmit()
        {
            SaveDivInfo(DivGeneralSettingList);
            SaveDivInfo(DivLoginSettingList);
            SaveDivInfo(DivSecuritySettingList);
            SaveStageProcedures();
        }

        /// <summary>
        /// Save button handler. On success it writes everything, queues the success message and
        /// then calls Settings.ClearSettings. On failure only the error message queued by ShowError
        /// is shown and nothing is written.
        /// </summary>
        protected void SaveSettings(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                ProcessSubmit();
                Page.ClientScript.RegisterStartupScript(GetType(), "hasChild",
                    "addOnLoad(showSuccessMessageUpdateProcNames('Thank you. Your settings have been saved. In order for the new settings to take an affect, users need to logout and re-login to the system.', 470, false));",
                    true);
                Code.Services.Settings.ClearSettings();
            }
        }

        protected void ReloadSettings(object sender, EventArgs e)
        {
            // Only SettingControls that are direct children of DivGeneralSettingList get a fresh
            // SettingItem reloaded from SettingRepository.
            foreach (Control divCtlControl in DivGeneralSettingList.Controls)
            {
                var settingControl = divCtlControl as SettingControl;
                if (settingControl != null)
                {
                    settingControl.CtlSettingItem = GetSettingDto(0, settingControl.CtlSettingItem.SettingDto.Key);
                }
            }
        }

        /// <summary>
        /// For example, infix "_V2" gives "CQMs_V2.xml and Measures_V2.xml".
        /// </summary>
        protected string GetXmlNamesExample(string infixString)
        {
            return "CQMs" + infixString + ".xml and Measures" + infixString + ".xml";
        }

        protected string GetProceduresNamesExample(string infixString, int stage)
        {
            // Only stage 3 adds the QRDA package name; other stages put a single space in its
            // place before the QRDA_CFG name.
            string n = stage == 3 ? "MU_CQM_QRDA" + infixString + "_PKG.sql, " : " ";
            return "MU_CORE" + infixString + "_PKG.sql, MU_CQM" + infixString + "_PKG.sql, MU_MENU" + infixString + "_PKG.sql, MUDASHBOARD" + infixString +
                   "_PKG.sql, MUDASHBOARD" + infixString + "_PKG_BODY.sql, " + n + "QRDA_CFG" + infixString + "_PKG.sql, MU_DETAILS" + infixString + ".sql";
        }

        /// <summary>
        /// ItemDataBound handler. The footer shows an empty-data message when no rows were bound.
        /// Each data row gets its text fields, name examples, hidden id and default values and
        /// stage label.
        /// </summary>
        protected void DataBound(object sender, RepeaterItemEventArgs e)
        {
            // Items holds only data rows, and the footer is bound after them, so the count is
            // final when the footer arrives.
            if (StageProcedureRepeater.Items.Count < 1)
            {
                if (e.Item.ItemType == ListItemType.Footer)
                {
                    var lblEmptyData = (Literal)e.Item.FindControl("lblEmptyData");
                    lblEmptyData.Text = "<div class=\"noItem\">No Procedures settings defined</div>";
                    lblEmptyData.Visible = true;
                }
            }

            // Header, footer and separator rows stop here.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem) return;
            var row = (MUPackageSettingRepeater)e.Item.DataItem;
            var descriptionField = (TextBox)e.Item.FindControl("DescripField");
            descriptionField.Text = row.Description;
            var infixField = (TextBox)e.Item.FindControl("InfixPackage");
            // Stage 0 is treated as 3 both for the package example and for HdnStageLabel, which
            // AddDefinition reads back.
            infixField.Text = row.PackageInfixName;
            ((Literal)e.Item.FindControl("XmlExample")).Text = GetXmlNamesExample(row.PackageInfixName);
            ((Literal)e.Item.FindControl("PackageExample")).Text = GetProceduresNamesExample(row.PackageInfixName, (row.Stage == 0 ? 3 : row.Stage));
            var deleteBtn = (Button)e.Item.FindControl("DeleteBtn");
            // Rows with Default 1 lock description, infix and delete; SaveStageProcedures and
            // ValidateStageProcedures skip them.
            if (row.Default == 1)
            {
                descriptionField.Enabled = infixField.Enabled = deleteBtn.Enabled = false;
            }
            ((HiddenField)e.Item.FindControl("ItemIdField")).Value = row.Id.ToString();
            ((HiddenField)e.Item.FindControl("ItemDefaultField")).Value = row.Default.ToString();
            ((Label)e.Item.FindControl("HdnStageLabel")).Text = (row.Stage == 0) ? "3" : row.Stage.ToString();
            // Hidden rows stay in the repeater so SaveStageProcedures can still delete them.
            e.Item.Visible = row.Visible;
        }

        /// <summary>
        /// Only hides the clicked button's row. On save a hidden row with an id is deleted, and a
        /// hidden new row is simply never inserted.
        /// </summary>
        protected void DeleteDefinition(object sender, EventArgs e)
        {
            ((Button)sender).NamingContainer.Visible = false;
            Page.ClientScript.RegisterStartupScript(GetType(), "hasChild", "addOnLoad(scrollToProcedureArea());", true);
        }

        /// <summary>
        /// Rebuilds the data source from the posted state of every existing row, hidden ones
        /// included, so rebinding keeps unsaved edits. It then appends an empty visible row with Id
        /// 0 and Default 0.
        /// </summary>
        protected void AddDefinition(object sender, EventArgs e)
        {
            var procedures = new List<MUPackageSettingRepeater>();
            foreach (RepeaterItem t in StageProcedureRepeater.Items)
            {
                var stage = 3;
                var description = "";
                var infix = "";
                var id = 0;
                var defaultItem = 0;
                // The stage starts at 3, is replaced by the bound label, and is replaced again by
                // the dropdown selection when one is present.
                var labelControl = t.FindControl("HdnStageLabel") as Label;
                if (labelControl != null)
                {
                    stage = Convert.ToInt32(labelControl.Text);
                }
                var stageDropDown = t.FindControl("stageDp") as DropDownList;
                if (stageDropDown != null && !string.IsNullOrEmpty(stageDropDown.SelectedValue))
                {
                    stage = Convert.ToInt32(stageDropDown.SelectedValue);
                }
                var control = t.FindControl("DescripField") as TextBox;
                if (control != null)
                {
                    description = control.Text;
                }
                control = t.FindControl("InfixPackage") as TextBox;
                if (control != null)
                {
                    infix = control.Text;
                }
                var value = t.FindControl("ItemIdField") as HiddenField;
                if (value != null)
                {
                    // New rows were bound with Id 0, so their hidden field posts back "0" here.
                    id = Convert.ToInt32(value.Value);
                }
                value = t.FindControl("ItemDefaultField") as HiddenField;
                if (value != null)
                {
                    defaultItem = Convert.ToInt32(value.Value);
                }
                procedures.Add(new MUPackageSettingRepeater
                {
                    Id = id,
                    Stage = stage,
                    Default = defaultItem,
                    Description = description,
                    PackageInfixName = infix,
                    Visible = t.Visible
                });
            }
            // The new row's Stage 0 is displayed as 3 by DataBound.
            procedures.Add(new MUPackageSettingRepeater { Visible = true });
            StageProcedureRepeater.DataSource = procedures;
            StageProcedureRepeater.DataBind();
            Page.ClientScript.RegisterStartupScript(GetType(), "hasChild", "addOnLoad(scrollToProcedureArea());", true);
        }

        /// <summary>
        /// For each row with Default 0: an existing visible row is updated, and an existing hidden
        /// row goes to DeletePackageSetting and DeletePackageMrYearByPackId. A new visible row is
        /// inserted, and a new hidden row is ignored.
        /// </summary>
        protected void SaveStageProcedures()
        {
            foreach (RepeaterItem t in StageProcedureRepeater.Items)
            {
                var stage = 3;
                var description = "";
                var infix = "";
                var id = 0;
                var defaultItem = 0;

                var value = t.FindControl("ItemIdField") as HiddenField;
                if (value != null)
                {
                    id = Convert.ToInt32(value.Value);
                }
                var defaultValue = t.FindControl("ItemDefaultField") as HiddenField;
                if (defaultValue != null)
                {
                    defaultItem = Convert.ToInt32(defaultValue.Value);
                }
                // Default rows are skipped entirely, so they are never updated or deleted here.
                if (defaultItem != 0) continue;
                var stageControl = t.FindControl("stageDp") as DropDownList;
                if (stageControl != null)
                {
                    // Without a stage dropdown the stage stays 3.
                    stage = Convert.ToInt32(stageControl.SelectedValue);
                }
                var control = t.FindControl("DescripField") as TextBox;
                if (control != null)
                {
                    description = control.Text;
                }
                control = t.FindControl("InfixPackage") as TextBox;
                if (control != null)
                {
                    infix = control.Text;
                }
                var procedure = new MUPackageSetting
                {
                    Id = id,
                    Stage = stage,
                    Default = defaultItem,
                    Description = description,
                    PackageInfixName = infix
                };
                if (id > 0)
                {
                    if (t.Visible)
                    {
                        _gr.UpdatePackageSetting(procedure);
                    }
                    else
                    {
                        _gr.DeletePackageSetting(procedure.Id);
                        _gr.DeletePackageMrYearByPackId(procedure.Id);
                    }
                }
                else
                {
                    if (t.Visible)
                    {
                        // Writing the returned id into ItemIdField makes a second save from the
                        // same page update the row instead of inserting it again.
                        var lastIndex = _gr.InsertPackageSetting(procedure);
                        if (value != null)
                        {
                            value.Value = lastIndex.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Non-default visible rows need a description. Hidden (deleted) rows are skipped.
        /// </summary>
        protected bool ValidateStageProcedures()
        {
            foreach (RepeaterItem t in StageProcedureRepeater.Items)
            {
                var defaultItem = 0;
                var valueTag = t.FindControl("ItemDefaultField") as HiddenField;
                if (valueTag != null)
                {
                    defaultItem = Convert.ToInt32(valueTag.Value);
                }
                var isValid = true;
                if (defaultItem != 0 || !t.Visible) continue;
                var valueBox = t.FindControl("DescripField") as TextBox;
                if (valueBox != null)
                {
                    // Only the length is checked, so a description of spaces passes; a row with no
                    // DescripField stays valid.
                    isValid = valueBox.Text.Length > 0;
                }
                if (isValid) continue;
                ShowError("");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Row model for the repeater: the package setting fields plus Visible, which keeps a
        /// pending deletion through AddDefinition rebinds.
        /// </summary>
        public class MUPackageSettingRepeater
        {
            public int Id { get; set; }

            public int Stage { get; set; }

            public int Default { get; set; }

            public string Description { get; set; }

            public string PackageInfixName { get; set; }

            public bool Visible { get; set; }
        }
        #endregion
    }
}
