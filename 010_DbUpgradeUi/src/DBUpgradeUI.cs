/*
 * A Windows Forms window signs a user into a database through an IDbUpgrade object and runs a
 * series of checks. It then runs an upgrade, script generation or database check on a background
 * thread. The _dbConnectionState field decides which controls are enabled: Connect sets it to
 * connected only after every check passes, StartUpgrade and StartdbCheck set it to upgrading, and
 * the worker threads set it back. Progress, message and cancel events raised by the engine during
 * a run reach handlers that marshal onto the UI thread before touching controls. Cancelling works
 * through a flag the engine reads back, and closing waits for the worker before logging out and
 * disposing the engine.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;

using System.Data;
using System.Text;
using System.Threading;
using DbUpgradeUi.Properties;
using Version = DbUpgradeUtils.Version;

namespace DbUpgradeUi
{
    public class DbUpgradeUi : Form
    {
        /// <summary>
        /// Win32 values passed to User32: WndProc compares incoming messages with WM_SYSCOMMAND,
        /// and the constructor combines the MF_ flags, so MF_BYPOSITION | MF_SEPARATOR gives 0xC00.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int MF_SEPARATOR = 0x800;
        public const int MF_BYPOSITION = 0x400;
        public const int MF_STRING = 0x0;

        /// <summary>
        /// Command id given to the inserted system-menu item; Windows sends it back as WParam of
        /// WM_SYSCOMMAND, where WndProc matches it.
        /// </summary>
        public const int IDM_CUSTOMITEM1 = 1000;

        /// <summary>
        /// Engine set once in the constructor; every login, check, upgrade and log call goes
        /// through it, and CleanupBeforeExit disposes it.
        /// </summary>
        private readonly IDbUpgrade _dbUpgrade;
        /// <summary>
        /// Holds the most recent worker only; each run replaces it, and FormClosing uses IsAlive to
        /// pick the warning text.
        /// </summary>
        private Thread _upgradeThread;
        /// <summary>
        /// Written on the UI thread (Cancel button, dialog answers, closing) and read on the worker
        /// when the engine raises CancelUpgrade; each run resets it to false before its thread
        /// starts.
        /// </summary>
        private bool _stopUpgrade;
        /// <summary>
        /// Read by UpdateDBConnectionUI and dbConnect_Click; written both on the UI thread and from
        /// worker threads at the end of a run.
        /// </summary>
        private DBConnectionState _dbConnectionState;

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        /// <summary>
        /// With MF_BYPOSITION, wPosition is a zero-based index into the menu rather than a command
        /// id.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool InsertMenu(IntPtr hMenu, int wPosition, int wFlags, int wIDNewItem, string lpNewItem);

        /// <summary>
        /// Only the Properties command is handled here, and it returns without calling base so
        /// Windows never sees an id it does not know. Every other message, including the standard
        /// system commands, falls through to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == DbUpgradeUi.WM_SYSCOMMAND)
            {
                switch (m.WParam.ToInt32())
                {
                    case DbUpgradeUi.IDM_CUSTOMITEM1:
                        ShowProperties();
                        return;
                    default:
                        break;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// ShowDialog is modal, so this window waits until the properties dialog closes.
        /// </summary>
        private void ShowProperties()
        {
            DbProperties dbProperties = new DbProperties();
            dbProperties.ShowDialog();
        }

        /// <summary>
        /// The last server and user name are restored. A failure reading settings is reported
        /// through ErrorHandling, and loading continues.
        /// </summary>
        protected override void OnLoad(EventArgs ea)
        {
            try
            {
                // An empty saved user leaves the designer's text in place, while the data source
                // is copied even when empty.
                if (!string.IsNullOrEmpty(Properties.Settings.Default.defaultUser))
                {
                    userName.Text = Properties.Settings.Default.defaultUser;
                }
                dataSources.Text = Properties.Settings.Default.defaultDatasource;
                
            }
            catch(Exception exc)
            {
                ErrorHandling(exc);
            }

            // Called after the restore so that Load handlers already see the restored server and
            // user.
            base.OnLoad(ea);
        }
        public DbUpgradeUi(IDbUpgrade dbUpgrade)
        {
            // Reading Handle creates the window before InitializeComponent runs. GetSystemMenu
            // with false returns the window menu for editing. The separator and the Properties
            // item are inserted at positions 5 and 6. User32 exists on Windows only; elsewhere
            // the window has no Properties item.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                IntPtr hMenu = GetSystemMenu(this.Handle, false);
                InsertMenu(hMenu, 5, MF_BYPOSITION | MF_SEPARATOR, 0, string.Empty); // <-- Add a menu separator
                InsertMenu(hMenu, 6, MF_BYPOSITION, IDM_CUSTOMITEM1, "Properties");    // <-- Add a custom menu item
            }

            // The handlers below touch controls created by InitializeComponent, so an event raised
            // before it runs would find those fields null.
            _dbUpgrade = dbUpgrade;
            _dbUpgrade.IsInteractive = true;
            _dbUpgrade.UpgradeProgress += new UpgradeProgressEventHandler(_dbUpgrade_UpgradeProgress);
            _dbUpgrade.UpgradeProgressMain += new UpgradeProgressEventHandler(_dbUpgrade_UpgradeProgressMain);
            _dbUpgrade.UpgradeMessage += new UpgradeMessageEventHandler(_dbUpgrade_UpgradeMessage);
            _dbUpgrade.CancelUpgrade += new CancelUpgradeEventHandler(_dbUpgrade_CancelUpgrade);
            
            InitializeComponent();
            // UpdateDBConnectionUI handles only the connection inputs, upgradeDB and checkDB;
            // script, cancelUpgrade, viewScript and viewLog stay disabled here until code
            // elsewhere enables them, as StartUpgradeThread does for viewLog.
            upgradeDB.Enabled = false;
            checkDB.Enabled = false;
            script.Enabled = false;
            cancelUpgrade.Enabled = false;
            viewScript.Enabled = false;
            viewLog.Enabled = false;

            _dbConnectionState = DBConnectionState.DB_DISCONNECTED;

            // The verbose setting is copied to the logger once, at construction.
            Logger.GetInstance().IsVerbose = PropertiesWrapper.VerboseLogging;
            UpdateDBConnectionUI();

        }
        
        /// <summary>
        /// DB_UPGRADING is also used while a standalone check runs, so it means "worker busy"
        /// rather than "upgrade only".
        /// </summary>
        public enum DBConnectionState
        {
            DB_DISCONNECTED,
            DB_CONNECTED,
            DB_UPGRADING
        }

        /// <summary>
        /// Compared with progressInfo.messageBox in UpdateProgressBar: TB_CHECK routes text to
        /// checkOperation, and any other value goes to upgradeOperation.
        /// </summary>
        public enum UIMessageTextBox
        {
            TB_UPGRADE,
            TB_CHECK
        }

        /// <summary>
        /// Raised by the engine, usually on the worker thread; the boolean it returns is the answer
        /// to the engine's question. Abort and Cancel set the stop flag as well as returning false.
        /// A message type not listed here shows nothing and returns true.
        /// </summary>
        private bool _dbUpgrade_UpgradeMessage(object sender, 
            UpgradeMessageEventArgs e)
        {
            DialogResult result;
            bool requestResult = false;
            switch (e.MessageType)
            {
                case UpgradeMessageType.ERROR_RETRY_CANCEL:
                    requestResult = DbMessageBox.Show(e.Message, e.Title, 
                        MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, 
                        MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.DefaultDesktopOnly) 
                        == DialogResult.Retry;
                    break;
                case UpgradeMessageType.ERROR_ABRT_RETRY_IGNR:
                    result = DbMessageBox.Show(e.Message, e.Title, 
                        MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error, 
                        MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.DefaultDesktopOnly);
                    if (result == DialogResult.Retry)
                    {
                        requestResult = true;
                    }
                    else if (result == DialogResult.Ignore)
                    {
                        requestResult = false;
                    }
                    else
                    {
                        // Abort returns false like Ignore but also sets the stop flag; the engine
                        // only learns of it when it next raises CancelUpgrade.
                        StopUpgrade();
                    }
                    break;
                case UpgradeMessageType.WARNING_OK_CANCEL:
                    if (DbMessageBox.Show(e.Message, e.Title,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, 
                        MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.DefaultDesktopOnly)
                        == DialogResult.OK)
                    {
                        requestResult = true;
                    }
                    else
                    {
                        requestResult = false;
                    }
                    break;
                case UpgradeMessageType.QUESTION_YES_NO_CANCEL:
                    result = DbMessageBox.Show(e.Message, e.Title, 
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, 
                        MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.DefaultDesktopOnly);
                    // Cancel both sets the stop flag and leaves requestResult false; No returns
                    // false without stopping.
                    if (result == DialogResult.Cancel)
                    {
                        StopUpgrade();
                    }
                    else if (result == DialogResult.No)
                    {
                        requestResult = false;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        requestResult = true;
                    }
                    break;
                case UpgradeMessageType.INFORMATION_OK:
                    requestResult = DbMessageBox.Show(e.Message, e.Title,
                        MessageBoxButtons.OK, MessageBoxIcon.Error, 
                        MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK;
                    break;
                default:
                    requestResult = true;
                    break;

            }

            return requestResult;
        }

        /// <summary>
        /// Main progress drives mainProgress; per-step progress drives upgradeProgress. Both share
        /// UpdateProgressBar.
        /// </summary>
        private void _dbUpgrade_UpgradeProgressMain(object sender, 
            UpgradeProgressEventArgs args)
        {
            UpdateProgressBar(mainProgress, args);
        }

        private void _dbUpgrade_UpgradeProgress(object sender, 
            UpgradeProgressEventArgs args)
        {
            UpdateProgressBar(upgradeProgress, args);
        }

        /// <summary>
        /// Polled by the engine during a run. When the flag is set, the upgrade indicator switches
        /// to the fail image (marshalled to the UI thread) before true is returned.
        /// </summary>
        private bool _dbUpgrade_CancelUpgrade(object sender, EventArgs e)
        {
            if (_stopUpgrade)
            {
                SetWorkingIndicator(Properties.Resource.fail);
            }
            return _stopUpgrade;
        }

        /// <summary>
        /// Runs on the UI thread. Setting the upgrading state first disables connect, upgrade and
        /// check before the worker exists, so a second run cannot be started from those buttons.
        /// The previous check text and icon are cleared so old results are not shown.
        /// </summary>
        private void StartUpgrade(bool scriptOnly)
        {
            _dbConnectionState = DBConnectionState.DB_UPGRADING;
            UpdateDBConnectionUI();

            checkOperation.Clear();
            checkInProgress.Image = null;

            _stopUpgrade = false;
            _upgradeThread = new Thread(
                new ParameterizedThreadStart(StartUpgradeThread));
            // scriptOnly is boxed into the object argument of ParameterizedThreadStart and unboxed
            // in StartUpgradeThread.
            _upgradeThread.Start(scriptOnly);
        }

        /// <summary>
        /// Runs on the worker thread. A successful upgrade or script run is followed by
        /// CheckDatabase, whose result goes to the check indicator; a failed run shows the alert
        /// image and skips the check. Either way the session is logged out, the state returns to
        /// disconnected, and the log is shown, so the user must reconnect before another run.
        /// </summary>
        private void StartUpgradeThread(object scriptOnly)
        {
            bool upgradeResult = false;
            // The argument must be a boxed bool; any other object makes this cast throw on the
            // worker thread.
            bool generateScript = (bool)scriptOnly;

            SetWorkingIndicator(Properties.Resource.working);
            if (generateScript)
            {
                upgradeResult = _dbUpgrade.GenerateUpgradeScript();
            }
            else
            {
                upgradeResult = _dbUpgrade.UpgradeDatabase();
            }

            // Check the database
            if (upgradeResult)
            {
                // The green check on the upgrade indicator marks the run as done while the check
                // indicator switches to working.
                SetWorkingIndicator(Properties.Resource.check);
                SetCheckingIndicator(Properties.Resource.working);
                if (_dbUpgrade.CheckDatabase())
                {
                    SetCheckingIndicator(Properties.Resource.check);
                }
                else
                {
                    SetCheckingIndicator(Properties.Resource.alert);
                }
            }
            else
            {
                SetWorkingIndicator(Properties.Resource.alert);
            }

            // State is written from the worker, and UpdateDBConnectionUI then routes every control
            // change through the Invoke-aware helpers.
            _dbUpgrade.LogOut();
            _dbConnectionState = DBConnectionState.DB_DISCONNECTED;
            UpdateDBConnectionUI();

            // Enable log
            EnableButton(viewLog, true);
            _dbUpgrade.ShowLog();
        }

        // Database Check
        private void StartdbCheck()
        {
            _dbConnectionState = DBConnectionState.DB_UPGRADING;
            UpdateDBConnectionUI();

            _stopUpgrade = false;
            _upgradeThread = new Thread(
                new ThreadStart(StartdbCheckThread));
            _upgradeThread.Start();
        }

        /// <summary>
        /// Runs on the worker thread. Unlike an upgrade run, the session stays logged in: the state
        /// goes back to connected and the buttons are re-enabled one by one rather than through
        /// UpdateDBConnectionUI, so dbConnect keeps the "Disconnect" caption set while upgrading.
        /// </summary>
        private void StartdbCheckThread()
        {
            SetCheckingIndicator(Properties.Resource.working);
            if (_dbUpgrade.CheckDatabase())
            {
                SetCheckingIndicator(Properties.Resource.check);
            }
            else
            {
                SetCheckingIndicator(Properties.Resource.alert);
            }
            _dbUpgrade.ShowLog();

            EnableButton(upgradeDB, true);
            EnableButton(checkDB, true);

            _dbConnectionState = DBConnectionState.DB_CONNECTED;
            EnableControl(dbConnect, true);
        }

        private void dbConnect_Click(object sender, EventArgs e)
        {
            // In DB_UPGRADING neither branch runs, so a click during a run does nothing.
            if (_dbConnectionState == DBConnectionState.DB_DISCONNECTED)
            {
                Connect();
            }
            else if (_dbConnectionState == DBConnectionState.DB_CONNECTED)
            {
                Disconnect();
            }
        }

        private void Disconnect()
        {
            _dbUpgrade.LogOut();
            _dbConnectionState = DBConnectionState.DB_DISCONNECTED;
            UpdateDBConnectionUI();
        }

        /// <summary>
        /// After LogIn succeeds the versions and schema are shown, then the checks run in this
        /// order: engine version, user privileges, configured parameters, minimum supported
        /// version, upgrade lock. Each failing check logs out, saves and shows the log, and
        /// refreshes the UI while the state is still disconnected, which re-enables the inputs and
        /// clears the password. The state becomes connected only after the lock is granted. A false
        /// LogIn leaves everything as it was.
        /// </summary>
        private void Connect()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Stays empty when no server is typed, and that empty value is passed to LogIn and
            // into the error messages.
            string dataSource = "";
            try
            {
                // Settings are written only when a server was entered, and before LogIn, so a
                // failed login is still remembered for the next start.
                if (!string.IsNullOrEmpty(dataSources.Text))
                {
                    dataSource = dataSources.Text;
                    try
                    {
                        // Save last login information
                        Properties.Settings.Default.defaultDatasource = dataSource;
                        Properties.Settings.Default.defaultUser = userName.Text;
                        Properties.Settings.Default.Save();
                    }
                    catch(Exception exc)
                    {
                        // Failure updating the saved settings does not need to be a user-facing issue.
                        // The reason for this is that there is a dependency on the information that we're trying to save...
                        // Namely, the ability to properly store the settings. Issues indicative to this are that the file cannot
                        // be written to, or ACLs are preventing access.
                    }
                }
                
                if (_dbUpgrade.LogIn(dataSource, userName.Text, password.Text))
                {
                    StringBuilder versionStr = new StringBuilder();
                    string name = string.Empty;
                    // Each row is read as [0] the product name and [1] its version; a row whose
                    // second value is not a Version is shown with nothing after "v.".
                    foreach (object[] databaseVersion in
                        (object[][])_dbUpgrade.DatabaseVersions)
                    {
                        if (databaseVersion[0] == "Axium")
                        {
                            if (_dbUpgrade.IsCEDatabase())
                            {
                                name = "axiUm CE";
                            }
                            else
                            {
                                name = "axiUm";
                            }
                        }
                        else
                        {
                            name = (string)databaseVersion[0];
                        }

                        Version dbVersion = databaseVersion[1] as Version;
                        string versionNumber = "";
                        if (dbVersion != null)
                        {
                            versionNumber = dbVersion.ToTrimmedShortString();
                        }

                        versionStr.AppendLine(string.Format("{0}: v.{1}",
                            name, versionNumber));
                    }

                    dbVersion.Text = versionStr.ToString();

                    // dbSchema.Text is read again below as the lock name, so it must be filled
                    // before GetDbUpgradeLock.
                    dbSchema.Text = _dbUpgrade.GetSchemaName();

                    // check version
                    if (!CheckOracleVersion())
                    {
                        _dbUpgrade.LogOut();
                        _dbUpgrade.SaveLog();
                        _dbUpgrade.ShowLog();
                        UpdateDBConnectionUI();
                        return;
                    }

                    // check user privilages
                    if (!CheckUserPrivileges())
                    {
                        DbMessageBox.Show(this, 
                            string.Format(Properties.Resource.Not_enough_privileges_message, 
                            userName.Text, dataSource), 
                            Properties.Resource.Not_enough_privileges,
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Error, 
                            MessageBoxDefaultButton.Button1, 
                            MessageBoxOptions.DefaultDesktopOnly);
                        _dbUpgrade.LogOut();
                        _dbUpgrade.SaveLog();
                        _dbUpgrade.ShowLog();
                        UpdateDBConnectionUI();
                        return;
                    }

                    // CheckOracleParams shows its own dialogs, so only cleanup happens here.
                    if (!CheckOracleParams())
                    {
                        _dbUpgrade.LogOut();
                        _dbUpgrade.SaveLog();
                        _dbUpgrade.ShowLog();
                        UpdateDBConnectionUI();
                        return;
                    }

                    // check if db version is supported
                    Version bottomSupportedDbVersion = _dbUpgrade.BottomDatabaseVersion;
                    // for now the top database is assumed to be at index 0
                    if ((Version)((object[][])_dbUpgrade.DatabaseVersions)[0][1]
                        < bottomSupportedDbVersion)
                    {
                        string message = string.Format(
                            Properties.Resource.version_too_low_message,
                            bottomSupportedDbVersion.ToTrimmedShortString());
                        DbMessageBox.Show(this,
                            message,
                            Properties.Resource.Database_version_not_supported,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly);
                        Logger.GetInstance().Log(message);
                        _dbUpgrade.LogOut();
                        _dbUpgrade.SaveLog();
                        _dbUpgrade.ShowLog();
                        UpdateDBConnectionUI();
                        return;
                    }

                    // The lock is requested last, only after every other check has passed.
                    if (!_dbUpgrade.GetDbUpgradeLock(dbSchema.Text))
                    {
                        DbMessageBox.Show(this,
                            Properties.Resource.already_connected_message,
                            Properties.Resource.already_connected_title,
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly);
                        _dbUpgrade.LogOut();
                        _dbUpgrade.SaveLog();
                        _dbUpgrade.ShowLog();
                        UpdateDBConnectionUI();
                        return;
                    }

                    // Reaching this line is the only way Connect leaves the window in the
                    // connected state.
                    _dbConnectionState = DBConnectionState.DB_CONNECTED;
                    UpdateDBConnectionUI();
                }
            }
            catch (GalmeLixException aduex)
                when (aduex.e is System.ServiceModel.FaultException<Library.Parameter.GeneralError>)
            {
                System.ServiceModel.FaultException<Library.Parameter.GeneralError> fae = (System.ServiceModel.FaultException<Library.Parameter.GeneralError>)aduex.e;
                // The cursor is reset before the dialog so the box does not appear under a wait
                // cursor.
                Cursor.Current = Cursors.Default;
                string msg = aduex.Message + " Error Code: " + fae.Detail.ExternalCode;
                DbMessageBox.Show(
                    string.Format(Properties.Resource.cannot_connect_message,
                    userName.Text, dataSource, msg),
                    Properties.Resource.Log_in_error_,
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (GalmeLixException aduex)
            {
                Cursor.Current = Cursors.Default;
                DbMessageBox.Show(
                    string.Format(Properties.Resource.cannot_connect_message,
                    userName.Text, dataSource, aduex.Message), 
                    Properties.Resource.Log_in_error_, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information, 
                    MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly);
            }
            // Reached after a false LogIn, a full success, or either catch clause.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The existence of table PRAC_UPG triggers a warning, and the user must answer Yes to go
        /// on. Next come the customer id, the tablespace mapping dialog, a confirmation, and the
        /// connected-users check. Declining at any step returns with the state unchanged, and only
        /// the last step starts the worker.
        /// </summary>
        private void dbUpgrade_Click(object sender, EventArgs e)
        {
            DbUpgradeController.TableHelper checkTable = new DbUpgradeController.TableHelper(_dbUpgrade.DbManager, 
                "PRAC_UPG", 
                DbUpgradeController.TableSpace.Static, false);
            // Because && short-circuits, the warning dialog appears only when the table exists.
            if (checkTable.DoesTableExist() && DbMessageBox.Show(this, 
                Properties.Resource.failed_upgrade_message, 
                Properties.Resource.failed_upgrade_title, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, 
                MessageBoxDefaultButton.Button1, 
                MessageBoxOptions.DefaultDesktopOnly) 
                != DialogResult.Yes)
            {
                return;
            }

            if (!CaptureCustomerID())
            {
                return;
            }

            CustTablespaceMapperUI tbsMapUI =
                new CustTablespaceMapperUI(
                    _dbUpgrade.GetTablespaces());

            if (tbsMapUI.ShowDialog() == DialogResult.OK)
            {
                // The chosen mapping is stored on the DbManager before the run starts, so the
                // upgrade uses it.
                _dbUpgrade.DbManager.TablespaceMap = tbsMapUI.TblspcMap;
                DialogResult result = DbMessageBox.Show(
                    BeforeUpgradeMessage(
                        Properties.Resource.start_upgrade_message), 
                    Properties.Resource.warning, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information, 
                    MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly);

                if (result == DialogResult.Yes)
                {
                    // OtherUsersConnected returns true only when the user chose Abort; Ignore or
                    // no sessions lets the upgrade start.
                    if (!OtherUsersConnected())
                    {
                        StartUpgrade(false);
                    }
                }
            }
        }

        /// <summary>
        /// A stored id is filled in through the ref argument; otherwise the user is asked for one.
        /// Either way the id is written back with UpdateCustomerID, and a cancelled dialog or an
        /// empty entry returns false, which stops the upgrade.
        /// </summary>
        private bool CaptureCustomerID()
        {
            string customerid = "";
            if (!_dbUpgrade.GetCustomerID(ref customerid))
            {
                CustomerIDUI customerIDUI = new CustomerIDUI();
                if (customerIDUI.ShowDialog() == DialogResult.OK &&
                    customerIDUI.customerID.Length > 0)
                {
                    customerid = customerIDUI.customerID;
                }
                else
                {
                    DbMessageBox.Show(string.Format("Organization ID not entered." +
                        "  Cannot proceed!"), 
                        Resource.error, 
                        System.Windows.Forms.MessageBoxButtons.OK, 
                        System.Windows.Forms.MessageBoxIcon.Warning, 
                        MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.DefaultDesktopOnly);

                    return false;
                }
            }

            _dbUpgrade.UpdateCustomerID(customerid);

            return true;
        }

        private void dbCheck_Click(object sender, EventArgs e)
        {
            StartdbCheck();
        }

        /// <summary>
        /// The engine's error text is shown as is; a false result makes Connect log out and stop.
        /// </summary>
        private bool CheckOracleVersion()
        {
            string error = "";
            if (!_dbUpgrade.CheckOracleVersion(ref error))
            {
                DbMessageBox.Show(error,
                    Properties.Resource.error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The engine's error text is dropped; Connect shows its own privileges message built from
        /// the user and server.
        /// </summary>
        private bool CheckUserPrivileges()
        {
            string error = "";
            return _dbUpgrade.CheckUserPrivileges(ref error);
        }

        /// <summary>
        /// Each active configured property is queried, and the first row's VALUE is compared with
        /// the expected value. A mismatch either blocks or asks for confirmation, depending on
        /// UserCanContinue. A query with no rows counts as a pass, and any exception during the
        /// loop also ends in true.
        /// </summary>
        private bool CheckOracleParams()
        {
            try
            {
                foreach (OracleProperty property in OracleProperties.GetConfig().OraProperties)
                {
                    if (!property.InActive)
                    {
                        System.Data.DataSet res = _dbUpgrade.GetOracleParameter(property.Name);

                        if (res.Tables.Count > 0 && res.Tables[0].Rows.Count > 0)
                        {
                            System.Data.DataRow r = res.Tables[0].Rows[0];
                            // The column object's own Equals decides the match, so a value of a
                            // different type from property.Value counts as a mismatch even when it
                            // prints the same.
                            if (!r["VALUE"].Equals(property.Value))
                            {
                                if (!property.UserCanContinue)
                                {
                                    DbMessageBox.Show(
                                        string.Format("Invalid Oracle Parameter: {0} {1}.  Expected: {2}",
                                        property.Name, r["VALUE"], property.Value),
                                        Properties.Resource.error,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly);

                                    return false;
                                }
                                else
                                {
                                    if (DbMessageBox.Show(
                                        string.Format("Invalid Oracle Parameter: {0} {1}.  Expected: {2}.  Are you sure you want to proceed?",
                                        property.Name, r["VALUE"], property.Value),
                                        Properties.Resource.error,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly) != DialogResult.Yes)
                                    {
                                        return false;
                                    }
                                }
                            }
                        
                        }
                    }

                }
            }
            catch(Exception)
            {
                //Failed to check Oracle params for some reason, let's make sure we do not break functionality
            }

            return true;
        }

        /// <summary>
        /// Both queries are rerun on each pass. The result is false when neither returns rows, true
        /// when the user picks Abort, and false on Ignore. Retry repeats the loop, so the dialog
        /// keeps coming back until the sessions are gone or the user decides.
        /// </summary>
        private bool OtherUsersConnected()
        {
            DataSet connectedUsersDS;
            DataSet otherUsersDS;
            bool retryCheck = true;

            while (retryCheck)
            {
                connectedUsersDS = _dbUpgrade.GetConnectedUsers();
                otherUsersDS = _dbUpgrade.GetOtherConnectedUsers();

                // A missing table and an empty table both count as "no sessions".
                bool hasConnectedUsers = connectedUsersDS.Tables.Count > 0 &&
                    connectedUsersDS.Tables[0].Rows.Count > 0;

                bool hasOtherUsers = otherUsersDS.Tables.Count > 0 &&
                    otherUsersDS.Tables[0].Rows.Count > 0;

                if (!hasConnectedUsers && !hasOtherUsers)
                {
                    return false;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Before proceeding with the upgrade: ");
                sb.AppendLine();

                if (hasConnectedUsers)
                {
                    sb.AppendLine("Please close the following connections to " +
                        string.Format("{0}:", _dbUpgrade.UserName + "@" + 
                        _dbUpgrade.DataSource));
                    sb.AppendLine();
                    // Each row must have USERNAME, MACHINE and PROGRAM columns, and becomes one
                    // line such as "user U connected from machine M using P".
                    foreach (DataRow row in connectedUsersDS.Tables[0].Rows)
                    {
                        sb.AppendLine(
                            string.Format("user {0} connected from machine {1} using {2}",
                            row["USERNAME"], row["MACHINE"], row["PROGRAM"]));
                    }
                    sb.AppendLine();
                }

                if (hasOtherUsers)
                {
                    sb.AppendLine("Please check these other DB Users' " +
                        string.Format("connections on {0}:", _dbUpgrade.DataSource));
                    sb.AppendLine();
                    // These rows need CNT and USERNAME; a row with CNT 3 and USERNAME U becomes "3
                    // connection(s) for DB User U".
                    foreach (DataRow row in otherUsersDS.Tables[0].Rows)
                    {
                        sb.AppendLine(
                            string.Format("{0} connection(s) for DB User {1}",
                            row["CNT"], row["USERNAME"]));
                    }
                }

                DialogResult result = DbMessageBox.Show(sb.ToString(),
                    Properties.Resource.warning, MessageBoxButtons.AbortRetryIgnore, 
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.DefaultDesktopOnly);

                if (result == DialogResult.Abort) { return true; }
                if (result == DialogResult.Ignore) { return false; }
            }

            return true;
        }
        
        /// <summary>
        /// The script run skips the customer id, tablespace mapping and connected-users steps that
        /// dbUpgrade_Click goes through.
        /// </summary>
        private void script_Click(object sender, EventArgs e)
        {
            DialogResult result = DbMessageBox.Show(
                BeforeUpgradeMessage(
                    Properties.Resource.start_script_message), 
                Properties.Resource.warning, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1, 
                MessageBoxOptions.DefaultDesktopOnly);

            if (result == DialogResult.Yes)
            {
                StartUpgrade(true);
            }
        }

        /// <summary>
        /// templateMessage gets {0} as user@source and {1} as the detail block. Each product row
        /// adds "&lt;name&gt; from version &lt;current&gt; to version &lt;top&gt;", with an empty
        /// current version when the row's value is not a Version. The two leading blank lines set
        /// the block apart from the template text.
        /// </summary>
        private string BeforeUpgradeMessage(string templateMessage)
        {
            StringBuilder detailMessage = new StringBuilder();
            detailMessage.AppendLine();
            detailMessage.AppendLine();

            foreach (object[] dbVersion in (object[][])_dbUpgrade.DatabaseVersions)
            {
                Version topDbVer = 
                    _dbUpgrade.GetTopDatabaseVersion(dbVersion[0].ToString());

                Version dbVer = dbVersion[1] as Version;
                string dbVerText = "";
                if (dbVer != null)
                {
                    dbVerText = dbVer.ToShortString();
                }

                detailMessage.AppendLine(
                    string.Format("{0} from version {1} to version {2}", 
                    dbVersion[0], dbVerText, topDbVer.ToShortString()));
            }

            detailMessage.AppendLine();

            return string.Format(templateMessage, 
                _dbUpgrade.UserName + "@" + _dbUpgrade.DataSource,
                detailMessage.ToString());
        }

        private void viewLog_Click(object sender, EventArgs e)
        {
            _dbUpgrade.ShowLog();
        }

        /// <summary>
        /// Both branches work the same way and differ only in the message text. No is the default
        /// button; Yes runs CleanupBeforeExit before the form closes, and No cancels the close.
        /// </summary>
        private void DBUpgrageUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_upgradeThread != null &&
                 _upgradeThread.IsAlive)
            {
                if (System.Windows.Forms.MessageBox.Show(
                    Resource.DbMessageBox_ConfirmExitWithWarning,
                    "Confirm Exit", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    CleanupBeforeExit();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show(
                    Resource.DbMessageBox_ConfirmExit,
                    "Confirm Exit", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == 
                    DialogResult.Yes)
                {
                    CleanupBeforeExit();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Invoke is synchronous, so a worker calling this waits until the UI thread has set the
        /// value.
        /// </summary>
        private void EnableButton(Control button, bool enabled)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Control, bool>(EnableButton), 
                    new object[] { button, enabled });
                return;
            }

            button.Enabled = enabled;
        }

        private void EnableControl(Control control, bool enabled)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Control, bool>(EnableControl), 
                    new object[] { control, enabled });
                return;
            }

            control.Enabled = enabled;
        }

        /// <summary>
        /// Used by UpdateDBConnectionUI so text changes requested from a worker reach the UI
        /// thread.
        /// </summary>
        private void SetControlText(Control control, string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Control, string>(SetControlText), 
                    new object[] { control, text });
                return;
            }

            control.Text = text;
        }

        /// <summary>
        /// Any exception thrown by Invoke is caught and dropped, so the worker keeps running even
        /// when the indicator cannot be updated.
        /// </summary>
        private void SetWorkingIndicator(Bitmap image)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new Action<Bitmap>(SetWorkingIndicator), 
                        new object[] { image });
                }
                catch(Exception e)
                {

                }
                return;
            }

            this.upgradeInProgress.Image = image;
        }

        private void SetCheckingIndicator(Bitmap image)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new Action<Bitmap>(SetCheckingIndicator), 
                        new object[] { image });
                }
                catch (Exception ex)
                {

                }
                return;
            }

            this.checkInProgress.Image = image;
        }

        /// <summary>
        /// Message text over 88 characters is shortened to its first 44 and last 44 characters
        /// joined by "...", so a 100-character message shows as 91 characters; the tooltip still
        /// carries the full text. The percentage is statementIndex * 100 / statementCount in
        /// integer math: 30 of 120 gives 25, and 150 of 120 gives 125, which is capped at 100. A
        /// bar at 100, or a statementCount of zero or less, is reset to 0.
        /// </summary>
        private void UpdateProgressBar(System.Windows.Forms.ProgressBar 
            progressBar, 
            UpgradeProgressEventArgs progressInfo)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new Action<System.Windows.Forms.ProgressBar, 
                        UpgradeProgressEventArgs>(UpdateProgressBar),
                        new object[] { progressBar, progressInfo });
                }
                catch (Exception ex)
                {
                }
                return;
            }

            TextBox currentBox;
            // An empty message leaves both text boxes as they were and only moves the bar.
            if (!String.IsNullOrEmpty(progressInfo.currentMessage))
            {
                currentBox = (progressInfo.messageBox == (int)UIMessageTextBox.TB_CHECK) 
                    ? checkOperation : upgradeOperation;
                if (progressInfo.currentMessage.Length > 88)
                {
                    currentBox.Text = String.Format("{0}...{1}", 
                        progressInfo.currentMessage.Substring(0, 44), 
                        progressInfo.currentMessage.Substring(
                            progressInfo.currentMessage.Length - 44));
                }
                else
                {
                    currentBox.Text = progressInfo.currentMessage;
                }
                currentOperationToolTip.SetToolTip(currentBox, 
                    progressInfo.currentMessage);
            }

            if (progressInfo.statementCount > 0)
            {
                // statementCount above zero is checked first, which keeps this division from
                // dividing by zero.
                int newProgess = (progressInfo.statementIndex * 100) / 
                    progressInfo.statementCount;
                if (newProgess > 100)
                {
                    newProgess = 100;
                }
                progressBar.Value = newProgess;
            }

            // A finished bar snaps back to empty rather than staying full.
            if (progressBar.Value >= 100 || progressInfo.statementCount <= 0)
            {
                progressBar.Value = 0;
            }
        }

        /// <summary>
        /// Only sets the flag; nothing stops until the engine raises CancelUpgrade and reads it.
        /// </summary>
        private void StopUpgrade()
        {
            _stopUpgrade = true;
        }

        /// <summary>
        /// The buttons are re-enabled at once, without waiting for the worker to notice the flag.
        /// </summary>
        private void cancelUpgrade_Click(object sender, EventArgs e)
        {
            StopUpgrade();

            upgradeDB.Enabled = true;
            checkDB.Enabled = true;
            script.Enabled = true;
            cancelUpgrade.Enabled = false;
        }

        /// <summary>
        /// The flag is set before waiting, so the worker can see it through CancelUpgrade. The UI
        /// thread then waits, still handling its messages, until the worker has finished. After Dispose, _dbUpgrade
        /// is no longer used, so this runs only on the way out.
        /// </summary>
        private void CleanupBeforeExit()
        {
            StopUpgrade();
            if (_upgradeThread != null)
            {
                while (_upgradeThread.IsAlive)
                {
                    // DoEvents lets pending Invoke calls from the worker, such as indicator and
                    // button updates, run on this thread; without it the worker could stay blocked
                    // in Invoke and never finish.
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            Thread.Sleep(50);
            _dbUpgrade.LogOut();
            _dbUpgrade.SaveLog();
            _dbUpgrade.Dispose();
        }

        private void exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Safe to call from any thread, since it re-enters itself on the UI thread. Only the first
        /// level of InnerException is added to the message.
        /// </summary>
        private void ErrorHandling(Exception e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Exception>(ErrorHandling),
                    new object[] { e });
                return;
            }

            StringBuilder errorMessage = new StringBuilder();
            errorMessage.AppendLine(e.Message);
            if (e.InnerException != null)
            {
                errorMessage.AppendLine(e.InnerException.Message);
            }
            DbMessageBox.Show(this, errorMessage.ToString(), 
                Properties.Resource.error, MessageBoxButtons.OKCancel, 
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 
                MessageBoxOptions.DefaultDesktopOnly);
        }

        private void viewScript_Click(object sender, EventArgs e)
        {
            _dbUpgrade.ShowScript();
        }

        /// <summary>
        /// Enter in the password box connects directly, moving focus to the Connect button first.
        /// </summary>
        private void password_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dbConnect.Focus();
                Connect();
            }
        }

        /// <summary>
        /// Every change goes through the Invoke-aware helpers, so worker threads can call this.
        /// Disconnected clears the password and the schema and version text. Connected leaves that
        /// text as Connect filled it in, and locks the login inputs. Upgrading disables everything
        /// here, including dbConnect.
        /// </summary>
        private void UpdateDBConnectionUI()
        {
            switch (_dbConnectionState)
            {
                case DBConnectionState.DB_DISCONNECTED:
                    EnableControl(dataSources, true);
                    EnableControl(userName, true);
                    EnableControl(password, true);
                    SetControlText(password, string.Empty);
                    EnableControl(dbConnect, true);
                    SetControlText(dbConnect, "Connect");

                    SetControlText(dbSchema, "Not Connected");
                    SetControlText(dbVersion, string.Empty);

                    EnableControl(upgradeDB, false);
                    EnableControl(checkDB, false);
                    break;

                case DBConnectionState.DB_CONNECTED:
                    EnableControl(dataSources, false);
                    EnableControl(userName, false);
                    EnableControl(password, false);
                    EnableControl(dbConnect, true);
                    SetControlText(dbConnect, "Disconnect");

                    EnableControl(upgradeDB, true);
                    EnableControl(checkDB, true);
                    break;

                case DBConnectionState.DB_UPGRADING:
                    EnableControl(dataSources, false);
                    EnableControl(userName, false);
                    EnableControl(password, false);
                    EnableControl(dbConnect, false);
                    SetControlText(dbConnect, "Disconnect");

                    EnableControl(upgradeDB, false);
                    EnableControl(checkDB, false);
                    break;
            }
        }

        /// <summary>
        /// The current state is passed in, so the options dialog can tell whether a session or run
        /// is active.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            DbUpgradeOptions options = 
                new DbUpgradeOptions(_dbUpgrade, _dbConnectionState);
            options.ShowDialog();
            Logger.GetInstance();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label dataSourcesLabel;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox dataSources;
        private System.Windows.Forms.TextBox userName;
        private System.Windows.Forms.TextBox dbVersion;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Button dbConnect;
        private System.Windows.Forms.Button upgradeDB;
        private System.Windows.Forms.Button checkDB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button viewLog;
        private System.Windows.Forms.TextBox upgradeOperation;
        private System.Windows.Forms.ProgressBar upgradeProgress;
        private System.Windows.Forms.PictureBox upgradeInProgress;
        private System.Windows.Forms.Button cancelUpgrade;
        private System.Windows.Forms.ProgressBar mainProgress;
        private System.Windows.Forms.ImageList workingIndicatorImageList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button script;
        private System.Windows.Forms.Button exit;
        private System.Windows.Forms.TextBox dbSchema;
        private System.Windows.Forms.Button viewScript;
        private System.Windows.Forms.ToolTip currentOperationToolTip;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnOptions;
        private System.Windows.Forms.TextBox checkOperation;
        private System.Windows.Forms.PictureBox checkInProgress;
        private System.Windows.Forms.Label checkLabel;
        private System.Windows.Forms.Label upgradeLabel;

        /// <summary>
        /// Only the designer's component container (image list and tooltip) is disposed here; the
        /// engine is disposed in CleanupBeforeExit.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. cancelUpgrade, script and viewScript are created with
        /// Visible set to false, and the FormClosing handler is attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbUpgradeUi));
            this.dataSourcesLabel = new System.Windows.Forms.Label();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.dataSources = new System.Windows.Forms.TextBox();
            this.userName = new System.Windows.Forms.TextBox();
            this.dbVersion = new System.Windows.Forms.TextBox();
            this.password = new System.Windows.Forms.TextBox();
            this.dbConnect = new System.Windows.Forms.Button();
            this.upgradeDB = new System.Windows.Forms.Button();
            this.checkDB = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dbSchema = new System.Windows.Forms.TextBox();
            this.viewLog = new System.Windows.Forms.Button();
            this.upgradeOperation = new System.Windows.Forms.TextBox();
            this.upgradeProgress = new System.Windows.Forms.ProgressBar();
            this.upgradeInProgress = new System.Windows.Forms.PictureBox();
            this.cancelUpgrade = new System.Windows.Forms.Button();
            this.mainProgress = new System.Windows.Forms.ProgressBar();
            this.workingIndicatorImageList = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkOperation = new System.Windows.Forms.TextBox();
            this.checkInProgress = new System.Windows.Forms.PictureBox();
            this.script = new System.Windows.Forms.Button();
            this.exit = new System.Windows.Forms.Button();
            this.viewScript = new System.Windows.Forms.Button();
            this.currentOperationToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnOptions = new System.Windows.Forms.Button();
            this.upgradeLabel = new System.Windows.Forms.Label();
            this.checkLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upgradeInProgress)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkInProgress)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSourcesLabel
            // 
            this.dataSourcesLabel.AutoSize = true;
            this.dataSourcesLabel.Location = new System.Drawing.Point(16, 22);
            this.dataSourcesLabel.Name = "dataSourcesLabel";
            this.dataSourcesLabel.Size = new System.Drawing.Size(41, 13);
            this.dataSourcesLabel.TabIndex = 0;
            this.dataSourcesLabel.Text = "Server:";
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(16, 64);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(63, 13);
            this.userNameLabel.TabIndex = 1;
            this.userNameLabel.Text = "User Name:";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(16, 105);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(56, 13);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Password:";
            // 
            // dataSources
            // 
            this.dataSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataSources.Location = new System.Drawing.Point(94, 19);
            this.dataSources.Name = "dataSources";
            this.dataSources.Size = new System.Drawing.Size(185, 20);
            this.dataSources.TabIndex = 1;
            // 
            // userName
            // 
            this.userName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userName.Location = new System.Drawing.Point(94, 61);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(185, 20);
            this.userName.TabIndex = 2;
            // 
            // dbVersion
            // 
            this.dbVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dbVersion.Location = new System.Drawing.Point(6, 19);
            this.dbVersion.Multiline = true;
            this.dbVersion.Name = "dbVersion";
            this.dbVersion.ReadOnly = true;
            this.dbVersion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dbVersion.Size = new System.Drawing.Size(273, 48);
            this.dbVersion.TabIndex = 7;
            this.dbVersion.TabStop = false;
            // 
            // password
            // 
            this.password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.password.Location = new System.Drawing.Point(94, 102);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(185, 20);
            this.password.TabIndex = 3;
            this.password.KeyUp += new System.Windows.Forms.KeyEventHandler(this.password_KeyUp);
            // 
            // dbConnect
            // 
            this.dbConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dbConnect.Location = new System.Drawing.Point(94, 135);
            this.dbConnect.Name = "dbConnect";
            this.dbConnect.Size = new System.Drawing.Size(185, 34);
            this.dbConnect.TabIndex = 4;
            this.dbConnect.Text = "Connect";
            this.dbConnect.UseVisualStyleBackColor = true;
            this.dbConnect.Click += new System.EventHandler(this.dbConnect_Click);
            // 
            // upgradeDB
            // 
            this.upgradeDB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.upgradeDB.Location = new System.Drawing.Point(238, 501);
            this.upgradeDB.Name = "upgradeDB";
            this.upgradeDB.Size = new System.Drawing.Size(72, 35);
            this.upgradeDB.TabIndex = 6;
            this.upgradeDB.Text = "Upgrade";
            this.upgradeDB.UseVisualStyleBackColor = true;
            this.upgradeDB.Click += new System.EventHandler(this.dbUpgrade_Click);
            // 
            // checkDB
            // 
            this.checkDB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkDB.Location = new System.Drawing.Point(85, 506);
            this.checkDB.Name = "checkDB";
            this.checkDB.Size = new System.Drawing.Size(65, 23);
            this.checkDB.TabIndex = 5;
            this.checkDB.Text = "dbCheck";
            this.checkDB.UseVisualStyleBackColor = true;
            this.checkDB.Click += new System.EventHandler(this.dbCheck_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.userName);
            this.groupBox1.Controls.Add(this.userNameLabel);
            this.groupBox1.Controls.Add(this.passwordLabel);
            this.groupBox1.Controls.Add(this.dbConnect);
            this.groupBox1.Controls.Add(this.password);
            this.groupBox1.Controls.Add(this.dataSources);
            this.groupBox1.Controls.Add(this.dataSourcesLabel);
            this.groupBox1.Location = new System.Drawing.Point(24, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 198);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dbSchema
            // 
            this.dbSchema.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dbSchema.Location = new System.Drawing.Point(6, 19);
            this.dbSchema.Name = "dbSchema";
            this.dbSchema.ReadOnly = true;
            this.dbSchema.Size = new System.Drawing.Size(273, 13);
            this.dbSchema.TabIndex = 9;
            this.dbSchema.TabStop = false;
            // 
            // viewLog
            // 
            this.viewLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.viewLog.Location = new System.Drawing.Point(238, 541);
            this.viewLog.Name = "viewLog";
            this.viewLog.Size = new System.Drawing.Size(71, 23);
            this.viewLog.TabIndex = 9;
            this.viewLog.Text = "View Log";
            this.viewLog.UseVisualStyleBackColor = true;
            this.viewLog.Click += new System.EventHandler(this.viewLog_Click);
            // 
            // upgradeOperation
            // 
            this.upgradeOperation.BackColor = System.Drawing.SystemColors.Control;
            this.upgradeOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.upgradeOperation.Location = new System.Drawing.Point(6, 26);
            this.upgradeOperation.Multiline = true;
            this.upgradeOperation.Name = "upgradeOperation";
            this.upgradeOperation.ReadOnly = true;
            this.upgradeOperation.Size = new System.Drawing.Size(241, 27);
            this.upgradeOperation.TabIndex = 13;
            this.upgradeOperation.TabStop = false;
            // 
            // upgradeProgress
            // 
            this.upgradeProgress.Location = new System.Drawing.Point(6, 116);
            this.upgradeProgress.Name = "upgradeProgress";
            this.upgradeProgress.Size = new System.Drawing.Size(273, 10);
            this.upgradeProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.upgradeProgress.TabIndex = 14;
            // 
            // upgradeInProgress
            // 
            this.upgradeInProgress.InitialImage = null;
            this.upgradeInProgress.Location = new System.Drawing.Point(247, 24);
            this.upgradeInProgress.Name = "upgradeInProgress";
            this.upgradeInProgress.Size = new System.Drawing.Size(32, 32);
            this.upgradeInProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.upgradeInProgress.TabIndex = 15;
            this.upgradeInProgress.TabStop = false;
            this.upgradeInProgress.WaitOnLoad = true;
            // 
            // cancelUpgrade
            // 
            this.cancelUpgrade.Enabled = false;
            this.cancelUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelUpgrade.Location = new System.Drawing.Point(85, 541);
            this.cancelUpgrade.Name = "cancelUpgrade";
            this.cancelUpgrade.Size = new System.Drawing.Size(65, 23);
            this.cancelUpgrade.TabIndex = 7;
            this.cancelUpgrade.Text = "Cancel";
            this.cancelUpgrade.UseVisualStyleBackColor = true;
            this.cancelUpgrade.Visible = false;
            this.cancelUpgrade.Click += new System.EventHandler(this.cancelUpgrade_Click);
            // 
            // mainProgress
            // 
            this.mainProgress.Location = new System.Drawing.Point(6, 132);
            this.mainProgress.Name = "mainProgress";
            this.mainProgress.Size = new System.Drawing.Size(273, 10);
            this.mainProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.mainProgress.TabIndex = 17;
            // 
            // workingIndicatorImageList
            // 
            this.workingIndicatorImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.workingIndicatorImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.workingIndicatorImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.checkLabel);
            this.groupBox2.Controls.Add(this.upgradeLabel);
            this.groupBox2.Controls.Add(this.checkOperation);
            this.groupBox2.Controls.Add(this.checkInProgress);
            this.groupBox2.Controls.Add(this.upgradeOperation);
            this.groupBox2.Controls.Add(this.mainProgress);
            this.groupBox2.Controls.Add(this.upgradeProgress);
            this.groupBox2.Controls.Add(this.upgradeInProgress);
            this.groupBox2.Location = new System.Drawing.Point(24, 343);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 152);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // checkOperation
            // 
            this.checkOperation.BackColor = System.Drawing.SystemColors.Control;
            this.checkOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkOperation.Location = new System.Drawing.Point(6, 77);
            this.checkOperation.Multiline = true;
            this.checkOperation.Name = "checkOperation";
            this.checkOperation.ReadOnly = true;
            this.checkOperation.Size = new System.Drawing.Size(241, 27);
            this.checkOperation.TabIndex = 19;
            this.checkOperation.TabStop = false;
            // 
            // checkInProgress
            // 
            this.checkInProgress.InitialImage = null;
            this.checkInProgress.Location = new System.Drawing.Point(247, 75);
            this.checkInProgress.Name = "checkInProgress";
            this.checkInProgress.Size = new System.Drawing.Size(32, 32);
            this.checkInProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.checkInProgress.TabIndex = 18;
            this.checkInProgress.TabStop = false;
            this.checkInProgress.WaitOnLoad = true;
            // 
            // script
            // 
            this.script.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.script.Location = new System.Drawing.Point(156, 501);
            this.script.Name = "script";
            this.script.Size = new System.Drawing.Size(76, 35);
            this.script.TabIndex = 5;
            this.script.Text = "Script";
            this.script.UseVisualStyleBackColor = true;
            this.script.Visible = false;
            this.script.Click += new System.EventHandler(this.script_Click);
            // 
            // exit
            // 
            this.exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exit.Location = new System.Drawing.Point(19, 541);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(60, 23);
            this.exit.TabIndex = 8;
            this.exit.Text = "Exit";
            this.exit.UseVisualStyleBackColor = true;
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // viewScript
            // 
            this.viewScript.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.viewScript.Location = new System.Drawing.Point(156, 541);
            this.viewScript.Name = "viewScript";
            this.viewScript.Size = new System.Drawing.Size(76, 23);
            this.viewScript.TabIndex = 10;
            this.viewScript.Text = "View Script";
            this.viewScript.UseVisualStyleBackColor = true;
            this.viewScript.Visible = false;
            this.viewScript.Click += new System.EventHandler(this.viewScript_Click);
            // 
            // currentOperationToolTip
            // 
            this.currentOperationToolTip.AutoPopDelay = 6000;
            this.currentOperationToolTip.InitialDelay = 1000;
            this.currentOperationToolTip.ReshowDelay = 500;
            this.currentOperationToolTip.ShowAlways = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dbSchema);
            this.groupBox3.Location = new System.Drawing.Point(25, 226);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(285, 38);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DB Schema:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dbVersion);
            this.groupBox4.Location = new System.Drawing.Point(24, 270);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(285, 73);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Products DB version:";
            // 
            // btnOptions
            // 
            this.btnOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOptions.Location = new System.Drawing.Point(19, 506);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(60, 23);
            this.btnOptions.TabIndex = 21;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // upgradeLabel
            // 
            this.upgradeLabel.AutoSize = true;
            this.upgradeLabel.Location = new System.Drawing.Point(4, 10);
            this.upgradeLabel.Name = "upgradeLabel";
            this.upgradeLabel.Size = new System.Drawing.Size(69, 13);
            this.upgradeLabel.TabIndex = 5;
            this.upgradeLabel.Text = "DB Upgrade:";
            // 
            // checkLabel
            // 
            this.checkLabel.AutoSize = true;
            this.checkLabel.Location = new System.Drawing.Point(3, 61);
            this.checkLabel.Name = "checkLabel";
            this.checkLabel.Size = new System.Drawing.Size(59, 13);
            this.checkLabel.TabIndex = 20;
            this.checkLabel.Text = "DB Check:";
            // 
            // DbUpgradeUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 585);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.viewScript);
            this.Controls.Add(this.exit);
            this.Controls.Add(this.script);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cancelUpgrade);
            this.Controls.Add(this.viewLog);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.upgradeDB);
            this.Controls.Add(this.checkDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DbUpgradeUi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "axiUm DbUpgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DBUpgrageUI_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upgradeInProgress)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkInProgress)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
