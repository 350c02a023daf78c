/*
 * Lets the user edit three IDbUpgrade settings: developer mode, data dictionary generation and the
 * target version. The controls start from the values the passed object holds. The OK handler
 * writes all three back only after the version text parses. When the state is not disconnected,
 * the inputs and OK are disabled, so the dialog can only be left through Cancel with nothing
 * changed.
 */
using System;
using System.Windows.Forms;
using DbUpgradeUtils.Interfaces;
using Version = DbUpgradeUtils.Version;

namespace DbUpgradeUi
{
    /// <summary>
    /// The run options of IDbUpgrade that the window does not set itself: developer mode, the
    /// data dictionary and the version to upgrade to. The upgrade hands the first two to the
    /// version steps at login, so they can only be changed while disconnected.
    /// </summary>
    public class DbUpgradeOptions : Form
    {
        /// <summary>
        /// The dialog reads its starting values from this upgrade object, and ok_Click writes the
        /// edited values back to it.
        /// </summary>
        private readonly IDbUpgrade _dbUpgrade;
        private readonly CheckBox devMode = new CheckBox();
        private readonly CheckBox generateDataDict = new CheckBox();
        private readonly TextBox upgradeVersion = new TextBox();

        public DbUpgradeOptions(IDbUpgrade dbUpgrade, DbUpgradeUi.DBConnectionState connectionState)
        {
            _dbUpgrade = dbUpgrade;

            Text = "Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 150);

            devMode.Text = "Developer mode";
            devMode.Location = new System.Drawing.Point(12, 12);
            devMode.AutoSize = true;
            devMode.Checked = dbUpgrade.IsDevMode;
            generateDataDict.Text = "Generate the data dictionary";
            generateDataDict.Location = new System.Drawing.Point(12, 36);
            generateDataDict.AutoSize = true;
            generateDataDict.Checked = dbUpgrade.GenerateDataDict;
            Label versionLabel = new Label { Text = "Upgrade to version (e.g. 71300, empty = newest):", Location = new System.Drawing.Point(12, 64), AutoSize = true };
            upgradeVersion.Location = new System.Drawing.Point(12, 82);
            upgradeVersion.Size = new System.Drawing.Size(120, 20);
            // A null or non-positive version leaves the box empty, which matches the label's
            // "empty = newest". A stored 71300 is shown as "71300".
            if (dbUpgrade.UpgradeVersion != null && dbUpgrade.UpgradeVersion.ToDecimal() > 0)
            {
                upgradeVersion.Text = dbUpgrade.UpgradeVersion.ToDecimal().ToString();
            }
            // Unlike Cancel, OK has no DialogResult, so a click does not close the dialog before
            // ok_Click has checked the version.
            Button ok = new Button { Text = "OK", Location = new System.Drawing.Point(132, 115) };
            ok.Click += ok_Click;
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(213, 115) };
            Controls.AddRange(new Control[] { devMode, generateDataDict, versionLabel, upgradeVersion, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            // Any state other than DB_DISCONNECTED disables every input and OK, leaving a view
            // that can only be read.
            bool canChange = connectionState == DbUpgradeUi.DBConnectionState.DB_DISCONNECTED;
            devMode.Enabled = canChange;
            generateDataDict.Enabled = canChange;
            upgradeVersion.Enabled = canChange;
            ok.Enabled = canChange;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            Version version;
            try
            {
                // An empty box is passed as "0". Any other text goes to the Version constructor,
                // and any exception it throws is caught below.
                version = new Version(upgradeVersion.Text.Trim().Length == 0 ? "0" : upgradeVersion.Text.Trim());
            }
            catch (Exception ex)
            {
                // The exception message is shown, and the method returns with the dialog still
                // open and no setting changed.
                DbMessageBox.Show(this, ex.Message, Properties.Resource.error, MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0);
                return;
            }

            // All three settings are assigned only after parsing succeeds, so a bad version never
            // leaves some of them changed and others not.
            _dbUpgrade.IsDevMode = devMode.Checked;
            _dbUpgrade.GenerateDataDict = generateDataDict.Checked;
            _dbUpgrade.UpgradeVersion = version;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
