/*
 * Builds a fixed-size modal dialog by hand, with one label, one text box and OK and Cancel
 * buttons. Both buttons close the form through their DialogResult. The typed value is only exposed
 * through the customerID property.
 */
using System;
using System.Windows.Forms;

namespace DbUpgradeUi
{
    /// <summary>
    /// Asks for the organization (customer) ID that the upgrade stores in the database when none
    /// is stored yet. The caller reads customerID after OK.
    /// </summary>
    public class CustomerIDUI : Form
    {
        private readonly TextBox customerIDText = new TextBox();

        public CustomerIDUI()
        {
            Text = "Organization ID";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 95);

            Label label = new Label { Text = "Enter the organization ID:", Location = new System.Drawing.Point(12, 12), AutoSize = true };
            customerIDText.Location = new System.Drawing.Point(12, 32);
            customerIDText.Size = new System.Drawing.Size(276, 20);
            // Setting DialogResult on the button is what closes a modal dialog when it is clicked,
            // so no Click handler is needed.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(132, 62) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(213, 62) };
            Controls.AddRange(new Control[] { label, customerIDText, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string customerID
        {
            // Leading and trailing spaces are removed, so an input made only of spaces gives an
            // empty string.
            get { return customerIDText.Text.Trim(); }
        }
    }
}
