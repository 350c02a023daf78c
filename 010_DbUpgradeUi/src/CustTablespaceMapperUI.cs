/*
 * Shows a dialog that maps each of sixteen fixed default tablespace names onto a tablespace that
 * actually exists, and exposes the result through TblspcMap. The DataSet constructor fills
 * availableTablespaces from the first table, then calls InitComboboxes to bind a separate copy of
 * that list to each combo box and preselect the entry with the same name. It then picks one of
 * three states: no tablespaces (Continue disabled), some defaults missing (custom mapping forced
 * on), or all present (custom mapping optional). Continue writes one mapping per combo box into
 * _tablespaceMap, handles the temporary-table entry specially, logs the outcome and sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.Interfaces;
using Collections = DbUpgradeUtils.Collections;

namespace DbUpgradeUi
{
    /// <summary>
    /// Dialog form that holds the mapping the user builds; callers read TblspcMap after it closes
    /// with DialogResult.OK.
    /// </summary>
    public class CustTablespaceMapperUI : Form
    {
        // Private Variables //
        private ILogger logger;

        /// <summary>
        /// Built fresh in the DataSet constructor and filled only by buttonContinue_Click; it is
        /// cleared again if the user declines the temp-table prompt.
        /// </summary>
        private TablespaceMap _tablespaceMap;
        /// <summary>
        /// Tablespace names read from the TABLESPACE_NAME column, in row order; it stays null when
        /// the DataSet has no rows, because the constructor returns before creating it.
        /// </summary>
        private List<string> availableTablespaces;
        private List<string> selectedTablespaces;

        // Public Properties //
        public CustTablespaceMapperUI()
        {
            // Builds the controls only; logger, _tablespaceMap and availableTablespaces are left
            // unset, so InitComboboxes and the event handlers depend on the DataSet constructor
            // having run.
            InitializeComponent();
        }

        /// <summary>
        /// Read-only access to the mapping built by buttonContinue_Click; the same instance is
        /// returned on every call.
        /// </summary>
        public TablespaceMap TblspcMap
        {
            get { return _tablespaceMap; }
        }

        // Public Methods //
        /// <summary>
        /// Initializes combo boxes of the tablespaces
        /// </summary>
        public void InitComboboxes()
        {
            // Each combo box gets its own copy of the list, because WinForms controls bound to one
            // shared list instance share a currency manager, and picking in one box would move the
            // selection in all of them. Binding selects the first item; the matching default name
            // then replaces it when present, e.g. with [USERS, TBLSPC_PHUGE] index 1 is chosen.
            comboBoxTBLSPC_PHUGE.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PHUGE"))
            {
                comboBoxTBLSPC_PHUGE.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PHUGE");
            }

            comboBoxTBLSPC_PBLOB.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PBLOB"))
            {
                comboBoxTBLSPC_PBLOB.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PBLOB");
            }

            comboBoxTBLSPC_PHIGH.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PHIGH"))
            {
                comboBoxTBLSPC_PHIGH.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PHIGH");
            }

            comboBoxTBLSPC_PMEDIUM.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PMEDIUM"))
            {
                comboBoxTBLSPC_PMEDIUM.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PMEDIUM");
            }

            comboBoxTBLSPC_PGROW.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PGROW"))
            {
                comboBoxTBLSPC_PGROW.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PGROW");
            }

            comboBoxTBLSPC_PDYNAMO.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PDYNAMO"))
            {
                comboBoxTBLSPC_PDYNAMO.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PDYNAMO");
            }

            comboBoxTBLSPC_PSTATIC.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PSTATIC"))
            {
                comboBoxTBLSPC_PSTATIC.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PSTATIC");
            }

            comboBoxTBLSPC_IBLOB.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_IBLOB"))
            {
                comboBoxTBLSPC_IBLOB.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_IBLOB");
            }

            comboBoxTBLSPC_IHIGH.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_IHIGH"))
            {
                comboBoxTBLSPC_IHIGH.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_IHIGH");
            }

            comboBoxTBLSPC_IMEDIUM.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_IMEDIUM"))
            {
                comboBoxTBLSPC_IMEDIUM.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_IMEDIUM");
            }

            comboBoxTBLSPC_IGROW.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_IGROW"))
            {
                comboBoxTBLSPC_IGROW.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_IGROW");
            }

            comboBoxTBLSPC_IDYNAMO.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_IDYNAMO"))
            {
                comboBoxTBLSPC_IDYNAMO.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_IDYNAMO");
            }

            comboBoxTBLSPC_ISTATIC.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_ISTATIC"))
            {
                comboBoxTBLSPC_ISTATIC.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_ISTATIC");
            }

            comboBoxTBLSPC_PTLETTER.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_PTLETTER"))
            {
                comboBoxTBLSPC_PTLETTER.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_PTLETTER");
            }

            comboBoxTBLSPC_SUPPORT.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_SUPPORT"))
            {
                comboBoxTBLSPC_SUPPORT.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_SUPPORT");
            }

            comboBoxTBLSPC_TMPTABLE.DataSource = new List<string>(availableTablespaces);
            if (availableTablespaces.Contains("TBLSPC_TMPTABLE"))
            {
                comboBoxTBLSPC_TMPTABLE.SelectedIndex = availableTablespaces.IndexOf("TBLSPC_TMPTABLE");
            }
            else
            {
                // Only the temp-table box has this branch: IndexOf(null) returns -1 because every
                // entry came from ToString, so the box starts with no selection, while the other
                // boxes keep the first bound item when their default name is absent.
                comboBoxTBLSPC_TMPTABLE.SelectedIndex = availableTablespaces.IndexOf(null);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tablespaceNames">tablespace names</param>
        public CustTablespaceMapperUI(DataSet tablespaceNames)
        {
            // Called first so every control exists before its Text, Enabled or Checked properties
            // are set below.
            InitializeComponent();

            // Shared logger instance used by this constructor and by every event handler.
            logger = Logger.GetInstance();
            _tablespaceMap = new TablespaceMap();

            // If there are no tablespaces, display an error message and disable the rest of the controls
            if (tablespaceNames.Tables[0].Rows.Count == 0)
            {
                // With no rows the dialog becomes read-only apart from Cancel, and the combo boxes
                // are never bound.
                lblMessage.Text = Properties.Resource.CustTablespaceMapperUI_NoTablespacesFoundMessage;
                buttonContinue.Enabled = false;
                checkBoxUseCustTblspc.Enabled = false;
                groupBoxCustomTblspcMappings.Enabled = false;

                // Logged at ErrorSeverityLevel_0; the other outcomes below use
                // ErrorSeverityLevel_2.
                logger.Log("Tablespace mapping - no tablespaces were detected!",
                    Collections.ErrorSeverityLevel.ErrorSeverityLevel_0);

                // Returns before availableTablespaces is created and before InitComboboxes runs.
                return;
            }

            availableTablespaces = new List<string>();
            foreach (DataRow row in tablespaceNames.Tables[0].Rows)
            {
                // Needs a column named TABLESPACE_NAME in the first table; each value is converted
                // with ToString, so a database null becomes an empty entry rather than null.
                availableTablespaces.Add(row["TABLESPACE_NAME"].ToString());
            }


            // Must run after availableTablespaces is filled, since it reads that list to bind and
            // preselect every combo box.
            InitComboboxes();

            // Check whether all of the tablespaces are present, and display the appropriate message on the screen
            if (!availableTablespaces.Contains("TBLSPC_PHUGE")
                || !availableTablespaces.Contains("TBLSPC_PBLOB")
                || !availableTablespaces.Contains("TBLSPC_PHIGH")
                || !availableTablespaces.Contains("TBLSPC_PMEDIUM")
                || !availableTablespaces.Contains("TBLSPC_PGROW")
                || !availableTablespaces.Contains("TBLSPC_PDYNAMO")
                || !availableTablespaces.Contains("TBLSPC_PSTATIC")
                || !availableTablespaces.Contains("TBLSPC_IBLOB")
                || !availableTablespaces.Contains("TBLSPC_IHIGH")
                || !availableTablespaces.Contains("TBLSPC_IMEDIUM")
                || !availableTablespaces.Contains("TBLSPC_IGROW")
                || !availableTablespaces.Contains("TBLSPC_IDYNAMO")
                || !availableTablespaces.Contains("TBLSPC_ISTATIC")
                || !availableTablespaces.Contains("TBLSPC_PTLETTER")
                || !availableTablespaces.Contains("TBLSPC_SUPPORT"))
            {
                // Reached when any of the fifteen names other than TBLSPC_TMPTABLE is absent; a
                // missing temp-table tablespace on its own does not force custom mapping.
                lblMessage.Text = Properties.Resource.CustTablespaceMapperUI_MissingTablespaceMessage;
                // Setting Checked raises checkBoxUseCustTblspc_CheckedChanged, which enables the
                // group box as well; the explicit assignment on the next line gives the same
                // result either way.
                checkBoxUseCustTblspc.Checked = true;
                groupBoxCustomTblspcMappings.Enabled = true;
                // force checkbox as checked and unclickable
                checkBoxUseCustTblspc.Enabled = false;

                logger.Log("Tablespace mapping - one or more default tablespace was not detected.",
                    Collections.ErrorSeverityLevel.ErrorSeverityLevel_2);
            }
            else
            {
                // All fifteen checked names exist, so the mappings stay disabled until the user
                // ticks the checkbox.
                lblMessage.Text = Properties.Resource.CustTablespaceMapperUI_DefaultTablespacesDetectedMessage;
                groupBoxCustomTblspcMappings.Enabled = false;

                logger.Log("Tablespace mapping - all default tablespaces were detected.",
                    Collections.ErrorSeverityLevel.ErrorSeverityLevel_2);
            }
        }

        // Events //
        /// <summary>
        /// Enables or disables the tablespace mapping controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxUseCustTblspc_CheckedChanged(object sender, EventArgs e)
        {
            // Toggled by the user only when at least the fifteen checked defaults exist; in the
            // other two states the checkbox is disabled.
            if (checkBoxUseCustTblspc.Checked)
            {
                groupBoxCustomTblspcMappings.Enabled = true;
            }
            else
            {
                groupBoxCustomTblspcMappings.Enabled = false;
                // Rebinding restores every combo box to its default preselection, so custom
                // choices made while the box was ticked are discarded when it is unticked.
                this.InitComboboxes();
            }
        }

        /// <summary>
        /// Cancels the application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only logs; the button's DialogResult of Cancel, set in InitializeComponent, is what
            // closes a modally shown form.
            logger.Log("Tablespace mapping - user cancelled.",
                Collections.ErrorSeverityLevel.ErrorSeverityLevel_2);
        }

        /// <summary>
        /// Continues the application based on the mapping
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // Adding custom tablespace names based on the dropdown selection
            _tablespaceMap.AddMapping("TBLSPC_PHUGE", comboBoxTBLSPC_PHUGE.SelectedItem.ToString());
            // Each entry maps a default name to the text of its combo box's current selection;
            // when the group box is disabled, these are the preselected defaults.
            _tablespaceMap.AddMapping("TBLSPC_PBLOB", comboBoxTBLSPC_PBLOB.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_PHIGH", comboBoxTBLSPC_PHIGH.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_PMEDIUM", comboBoxTBLSPC_PMEDIUM.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_PGROW", comboBoxTBLSPC_PGROW.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_PDYNAMO", comboBoxTBLSPC_PDYNAMO.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_PSTATIC", comboBoxTBLSPC_PSTATIC.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_IBLOB", comboBoxTBLSPC_IBLOB.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_IHIGH", comboBoxTBLSPC_IHIGH.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_IMEDIUM", comboBoxTBLSPC_IMEDIUM.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_IGROW", comboBoxTBLSPC_IGROW.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_IDYNAMO", comboBoxTBLSPC_IDYNAMO.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_ISTATIC", comboBoxTBLSPC_ISTATIC.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_PTLETTER", comboBoxTBLSPC_PTLETTER.SelectedItem.ToString());
            _tablespaceMap.AddMapping("TBLSPC_SUPPORT", comboBoxTBLSPC_SUPPORT.SelectedItem.ToString());

            // Adding tmp table tablespace with a check whether all tablespace are in use
            if (comboBoxTBLSPC_TMPTABLE.SelectedIndex >= 0 && !comboBoxTBLSPC_TMPTABLE.SelectedItem.Equals(""))
            {
                bool nonUniqueTablespaceNameFound = false;
                foreach (KeyValuePair<string, string> mapping in _tablespaceMap.GetTableMap())
                {
                    if (comboBoxTBLSPC_TMPTABLE.SelectedItem.Equals(mapping.Value))
                    {
                        nonUniqueTablespaceNameFound = true;
                        break;
                    }
                }

                // A duplicate is allowed only after the user confirms with Yes.
                if (nonUniqueTablespaceNameFound)
                {
                    if (MessageBox.Show(
                        "Tablespace for the temporary tables is one of the selected tablespaces above.  Are you sure you want to proceed?",
                        "Tablespace Question",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        logger.Log("Tablespace mapping - abort as temp tablespace specified is in use.",
                            Collections.ErrorSeverityLevel.ErrorSeverityLevel_2);

                        // Clearing undoes the fifteen mappings just added, so the next Continue
                        // click starts from an empty map; the form stays open because DialogResult
                        // is not set.
                        _tablespaceMap.ClearAllMapping();
                        return;
                    }
                    else
                    {
                        // The user accepted sharing a tablespace with one of the fifteen mappings
                        // above.
                        _tablespaceMap.AddMapping("TBLSPC_TMPTABLE", comboBoxTBLSPC_TMPTABLE.SelectedItem.ToString());
                    }
                }
                else
                {
                    _tablespaceMap.AddMapping("TBLSPC_TMPTABLE", comboBoxTBLSPC_TMPTABLE.SelectedItem.ToString());
                }
            }
            else
            {
                // No selection, or an empty name, is still recorded so that every one of the
                // sixteen keys has an entry.
                _tablespaceMap.AddMapping("TBLSPC_TMPTABLE", "");
            }

            // Log the mapping
            if (_tablespaceMap.IsCustom)
            {
                // Builds one log message with a line per key in the form "TBLSPC_PHUGE => name",
                // covering all sixteen mappings.
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("Tablespace mapping - continuing using a custom mapping as follows:");
                sb.AppendLine(String.Format("TBLSPC_PHUGE => {0}", _tablespaceMap.GetMapping("TBLSPC_PHUGE")));
                sb.AppendLine(String.Format("TBLSPC_PBLOB => {0}", _tablespaceMap.GetMapping("TBLSPC_PBLOB")));
                sb.AppendLine(String.Format("TBLSPC_PHIGH => {0}", _tablespaceMap.GetMapping("TBLSPC_PHIGH")));
                sb.AppendLine(String.Format("TBLSPC_PMEDIUM => {0}", _tablespaceMap.GetMapping("TBLSPC_PMEDIUM")));
                sb.AppendLine(String.Format("TBLSPC_PGROW => {0}", _tablespaceMap.GetMapping("TBLSPC_PGROW")));
                sb.AppendLine(String.Format("TBLSPC_PDYNAMO => {0}", _tablespaceMap.GetMapping("TBLSPC_PDYNAMO")));
                sb.AppendLine(String.Format("TBLSPC_PSTATIC => {0}", _tablespaceMap.GetMapping("TBLSPC_PSTATIC")));
                sb.AppendLine(String.Format("TBLSPC_IBLOB => {0}", _tablespaceMap.GetMapping("TBLSPC_IBLOB")));
                sb.AppendLine(String.Format("TBLSPC_IHIGH => {0}", _tablespaceMap.GetMapping("TBLSPC_IHIGH")));
                sb.AppendLine(String.Format("TBLSPC_IMEDIUM => {0}", _tablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
                sb.AppendLine(String.Format("TBLSPC_IGROW => {0}", _tablespaceMap.GetMapping("TBLSPC_IGROW")));
                sb.AppendLine(String.Format("TBLSPC_IDYNAMO => {0}", _tablespaceMap.GetMapping("TBLSPC_IDYNAMO")));
                sb.AppendLine(String.Format("TBLSPC_ISTATIC => {0}", _tablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                sb.AppendLine(String.Format("TBLSPC_PTLETTER => {0}", _tablespaceMap.GetMapping("TBLSPC_PTLETTER")));
                sb.AppendLine(String.Format("TBLSPC_SUPPORT => {0}", _tablespaceMap.GetMapping("TBLSPC_SUPPORT")));
                sb.AppendLine(String.Format("TBLSPC_TMPTABLE => {0}", _tablespaceMap.GetMapping("TBLSPC_TMPTABLE")));

                // Written as a single log entry so the whole mapping stays together.
                logger.Log(sb.ToString(),
                    Collections.ErrorSeverityLevel.ErrorSeverityLevel_2);
            }
            else
            {
                logger.Log("Tablespace mapping - continuing using the default mapping.",
                    Collections.ErrorSeverityLevel.ErrorSeverityLevel_2);
            }

            // Setting DialogResult closes a modally shown form; the Continue button itself has
            // DialogResult.None, so the dialog stays open on the early return above.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only released when disposing is true and the designer created it; the
            // child controls are disposed through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one label and one combo box per default name inside a group box that
        /// starts disabled, plus the message panel, checkbox and buttons, with the CheckedChanged
        /// and Click handlers wired here. The initial message text is replaced in every path of the
        /// DataSet constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustTablespaceMapperUI));
            this.comboBoxTBLSPC_PHUGE = new System.Windows.Forms.ComboBox();
            this.lblTBLSPC_PBLOB = new System.Windows.Forms.Label();
            this.lblTBLSPC_PSTATIC = new System.Windows.Forms.Label();
            this.lblTBLSPC_PHIGH = new System.Windows.Forms.Label();
            this.lblTBLSPC_PGROW = new System.Windows.Forms.Label();
            this.lblTBLSPC_PDYNAMO = new System.Windows.Forms.Label();
            this.lblTBLSPC_PMEDIUM = new System.Windows.Forms.Label();
            this.lblTBLSPC_PHUGE = new System.Windows.Forms.Label();
            this.lblTBLSPC_ISTATIC = new System.Windows.Forms.Label();
            this.lblTBLSPC_IBLOB = new System.Windows.Forms.Label();
            this.lblTBLSPC_IDYNAMO = new System.Windows.Forms.Label();
            this.lblTBLSPC_IMEDIUM = new System.Windows.Forms.Label();
            this.lblTBLSPC_IGROW = new System.Windows.Forms.Label();
            this.lblTBLSPC_IHIGH = new System.Windows.Forms.Label();
            this.lblTBLSPC_SUPPORT = new System.Windows.Forms.Label();
            this.lblTBLSPC_PTLETTER = new System.Windows.Forms.Label();
            this.lblTBLSPC_TMPTABLE = new System.Windows.Forms.Label();
            this.comboBoxTBLSPC_PBLOB = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_PHIGH = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_PMEDIUM = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_PGROW = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_PDYNAMO = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_PSTATIC = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_IBLOB = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_IHIGH = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_IMEDIUM = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_IGROW = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_IDYNAMO = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_ISTATIC = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_PTLETTER = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_SUPPORT = new System.Windows.Forms.ComboBox();
            this.comboBoxTBLSPC_TMPTABLE = new System.Windows.Forms.ComboBox();
            this.groupBoxCustomTblspcMappings = new System.Windows.Forms.GroupBox();
            this.lblMappedTablespaces = new System.Windows.Forms.Label();
            this.lblStdTablespaces = new System.Windows.Forms.Label();
            this.checkBoxUseCustTblspc = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.groupBoxCustomTblspcMappings.SuspendLayout();
            this.panelMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxTBLSPC_PHUGE
            // 
            this.comboBoxTBLSPC_PHUGE.FormattingEnabled = true;
            this.comboBoxTBLSPC_PHUGE.Location = new System.Drawing.Point(155, 45);
            this.comboBoxTBLSPC_PHUGE.Name = "comboBoxTBLSPC_PHUGE";
            this.comboBoxTBLSPC_PHUGE.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PHUGE.TabIndex = 0;
            // 
            // lblTBLSPC_PBLOB
            // 
            this.lblTBLSPC_PBLOB.AutoSize = true;
            this.lblTBLSPC_PBLOB.Location = new System.Drawing.Point(41, 75);
            this.lblTBLSPC_PBLOB.Name = "lblTBLSPC_PBLOB";
            this.lblTBLSPC_PBLOB.Size = new System.Drawing.Size(89, 13);
            this.lblTBLSPC_PBLOB.TabIndex = 1;
            this.lblTBLSPC_PBLOB.Text = "TBLSPC_PBLOB";
            // 
            // lblTBLSPC_PSTATIC
            // 
            this.lblTBLSPC_PSTATIC.AutoSize = true;
            this.lblTBLSPC_PSTATIC.Location = new System.Drawing.Point(31, 210);
            this.lblTBLSPC_PSTATIC.Name = "lblTBLSPC_PSTATIC";
            this.lblTBLSPC_PSTATIC.Size = new System.Drawing.Size(99, 13);
            this.lblTBLSPC_PSTATIC.TabIndex = 2;
            this.lblTBLSPC_PSTATIC.Text = "TBLSPC_PSTATIC";
            // 
            // lblTBLSPC_PHIGH
            // 
            this.lblTBLSPC_PHIGH.AutoSize = true;
            this.lblTBLSPC_PHIGH.Location = new System.Drawing.Point(42, 102);
            this.lblTBLSPC_PHIGH.Name = "lblTBLSPC_PHIGH";
            this.lblTBLSPC_PHIGH.Size = new System.Drawing.Size(88, 13);
            this.lblTBLSPC_PHIGH.TabIndex = 3;
            this.lblTBLSPC_PHIGH.Text = "TBLSPC_PHIGH";
            // 
            // lblTBLSPC_PGROW
            // 
            this.lblTBLSPC_PGROW.AutoSize = true;
            this.lblTBLSPC_PGROW.Location = new System.Drawing.Point(36, 156);
            this.lblTBLSPC_PGROW.Name = "lblTBLSPC_PGROW";
            this.lblTBLSPC_PGROW.Size = new System.Drawing.Size(96, 13);
            this.lblTBLSPC_PGROW.TabIndex = 4;
            this.lblTBLSPC_PGROW.Text = "TBLSPC_PGROW";
            // 
            // lblTBLSPC_PDYNAMO
            // 
            this.lblTBLSPC_PDYNAMO.AutoSize = true;
            this.lblTBLSPC_PDYNAMO.Location = new System.Drawing.Point(22, 183);
            this.lblTBLSPC_PDYNAMO.Name = "lblTBLSPC_PDYNAMO";
            this.lblTBLSPC_PDYNAMO.Size = new System.Drawing.Size(108, 13);
            this.lblTBLSPC_PDYNAMO.TabIndex = 5;
            this.lblTBLSPC_PDYNAMO.Text = "TBLSPC_PDYNAMO";
            // 
            // lblTBLSPC_PMEDIUM
            // 
            this.lblTBLSPC_PMEDIUM.AutoSize = true;
            this.lblTBLSPC_PMEDIUM.Location = new System.Drawing.Point(27, 129);
            this.lblTBLSPC_PMEDIUM.Name = "lblTBLSPC_PMEDIUM";
            this.lblTBLSPC_PMEDIUM.Size = new System.Drawing.Size(105, 13);
            this.lblTBLSPC_PMEDIUM.TabIndex = 6;
            this.lblTBLSPC_PMEDIUM.Text = "TBLSPC_PMEDIUM";
            // 
            // lblTBLSPC_PHUGE
            // 
            this.lblTBLSPC_PHUGE.AutoSize = true;
            this.lblTBLSPC_PHUGE.Location = new System.Drawing.Point(38, 48);
            this.lblTBLSPC_PHUGE.Name = "lblTBLSPC_PHUGE";
            this.lblTBLSPC_PHUGE.Size = new System.Drawing.Size(92, 13);
            this.lblTBLSPC_PHUGE.TabIndex = 7;
            this.lblTBLSPC_PHUGE.Text = "TBLSPC_PHUGE";
            // 
            // lblTBLSPC_ISTATIC
            // 
            this.lblTBLSPC_ISTATIC.AutoSize = true;
            this.lblTBLSPC_ISTATIC.Location = new System.Drawing.Point(35, 372);
            this.lblTBLSPC_ISTATIC.Name = "lblTBLSPC_ISTATIC";
            this.lblTBLSPC_ISTATIC.Size = new System.Drawing.Size(95, 13);
            this.lblTBLSPC_ISTATIC.TabIndex = 8;
            this.lblTBLSPC_ISTATIC.Text = "TBLSPC_ISTATIC";
            // 
            // lblTBLSPC_IBLOB
            // 
            this.lblTBLSPC_IBLOB.AutoSize = true;
            this.lblTBLSPC_IBLOB.Location = new System.Drawing.Point(45, 237);
            this.lblTBLSPC_IBLOB.Name = "lblTBLSPC_IBLOB";
            this.lblTBLSPC_IBLOB.Size = new System.Drawing.Size(85, 13);
            this.lblTBLSPC_IBLOB.TabIndex = 9;
            this.lblTBLSPC_IBLOB.Text = "TBLSPC_IBLOB";
            // 
            // lblTBLSPC_IDYNAMO
            // 
            this.lblTBLSPC_IDYNAMO.AutoSize = true;
            this.lblTBLSPC_IDYNAMO.Location = new System.Drawing.Point(26, 345);
            this.lblTBLSPC_IDYNAMO.Name = "lblTBLSPC_IDYNAMO";
            this.lblTBLSPC_IDYNAMO.Size = new System.Drawing.Size(104, 13);
            this.lblTBLSPC_IDYNAMO.TabIndex = 10;
            this.lblTBLSPC_IDYNAMO.Text = "TBLSPC_IDYNAMO";
            // 
            // lblTBLSPC_IMEDIUM
            // 
            this.lblTBLSPC_IMEDIUM.AutoSize = true;
            this.lblTBLSPC_IMEDIUM.Location = new System.Drawing.Point(31, 291);
            this.lblTBLSPC_IMEDIUM.Name = "lblTBLSPC_IMEDIUM";
            this.lblTBLSPC_IMEDIUM.Size = new System.Drawing.Size(101, 13);
            this.lblTBLSPC_IMEDIUM.TabIndex = 11;
            this.lblTBLSPC_IMEDIUM.Text = "TBLSPC_IMEDIUM";
            // 
            // lblTBLSPC_IGROW
            // 
            this.lblTBLSPC_IGROW.AutoSize = true;
            this.lblTBLSPC_IGROW.Location = new System.Drawing.Point(38, 318);
            this.lblTBLSPC_IGROW.Name = "lblTBLSPC_IGROW";
            this.lblTBLSPC_IGROW.Size = new System.Drawing.Size(92, 13);
            this.lblTBLSPC_IGROW.TabIndex = 12;
            this.lblTBLSPC_IGROW.Text = "TBLSPC_IGROW";
            // 
            // lblTBLSPC_IHIGH
            // 
            this.lblTBLSPC_IHIGH.AutoSize = true;
            this.lblTBLSPC_IHIGH.Location = new System.Drawing.Point(46, 264);
            this.lblTBLSPC_IHIGH.Name = "lblTBLSPC_IHIGH";
            this.lblTBLSPC_IHIGH.Size = new System.Drawing.Size(84, 13);
            this.lblTBLSPC_IHIGH.TabIndex = 13;
            this.lblTBLSPC_IHIGH.Text = "TBLSPC_IHIGH";
            // 
            // lblTBLSPC_SUPPORT
            // 
            this.lblTBLSPC_SUPPORT.AutoSize = true;
            this.lblTBLSPC_SUPPORT.Location = new System.Drawing.Point(22, 426);
            this.lblTBLSPC_SUPPORT.Name = "lblTBLSPC_SUPPORT";
            this.lblTBLSPC_SUPPORT.Size = new System.Drawing.Size(106, 13);
            this.lblTBLSPC_SUPPORT.TabIndex = 14;
            this.lblTBLSPC_SUPPORT.Text = "TBLSPC_SUPPORT";
            // 
            // lblTBLSPC_PTLETTER
            // 
            this.lblTBLSPC_PTLETTER.AutoSize = true;
            this.lblTBLSPC_PTLETTER.Location = new System.Drawing.Point(20, 399);
            this.lblTBLSPC_PTLETTER.Name = "lblTBLSPC_PTLETTER";
            this.lblTBLSPC_PTLETTER.Size = new System.Drawing.Size(110, 13);
            this.lblTBLSPC_PTLETTER.TabIndex = 15;
            this.lblTBLSPC_PTLETTER.Text = "TBLSPC_PTLETTER";
            // 
            // lblTBLSPC_TMPTABLE
            // 
            this.lblTBLSPC_TMPTABLE.AutoSize = true;
            this.lblTBLSPC_TMPTABLE.Location = new System.Drawing.Point(20, 453);
            this.lblTBLSPC_TMPTABLE.Name = "lblTBLSPC_TMPTABLE";
            this.lblTBLSPC_TMPTABLE.Size = new System.Drawing.Size(111, 13);
            this.lblTBLSPC_TMPTABLE.TabIndex = 30;
            this.lblTBLSPC_TMPTABLE.Text = "TBLSPC_TMPTABLE";
            // 
            // comboBoxTBLSPC_PBLOB
            // 
            this.comboBoxTBLSPC_PBLOB.FormattingEnabled = true;
            this.comboBoxTBLSPC_PBLOB.Location = new System.Drawing.Point(155, 72);
            this.comboBoxTBLSPC_PBLOB.Name = "comboBoxTBLSPC_PBLOB";
            this.comboBoxTBLSPC_PBLOB.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PBLOB.TabIndex = 16;
            // 
            // comboBoxTBLSPC_PHIGH
            // 
            this.comboBoxTBLSPC_PHIGH.FormattingEnabled = true;
            this.comboBoxTBLSPC_PHIGH.Location = new System.Drawing.Point(155, 99);
            this.comboBoxTBLSPC_PHIGH.Name = "comboBoxTBLSPC_PHIGH";
            this.comboBoxTBLSPC_PHIGH.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PHIGH.TabIndex = 17;
            // 
            // comboBoxTBLSPC_PMEDIUM
            // 
            this.comboBoxTBLSPC_PMEDIUM.FormattingEnabled = true;
            this.comboBoxTBLSPC_PMEDIUM.Location = new System.Drawing.Point(155, 126);
            this.comboBoxTBLSPC_PMEDIUM.Name = "comboBoxTBLSPC_PMEDIUM";
            this.comboBoxTBLSPC_PMEDIUM.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PMEDIUM.TabIndex = 18;
            // 
            // comboBoxTBLSPC_PGROW
            // 
            this.comboBoxTBLSPC_PGROW.FormattingEnabled = true;
            this.comboBoxTBLSPC_PGROW.Location = new System.Drawing.Point(155, 153);
            this.comboBoxTBLSPC_PGROW.Name = "comboBoxTBLSPC_PGROW";
            this.comboBoxTBLSPC_PGROW.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PGROW.TabIndex = 19;
            // 
            // comboBoxTBLSPC_PDYNAMO
            // 
            this.comboBoxTBLSPC_PDYNAMO.FormattingEnabled = true;
            this.comboBoxTBLSPC_PDYNAMO.Location = new System.Drawing.Point(155, 180);
            this.comboBoxTBLSPC_PDYNAMO.Name = "comboBoxTBLSPC_PDYNAMO";
            this.comboBoxTBLSPC_PDYNAMO.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PDYNAMO.TabIndex = 20;
            // 
            // comboBoxTBLSPC_PSTATIC
            // 
            this.comboBoxTBLSPC_PSTATIC.FormattingEnabled = true;
            this.comboBoxTBLSPC_PSTATIC.Location = new System.Drawing.Point(155, 207);
            this.comboBoxTBLSPC_PSTATIC.Name = "comboBoxTBLSPC_PSTATIC";
            this.comboBoxTBLSPC_PSTATIC.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PSTATIC.TabIndex = 21;
            // 
            // comboBoxTBLSPC_IBLOB
            // 
            this.comboBoxTBLSPC_IBLOB.FormattingEnabled = true;
            this.comboBoxTBLSPC_IBLOB.Location = new System.Drawing.Point(155, 234);
            this.comboBoxTBLSPC_IBLOB.Name = "comboBoxTBLSPC_IBLOB";
            this.comboBoxTBLSPC_IBLOB.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_IBLOB.TabIndex = 22;
            // 
            // comboBoxTBLSPC_IHIGH
            // 
            this.comboBoxTBLSPC_IHIGH.FormattingEnabled = true;
            this.comboBoxTBLSPC_IHIGH.Location = new System.Drawing.Point(155, 261);
            this.comboBoxTBLSPC_IHIGH.Name = "comboBoxTBLSPC_IHIGH";
            this.comboBoxTBLSPC_IHIGH.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_IHIGH.TabIndex = 23;
            // 
            // comboBoxTBLSPC_IMEDIUM
            // 
            this.comboBoxTBLSPC_IMEDIUM.FormattingEnabled = true;
            this.comboBoxTBLSPC_IMEDIUM.Location = new System.Drawing.Point(155, 288);
            this.comboBoxTBLSPC_IMEDIUM.Name = "comboBoxTBLSPC_IMEDIUM";
            this.comboBoxTBLSPC_IMEDIUM.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_IMEDIUM.TabIndex = 24;
            // 
            // comboBoxTBLSPC_IGROW
            // 
            this.comboBoxTBLSPC_IGROW.FormattingEnabled = true;
            this.comboBoxTBLSPC_IGROW.Location = new System.Drawing.Point(155, 315);
            this.comboBoxTBLSPC_IGROW.Name = "comboBoxTBLSPC_IGROW";
            this.comboBoxTBLSPC_IGROW.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_IGROW.TabIndex = 25;
            // 
            // comboBoxTBLSPC_IDYNAMO
            // 
            this.comboBoxTBLSPC_IDYNAMO.FormattingEnabled = true;
            this.comboBoxTBLSPC_IDYNAMO.Location = new System.Drawing.Point(155, 342);
            this.comboBoxTBLSPC_IDYNAMO.Name = "comboBoxTBLSPC_IDYNAMO";
            this.comboBoxTBLSPC_IDYNAMO.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_IDYNAMO.TabIndex = 26;
            // 
            // comboBoxTBLSPC_ISTATIC
            // 
            this.comboBoxTBLSPC_ISTATIC.FormattingEnabled = true;
            this.comboBoxTBLSPC_ISTATIC.Location = new System.Drawing.Point(155, 369);
            this.comboBoxTBLSPC_ISTATIC.Name = "comboBoxTBLSPC_ISTATIC";
            this.comboBoxTBLSPC_ISTATIC.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_ISTATIC.TabIndex = 27;
            // 
            // comboBoxTBLSPC_PTLETTER
            // 
            this.comboBoxTBLSPC_PTLETTER.FormattingEnabled = true;
            this.comboBoxTBLSPC_PTLETTER.Location = new System.Drawing.Point(155, 396);
            this.comboBoxTBLSPC_PTLETTER.Name = "comboBoxTBLSPC_PTLETTER";
            this.comboBoxTBLSPC_PTLETTER.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_PTLETTER.TabIndex = 28;
            // 
            // comboBoxTBLSPC_SUPPORT
            // 
            this.comboBoxTBLSPC_SUPPORT.FormattingEnabled = true;
            this.comboBoxTBLSPC_SUPPORT.Location = new System.Drawing.Point(155, 423);
            this.comboBoxTBLSPC_SUPPORT.Name = "comboBoxTBLSPC_SUPPORT";
            this.comboBoxTBLSPC_SUPPORT.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_SUPPORT.TabIndex = 29;
            // 
            // comboBoxTBLSPC_TMPTABLE
            // 
            this.comboBoxTBLSPC_TMPTABLE.FormattingEnabled = true;
            this.comboBoxTBLSPC_TMPTABLE.Location = new System.Drawing.Point(155, 450);
            this.comboBoxTBLSPC_TMPTABLE.Name = "comboBoxTBLSPC_TMPTABLE";
            this.comboBoxTBLSPC_TMPTABLE.Size = new System.Drawing.Size(134, 21);
            this.comboBoxTBLSPC_TMPTABLE.TabIndex = 31;
            // 
            // groupBoxCustomTblspcMappings
            // 
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblMappedTablespaces);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblStdTablespaces);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PHUGE);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_SUPPORT);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PHUGE);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PTLETTER);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PBLOB);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_ISTATIC);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PSTATIC);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_IDYNAMO);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PHIGH);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_IGROW);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PGROW);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_IMEDIUM);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PDYNAMO);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_IHIGH);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PMEDIUM);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_IBLOB);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_ISTATIC);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PSTATIC);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_IBLOB);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PDYNAMO);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_IDYNAMO);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PGROW);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_IMEDIUM);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PMEDIUM);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_IGROW);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PHIGH);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_IHIGH);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_PBLOB);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_SUPPORT);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_PTLETTER);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.comboBoxTBLSPC_TMPTABLE);
            this.groupBoxCustomTblspcMappings.Controls.Add(this.lblTBLSPC_TMPTABLE);
            this.groupBoxCustomTblspcMappings.Enabled = false;
            this.groupBoxCustomTblspcMappings.Location = new System.Drawing.Point(13, 117);
            this.groupBoxCustomTblspcMappings.Name = "groupBoxCustomTblspcMappings";
            this.groupBoxCustomTblspcMappings.Size = new System.Drawing.Size(305, 483);
            this.groupBoxCustomTblspcMappings.TabIndex = 30;
            this.groupBoxCustomTblspcMappings.TabStop = false;
            // 
            // lblMappedTablespaces
            // 
            this.lblMappedTablespaces.AutoSize = true;
            this.lblMappedTablespaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMappedTablespaces.Location = new System.Drawing.Point(155, 25);
            this.lblMappedTablespaces.Name = "lblMappedTablespaces";
            this.lblMappedTablespaces.Size = new System.Drawing.Size(122, 13);
            this.lblMappedTablespaces.TabIndex = 31;
            this.lblMappedTablespaces.Text = "Mapped Tablespace";
            // 
            // lblStdTablespaces
            // 
            this.lblStdTablespaces.AutoSize = true;
            this.lblStdTablespaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdTablespaces.Location = new System.Drawing.Point(14, 25);
            this.lblStdTablespaces.Name = "lblStdTablespaces";
            this.lblStdTablespaces.Size = new System.Drawing.Size(118, 13);
            this.lblStdTablespaces.TabIndex = 30;
            this.lblStdTablespaces.Text = "Default Tablespace";
            // 
            // checkBoxUseCustTblspc
            // 
            this.checkBoxUseCustTblspc.AutoSize = true;
            this.checkBoxUseCustTblspc.Location = new System.Drawing.Point(13, 104);
            this.checkBoxUseCustTblspc.Name = "checkBoxUseCustTblspc";
            this.checkBoxUseCustTblspc.Size = new System.Drawing.Size(156, 17);
            this.checkBoxUseCustTblspc.TabIndex = 31;
            this.checkBoxUseCustTblspc.Text = "Map to custom tablespaces";
            this.checkBoxUseCustTblspc.UseVisualStyleBackColor = true;
            this.checkBoxUseCustTblspc.CheckedChanged += new System.EventHandler(this.checkBoxUseCustTblspc_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(12, 606);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 32;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonContinue.Location = new System.Drawing.Point(243, 606);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 33;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // panelMessage
            // 
            this.panelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMessage.Controls.Add(this.lblMessage);
            this.panelMessage.Location = new System.Drawing.Point(12, 12);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new System.Drawing.Size(306, 86);
            this.panelMessage.TabIndex = 34;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(3, 12);
            this.lblMessage.MaximumSize = new System.Drawing.Size(300, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(286, 52);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "The default dorbeTix tablespaces have been detected. Click Continue to proceed with the default tablespaces or check the box below to map to custom tablespaces.\r\n ";
            // 
            // CustTablespaceMapperUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 633);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.checkBoxUseCustTblspc);
            this.Controls.Add(this.groupBoxCustomTblspcMappings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustTablespaceMapperUI";
            this.Text = "Map Custom Tablespaces";
            this.groupBoxCustomTblspcMappings.ResumeLayout(false);
            this.groupBoxCustomTblspcMappings.PerformLayout();
            this.panelMessage.ResumeLayout(false);
            this.panelMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container for non-visual components; it stays null here, which the null check
        /// in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Control fields created and laid out by InitializeComponent; each combo box is read by
        /// name in InitComboboxes and buttonContinue_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PHUGE;
        private System.Windows.Forms.Label lblTBLSPC_PBLOB;
        private System.Windows.Forms.Label lblTBLSPC_PSTATIC;
        private System.Windows.Forms.Label lblTBLSPC_PHIGH;
        private System.Windows.Forms.Label lblTBLSPC_PGROW;
        private System.Windows.Forms.Label lblTBLSPC_PDYNAMO;
        private System.Windows.Forms.Label lblTBLSPC_PMEDIUM;
        private System.Windows.Forms.Label lblTBLSPC_PHUGE;
        private System.Windows.Forms.Label lblTBLSPC_ISTATIC;
        private System.Windows.Forms.Label lblTBLSPC_IBLOB;
        private System.Windows.Forms.Label lblTBLSPC_IDYNAMO;
        private System.Windows.Forms.Label lblTBLSPC_IMEDIUM;
        private System.Windows.Forms.Label lblTBLSPC_IGROW;
        private System.Windows.Forms.Label lblTBLSPC_IHIGH;
        private System.Windows.Forms.Label lblTBLSPC_SUPPORT;
        private System.Windows.Forms.Label lblTBLSPC_PTLETTER;
        private System.Windows.Forms.Label lblTBLSPC_TMPTABLE;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PBLOB;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PHIGH;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PMEDIUM;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PGROW;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PDYNAMO;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PSTATIC;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_IBLOB;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_IHIGH;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_IMEDIUM;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_IGROW;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_IDYNAMO;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_ISTATIC;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_PTLETTER;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_SUPPORT;
        private System.Windows.Forms.ComboBox comboBoxTBLSPC_TMPTABLE;
        private System.Windows.Forms.GroupBox groupBoxCustomTblspcMappings;
        private System.Windows.Forms.Label lblMappedTablespaces;
        private System.Windows.Forms.Label lblStdTablespaces;
        private System.Windows.Forms.CheckBox checkBoxUseCustTblspc;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonContinue;
        private System.Windows.Forms.Panel panelMessage;
        private System.Windows.Forms.Label lblMessage;
    }
}
