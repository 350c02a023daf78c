using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PO_OBJECTID=System.UInt64;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Contract for the whole schema upgrade session: login, pre-upgrade checks, upgrade locks, the
    /// upgrade run itself, logs and the events that report progress to the form.
    /// </summary>
    public interface IDbUpgrade: IDisposable
    {
        /// <summary>
        /// Settings here are read by the upgrade run, so set them before calling UpgradeDatabase or
        /// GenerateUpgradeScript.
        /// </summary>
        bool NeedUnblock { get; set; }

        bool IsDevMode { get; set; }

        bool GenerateDataDict { get; set; }

        bool IsInteractive { get; set; }

        /// <summary>
        /// The connection settings are kept separately from the values passed to LogIn, and the two
        /// are not tied together by this contract.
        /// </summary>
        string DataSource { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        /// <summary>
        /// Target schema version for the run, compared against the top and bottom versions the
        /// database reports.
        /// </summary>
        Version UpgradeVersion { get; set; }
        string LogFile { get; set; }

        /// <summary>
        /// Write-only, so callers supply the logger but cannot read it back through this interface.
        /// </summary>
        ILogger Logger { set; }

        /// <summary>
        /// Jagged rows of untyped values, so each reader must agree on the column order and cast
        /// every cell itself.
        /// </summary>
        object[][] DatabaseVersions { get; set; }

        /// <summary>
        /// Gets the top database version.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        Version GetTopDatabaseVersion(string productName);

        /// <summary>
        /// Gets the bottom database version.
        /// </summary>
        Version BottomDatabaseVersion { get; }

        /// <summary>
        /// Gets or sets the version source.
        /// This will be the db version that will show up as the top of the database version during the first database upgrade step if it is blank or 0.0
        /// </summary>
        /// <value>
        /// The version source.
        /// </value>
        string VersionSrc { get; set; }

        /// <summary>
        /// Occurs when upgrade progress [is changed].
        /// </summary>
        event UpgradeProgressEventHandler UpgradeProgress;

        /// <summary>
        /// Occurs when the main process upgrade progress [is changed]. ie the Database progress bar
        /// </summary>
        event UpgradeProgressEventHandler UpgradeProgressMain;

        /// <summary>
        /// Occurs when [upgrade message].
        /// </summary>
        event UpgradeMessageEventHandler UpgradeMessage;

        /// <summary>
        /// Occurs when [cancel upgrade].
        /// </summary>
        event CancelUpgradeEventHandler CancelUpgrade;

        /// <summary>
        /// Logs the out.
        /// </summary>
        void LogOut();

        /// <summary>
        /// Logs in to connect to an ORACLE database.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        bool LogIn(string dataSource, string userName, string password);

        /// <summary>
        /// Logs in to connect to an ORACLE database as a sysdba.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns>A boolean value indicating if it is successful. True if the login is successful, otherwise false.</returns>
        bool LogIn(string dataSource, string userName, string password, bool isSysDba);

        /// <summary>
        /// Upgrades the database.
        /// </summary>
        bool UpgradeDatabase();

        /// <summary>
        /// Checks the database.
        /// </summary>
        /// <returns>A boolean value indicating if it is successful. True if the Database Version required exists in the Database. Otherwise False.</returns>
        bool CheckDatabase();

        /// <summary>
        /// Checks to ensure the user accessed on the database has all the required privileges to perform an upgrade.
        /// </summary>
        /// <param name="errmsg">The errmsg.</param>
        bool CheckUserPrivileges(ref string errmsg);

        /// <summary>
        /// Checks that the current 'oracle' database being accessed for upgrade is correctly tuned for the upgrade <para />
        /// - Checks size of the REDO logs <para />
        /// - Checks session open cursors <para />
        /// - Checks if the database is setup correctly for AWR diagnostic reporting <para />
        /// - etc.
        /// </summary>
        /// <param name="errmsg">The errmsg.</param>
        bool CheckOracleParams(ref string errmsg);

        /// <summary>
        /// The parameter name is kept as declared; the meaning of the argument comes from the
        /// implementation.
        /// </summary>
        void ShowTextFile(string p);

        /// <summary>
        /// Privilege and parameter checks may need DBA rights, so a caller can test for them before
        /// running those checks.
        /// </summary>
        bool IsUserDba();

        string GetSchemaName();

        /// <summary>
        /// Stops the upgrade.
        /// </summary>
        void StopUpgrade();

        /// <summary>
        /// Gets the available data sources.
        /// </summary>
        List<string> GetAvailableDataSources();

        /// <summary>
        /// Shows the log.
        /// </summary>
        void ShowLog();

        /// <summary>
        /// Saves the log.
        /// </summary>
        void SaveLog();

        /// <summary>
        /// Shows the script.
        /// </summary>
        void ShowScript();

        /// <summary>
        /// Generates the upgrade script.
        /// </summary>
        bool GenerateUpgradeScript();

        /// <summary>
        /// Gets the Version of the Oracle Server <para/>
        /// Determines if the oracle version and release on the DB Server passes our minimum version and release requirement
        /// </summary>
        DataSet GetOracleVersion();

        /// <summary>
        /// Check the oracle version on the DB.
        /// </summary>
        /// <param name="errmsg">The errmsg.</param>
        bool CheckOracleVersion(ref string errmsg);

        /// <summary>
        /// Gives callers the sessions on the database, for example to see who is connected before
        /// taking the upgrade lock.
        /// </summary>
        DataSet GetConnectedUsers();

        /// <summary>
        /// Same as GetConnectedUsers but leaves out the current session, so an empty result means
        /// nobody else is connected.
        /// </summary>
        DataSet GetOtherConnectedUsers();

        /// <summary>
        /// Obtains a database upgrade lock to prevent the database from being accessed by any
        /// other process for the duration of the database upgrade and logs any error as applicable
        /// </summary>
        /// <returns>true if we set a lock else false</returns>
        bool GetDbUpgradeLock(string schemaName);

        /// <summary>
        /// Releases db upgrade lock
        /// </summary>
        bool ReleaseDbUpgradeLock();

        /// <summary>
        /// Read-only here, while IVersionUpgrade exposes a settable DbManager, so the session is
        /// the one that supplies the manager to each step.
        /// </summary>
        IDbManager DbManager { get; }

        /// <summary>
        /// The result can be used to choose which checks or steps apply to this kind of database.
        /// </summary>
        bool IsCEDatabase();

        DataSet GetTablespaces();

        DataSet GetLocalOracleParameters();

        /// <summary>
        /// Takes an object rather than a string, so callers are not held to one key type by this
        /// contract.
        /// </summary>
        DataSet GetOracleParameter(object param);

        /// <summary>
        /// Check If Customer ID Exists On The Oracle Server
        /// </summary>
        /// <param name="customerID"></param>
        bool GetCustomerID(ref string customerID);

        /// <summary>
        /// Pairs with GetCustomerID: read the stored ID first, then write a new value only when
        /// needed.
        /// </summary>
        void UpdateCustomerID(string customerID);
    }
}
