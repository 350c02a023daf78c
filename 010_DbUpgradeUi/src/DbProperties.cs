/*
 * Shows a read-only, fixed-size dialog that lists the program version and the upgrade settings,
 * one per line. PropertiesWrapper is reloaded each time the form is built, and its values are then
 * copied once into the text. The text therefore does not change while the dialog stays open.
 */
using System.Reflection;
using System.Windows.Forms;
using DbUpgradeUtils;

namespace DbUpgradeUi
{
    /// <summary>
    /// The window menu's Properties: the program version and the settings the upgrade reads.
    /// </summary>
    public class DbProperties : Form
    {
        public DbProperties()
        {
            Text = "Properties";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 200);

            PropertiesWrapper.Reload();
            // The lines are joined with CRLF because a multiline TextBox breaks lines on "\r\n".
            // The version comes from the entry assembly, which is the running program rather than
            // this library.
            TextBox text = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Location = new System.Drawing.Point(12, 12),
                Size = new System.Drawing.Size(396, 140),
                Text = string.Join("\r\n",
                    "Version: " + Assembly.GetEntryAssembly().GetName().Version,
                    "SQL scripts: " + PropertiesWrapper.SQLScriptsLocation,
                    "DA SQL scripts: " + PropertiesWrapper.DASQLScriptsLocation,
                    "Text editor: " + PropertiesWrapper.textEditor,
                    "Big table rows cut-off: " + PropertiesWrapper.BigTableRowsCutOff,
                    "Keep SQL comments: " + PropertiesWrapper.KeepSqlComments,
                    "Verbose logging: " + PropertiesWrapper.VerboseLogging)
            };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(333, 165) };
            Controls.AddRange(new Control[] { text, ok });
            AcceptButton = ok;
            // Because OK is also the cancel button, Escape closes the dialog with the same OK
            // result.
            CancelButton = ok;
        }
    }
}
