/*
 * Shows a provider name box with search and clear buttons, and keeps the selected provider's user
 * id, provider code, raw names and grading flag in hidden fields that the host page reads through
 * the Control properties. The host calls LoadInitial to fill these fields, and Page_Load shows the
 * clear button only when ShowClearBtn is set.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;

namespace MUDashboardModule.Controls
{
    public class ProviderSearchInput : UserControl
    {
        protected HiddenField ProviderId;
        protected HiddenField UserId;
        protected HiddenField TempProviderFirstName;
        protected HiddenField TempProviderLastName;
        protected HiddenField TempRequireGrading;
        protected TextBox ProviderName;
        protected Button ProviderSearchBtn;
        protected Button ProviderClearBtn;

        public void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load, so a change to ShowClearBtn takes effect on the next request as
            // well as on this one.
            ClearBtn.Visible = ShowClearBtn;
        }

        public Control UserIdField => UserId;

        public Control ProviderIdField => ProviderId;

        public Control NameField => ProviderName;

        public Control TemporaryFirstName => TempProviderFirstName;

        public Control TemporaryLastName => TempProviderLastName;

        public Control TemporaryRequireGrading => TempRequireGrading;

        public Button SearchBtn => ProviderSearchBtn;

        public Button ClearBtn => ProviderClearBtn;

        public bool ShowClearBtn { get; set; }

        public void LoadInitial(int id, string firstName, string lastName, string code, RequireGrading requireGrading, NameFormatType nameFormat, bool showCode)
        {
            // The field named ProviderId holds the provider code, and the numeric id goes into
            // UserId.
            ProviderId.Value = code;
            UserId.Value = id.ToString(CultureInfo.InvariantCulture);
            TempProviderFirstName.Value = firstName;
            TempProviderLastName.Value = lastName;
            // The enum is stored as its integer value in invariant text, for example "1" rather
            // than the member name.
            TempRequireGrading.Value = ((int)requireGrading).ToString(CultureInfo.InvariantCulture);
            // The code is passed to the short name only when showCode is true. Otherwise an empty
            // code goes to FormatService, which builds the display text from the names and
            // nameFormat.
            ProviderName.Text = FormatService.GetShortName(firstName, lastName, showCode ? code : "", nameFormat);
        }
    }
}
