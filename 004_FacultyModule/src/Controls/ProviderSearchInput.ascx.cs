/*
 * Wraps the hidden fields, name box and buttons of a provider picker and exposes them as
 * properties, so a host page can read the values and attach handlers. LoadInitial prefills the
 * hidden fields and the display name for an existing selection.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;

namespace FacultyModule.Controls
{
    public partial class ProviderSearchInput : UserControl
    {
        public void Page_Load(object sender, EventArgs e)
        {
            // ShowClearBtn has to be set before this load step runs, because its value is copied
            // to the button only here.
            ClearBtn.Visible = ShowClearBtn;
        }

        public Control UserIdField => UserId;

        public Control ProviderIdField => ProviderId;

        public TextBox NameField => ProviderName;

        public Control TemporaryFirstName => TempProviderFirstName;

        public Control TemporaryLastName => TempProviderLastName;

        public Control TemporaryRequireGrading => TempRequireGrading;

        public Button SearchBtn => ProviderSearchBtn;

        public Button ClearBtn => ProviderClearBtn;

        public bool ShowClearBtn { get; set; }

        public void LoadInitial(int id, string firstName, string lastName, string code, RequireGrading requireGrading, NameFormatType nameFormat, bool showCode)
        {
            ProviderId.Value = code;
            UserId.Value = id.ToString(CultureInfo.InvariantCulture);
            TempProviderFirstName.Value = firstName;
            TempProviderLastName.Value = lastName;
            // The grading enum is stored as its numeric value in invariant text, so 1 becomes "1".
            TempRequireGrading.Value = ((int) requireGrading).ToString(CultureInfo.InvariantCulture);
            // The code is passed for display only when showCode is true; otherwise an empty string
            // goes in its place.
            ProviderName.Text = FormatService.GetShortName(firstName, lastName, showCode ? code : "", nameFormat);
        }
    }
}
