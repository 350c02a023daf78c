/*
 * Edits the user's settings: practice, clinic, clinic time, discipline, row count, name format,
 * hiding of missing consent and, when enabled by the general settings, email notification.
 * LoadForm runs on every request. On a postback it first copies the posted form values into
 * UserSettings, then rebinds each list and lets LoadDefault reselect items from UserSettings, so
 * the stored settings decide what is shown. Clinic times are loaded for the stored clinic, which
 * is why a clinic change resets the clinic time. OK only redirects to the stored return page with
 * its PageRefresh value forced to 0.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using Library;
using CommonLib.Class;
using FacultyModule.Code.Services;
using FacultyModule.Code.Enums;

namespace FacultyModule.iPad
{
    public partial class SettingUser : BasePage
    {
        /// <summary>
        /// One repository instance serves every list load in a request.
        /// </summary>
        private readonly GUIRepository _repository = new GUIRepository();

        protected void Page_Load(object sender, EventArgs e)
        {
            // LoadForm runs on postbacks too, because the data-bound lists are rebound and
            // reselected on every request.
            LoadForm();
            LoadVersionInfo();
            SetLogoutTimer();
        }

        private void LoadForm()
        {
            if (IsPostBack)
            {
                // Values are read by name from the posted request, before the lists below are
                // rebound.
                var practiceId = Request["PracticeList"];
                var clinicId = Request["ClinicList"];
                var clinicTimeId = Request["ClinicTimeList"];
                // The stored discipline is decoded here, and LoadDefault decodes each list value
                // before comparing, so both sides are compared in decoded form.
                var discipline = HttpUtility.HtmlDecode(Request["DisciplineList"]);
                var maxRows = Request["MaxRowsList"];
                var nameDisplayFormat = Request["NameDisplayFormatList"];
                var hideMissingConsent = Request["HideMissingConsent"];
                var sendEmailNotification = Request["EmailNotification"];

                // Convert.ToInt32 below returns 0 for a missing field and throws on non-numeric
                // text; for example, a hidden email dropdown is not posted, so
                // SendEmailNotification becomes 0.
                UserSettings.PracticeId = WebConvert.ToInt(practiceId);

                // If the clinicId has changed, then reset the clinicTimeId to 0
                var prevClinicId = UserSettings.ClinicId;
                UserSettings.ClinicId = WebConvert.ToInt(clinicId);
                // Example: stored clinic 3, posted clinic 5 gives ClinicTimeId 0, the All row,
                // because the posted time came from clinic 3's list; with an unchanged clinic the
                // posted time is kept.
                UserSettings.ClinicTimeId = prevClinicId != UserSettings.ClinicId ? 0 : WebConvert.ToInt(clinicTimeId);

                UserSettings.Discipline = discipline;
                UserSettings.MaxRows = Convert.ToInt32(maxRows);
                UserSettings.NameDisplayFormat = (NameFormatType)Convert.ToInt32(nameDisplayFormat);
                // An unchecked checkbox posts nothing, so null maps to 0 and any posted value maps
                // to 1.
                UserSettings.HideMissingConsent = Convert.ToInt32(!(hideMissingConsent == null));
                UserSettings.SendEmailNotification = (SendEmailNotification)Convert.ToInt32(sendEmailNotification);
            }
            // DataBind replaces the items of the bound lists on every request; the fixed lists
            // further down add items only on the first load and keep them through view state.
            LoadPractices();
            LoadClinics();
            // Uses the clinic just saved, so after a clinic change the times shown belong to the
            // new clinic.
            LoadClinicTimes(UserSettings.ClinicId);
            LoadDisciplines();
            LoadMaxRows();
            LoadNameDisplayFormat();
            LoadEmailNotification();

            //  Load Saved Settings
            LoadDefault();
        }

        private void LoadVersionInfo()
        {
            var ver = WebInfo.GetVersion();
            var litControl = new LiteralControl(ver);
            // The version text is added to the Output panel as a literal.
            Output.Controls.Add(litControl);
        }

        private void SetLogoutTimer()
        {
            // The client timer receives the configured logout time and the base address on body
            // load, and any click on the body calls resetTimer.
            HtmlBody.Attributes.Add("onload", "logOutTimer(" + Settings.General.LogoutTime + ",'" + TELLELINEnvironment.GetBaseAddress() + "')");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
        }

        private void LoadPractices()
        {
            var ds = _repository.GetPractices();

            PracticeList.DataSource = ds;
            PracticeList.DataTextField = "Name";
            PracticeList.DataValueField = "Id";
            PracticeList.DataBind();
        }

        private void LoadClinics()
        {
            // Clinics are filtered by the current user's id, while practices are not.
            var ds = _repository.GetClinicList(CurrUser.Id);

            ClinicList.DataSource = ds;
            ClinicList.DataTextField = "Description";
            ClinicList.DataValueField = "Clinic";
            ClinicList.DataBind();
        }

        private void LoadClinicTimes(int clinicId)
        {
            var ds = _repository.GetClinicTimeList(clinicId);

            // A synthetic All row with value 0 is inserted first; 0 is also the value stored after
            // a clinic change.
            var dr = ds.Tables[0].NewRow();
            dr["Description"] = "All";
            dr["ClinicTime"] = 0;
            ds.Tables[0].Rows.InsertAt(dr, 0);

            ClinicTimeList.DataSource = ds;
            ClinicTimeList.DataTextField = "Description";
            ClinicTimeList.DataValueField = "ClinicTime";
            ClinicTimeList.DataBind();
        }

        private void LoadDisciplines()
        {
            var listDs = new DataSet();
            var dt = listDs.Tables.Add();
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Discipline", typeof(string));

            var disciplineList = _repository.GetEvalDisciplList(sortType: 0);

            // add All
            var dr = dt.Rows.Add();
            // A single-space row leads the list and is selected when the stored discipline trims
            // to empty, because LoadDefault compares trimmed values.
            dr["Description"] = " ";
            dr["Discipline"] = " ";
            foreach (var discipline in disciplineList)
            {
                dr = dt.Rows.Add();
                // The text shows the decoded ID and description joined by " - ", while the value
                // keeps the ID as the repository returned it.
                dr["Description"] = HttpUtility.HtmlDecode(discipline.ID) + " - " + HttpUtility.HtmlDecode(discipline.Description);
                dr["Discipline"] = discipline.ID;
            }

            DisciplineList.DataSource = listDs;
            DisciplineList.DataTextField = "Description";
            DisciplineList.DataValueField = "Discipline";
            DisciplineList.DataBind();
        }

        private void LoadMaxRows()
        {
            // Items are added only once, because on postback they come back from view state and
            // adding them again would repeat them.
            if (!IsPostBack)
            {
                var opt1 = 10.ToString(CultureInfo.InvariantCulture);
                var opt2 = 20.ToString(CultureInfo.InvariantCulture);
                var opt3 = 50.ToString(CultureInfo.InvariantCulture);
                var opt4 = 100.ToString(CultureInfo.InvariantCulture);

                var item1 = new ListItem { Value = opt1, Text = opt1 };
                var item2 = new ListItem { Value = opt2, Text = opt2 };
                var item3 = new ListItem { Value = opt3, Text = opt3 };
                var item4 = new ListItem { Value = opt4, Text = opt4 };

                MaxRowsList.Items.Add(item1);
                MaxRowsList.Items.Add(item2);
                MaxRowsList.Items.Add(item3);
                MaxRowsList.Items.Add(item4);
            }
        }

        private void LoadNameDisplayFormat()
        {
            if (!IsPostBack)
            {
                const string desc1 = "Firstname Lastname";
                const string desc2 = "Lastname, Firstname";
                // These values are cast to NameFormatType on postback.
                const string opt1 = "0";
                const string opt2 = "1";

                var item1 = new ListItem { Value = opt1, Text = desc1 };
                var item2 = new ListItem { Value = opt2, Text = desc2 };

                NameDisplayFormatList.Items.Add(item1);
                NameDisplayFormatList.Items.Add(item2);
            }
        }

        private void LoadEmailNotification()
        {
            // When the general setting is off, both controls are hidden and no items are added.
            if (Settings.General.SendEmailNotification)
            {
                EmailNotification.Visible = true;
                EmailNotificationLabel.Visible = true;

                if (!IsPostBack)
                {
                    const string desc1 = "Don't Send";
                    const string desc2 = "Only Subscribed";
                    const string opt1 = "0";
                    const string opt2 = "1";

                    var item1 = new ListItem { Value = opt1, Text = desc1 };
                    var item2 = new ListItem { Value = opt2, Text = desc2 };

                    EmailNotification.Items.Add(item1);
                    EmailNotification.Items.Add(item2);
                }
            }
            else
            {
                EmailNotification.Visible = false;
                EmailNotificationLabel.Visible = false;
            }
        }
        
        private void LoadDefault()
        {
            // Each loop selects the item whose trimmed value equals the stored value formatted
            // with the invariant culture; a stored value absent from the list selects nothing, so
            // the dropdown shows its first entry.
            foreach (ListItem item in PracticeList.Items)
            {
                var itemValue = item.Value.Trim();
                item.Selected = itemValue == UserSettings.PracticeId.ToString(CultureInfo.InvariantCulture).Trim();
            }

            foreach (ListItem item in ClinicList.Items)
            {
                var itemValue = item.Value.Trim();
                item.Selected = itemValue == UserSettings.ClinicId.ToString(CultureInfo.InvariantCulture).Trim();
            }

            foreach (ListItem item in ClinicTimeList.Items)
            {
                var itemValue = item.Value.Trim();
                item.Selected = itemValue == UserSettings.ClinicTimeId.ToString(CultureInfo.InvariantCulture).Trim();
            }

            foreach (ListItem item in DisciplineList.Items)
            {
                item.Selected = HttpUtility.HtmlDecode(item.Value.Trim()) == UserSettings.Discipline.Trim();
            }

            foreach (ListItem item in MaxRowsList.Items)
            {
                var itemValue = item.Value.Trim();
                item.Selected = itemValue == UserSettings.MaxRows.ToString(CultureInfo.InvariantCulture).Trim();
            }

            foreach (ListItem item in NameDisplayFormatList.Items)
            {
                var itemValue = item.Value.Trim();
                // The enum is cast to int so that its number, not its name, is compared with the
                // option values.
                item.Selected = itemValue == ((int)UserSettings.NameDisplayFormat).ToString(CultureInfo.InvariantCulture).Trim();
            }

            // Any positive stored value checks the box.
            HideMissingConsent.Checked = UserSettings.HideMissingConsent > 0;

            foreach (ListItem item in EmailNotification.Items)
            {
                var itemValue = item.Value.Trim();
                item.Selected = itemValue == ((int)UserSettings.SendEmailNotification).ToString(CultureInfo.InvariantCulture).Trim();
            }
        }

        protected void OkButtonClick(object sender, EventArgs e)
        {
            // Page_Load has already saved the posted values during this postback, so the click
            // only redirects.
            Response.Redirect(ReturnPage);
        }

        public string ReturnPage
        {
            get
            {
                var sessionObj = new FPSession();

                var s = sessionObj.GetSession("ReturnPage");
                if ((s == null) || (s.ToString() == ""))
                {
                    // The fallback default page is returned with no PageRefresh value.
                    return ResolveClientUrl("~/default.aspx");
                }

                var returnPage = (string)s;

                // Mirror of ProviderSetting.ReturnPage with the flag forced to 0:
                // page.aspx?PageRefresh=1 becomes page.aspx?PageRefresh=0, and page.aspx?x=2
                // becomes page.aspx?x=2&PageRefresh=0.
                if (returnPage.IndexOf("PageRefresh=1", StringComparison.Ordinal) != -1)
                {
                    returnPage = returnPage.Replace("PageRefresh=1", "PageRefresh=0");
                }
                else if (returnPage.IndexOf("PageRefresh=0", StringComparison.Ordinal) == -1)
                {
                    if (returnPage.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        returnPage += "?PageRefresh=0";
                    }
                    else
                    {
                        returnPage += "&PageRefresh=0";
                    }
                }

                return returnPage;
            }
        }

    }
}
