using System;
using System.Collections.Generic;
using PO_OBJECTID=System.UInt64;
using System.Data;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Progress callbacks return nothing, so a listener cannot stop the run from a progress event.
    /// </summary>
    public delegate void UpgradeProgressEventHandler(object sender, UpgradeProgressEventArgs e);

    /// <summary>
    /// Message handlers return a bool, which lets an interactive listener answer a prompt and so
    /// steer the upgrade step that raised it.
    /// </summary>
    public delegate bool UpgradeMessageEventHandler(object sender, UpgradeMessageEventArgs e);
    /// <summary>
    /// One upgrade step for one product and one version. The session runs Preconditions, then
    /// ExecuteUpgrade, then PostConditions after the stored version has been updated. The object
    /// checks below let each step skip work that has already been done.
    /// </summary>
    public interface IVersionUpgrade
    {
        /// <summary>
        /// Gets or sets the logger.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        ILogger Logger { get; set; }

        /// <summary>
        /// Gets or sets the database manager.
        /// </summary>
        /// <value>
        /// The database manager.
        /// </value>
        IDbManager DbManager { get; set; }

        /// <summary>
        /// Gets the method version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        Version VersionNumber { get;}

        /// <summary>
        /// Gets the Assembly version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        Version AssemblyVersionNumber { get; }

        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        /// <value>
        /// The name of the product.
        /// </value>
        string ProductName { get; }

        /// <summary>
        /// Gets or sets the product database version.
        /// </summary>
        /// <value>
        /// The product database version.
        /// </value>
        Version ProductDatabaseVersion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [stop upgrade].
        /// </summary>
        /// <value>
        /// <c>true</c> if [stop upgrade]; otherwise, <c>false</c>.
        /// </value>
        bool StopUpgrade { get; set; }

        /// <summary>
        /// Occurs when upgrade progress [is changed].
        /// </summary>
        event UpgradeProgressEventHandler UpgradeProgress;

        /// <summary>
        /// Occurs when [upgrade message].
        /// </summary>
        event UpgradeMessageEventHandler UpgradeMessage;

        /// <summary>
        /// Occurs when [cancel upgrade].
        /// </summary>
        event CancelUpgradeEventHandler CancelUpgrade;

        /// <summary>
        /// Gets the database upgrade methods methods count.
        /// </summary>
        int GetDbUpgradeMethodsCount();

        /// <summary>
        /// Executes the upgrade.
        /// </summary>
        /// <param name="methodExecutionStatus">The method execution status.</param>
        /// <param name="bIsLast">a boolean indicating if this is the last upgrade.</param>
        bool ExecuteUpgrade(List<object[]> methodExecutionStatus, bool bIsLast);

        /// <summary>
        /// Executes any pre processing that needs to be executed before the upgrade takes place, preconditions may return false so the upgrade can not proceed
        /// </summary>
        /// <returns>A boolean value indicating if it is successful. True if all preconditions pass.False if preconditions are not true (upgrade cannot proceed).</returns>
        bool Preconditions();

        /// <summary>
        /// Executes any post processing that needs to be executed after the upgrade, after the version has been updated.
        /// </summary>
        /// <param name="bIsLast">a boolean indicating if this is the last upgrade.</param>
        /// <returns>A boolean value indicating if it is successful. True if all fine with post processing.</returns>
        bool PostConditions(bool bIsLast);

        /// <summary>
        /// Determines if a table already exists on the database.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>A boolean value indicating if it is successful. True if the table exists, otherwise false.</returns>
        bool TableExists(string tableName);
        
        /// <summary>
        /// Checks if the sequence exists.
        /// </summary>
        /// <param name="sequenceName">Name of the sequence.</param>
        /// <returns>A boolean value indicating if it is successful. True if the sequence exists, otherwise false.</returns>
        bool SequenceExists(string sequenceName);
        
        /// <summary>
        /// Check if the table has a column.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <returns>A boolean value indicating if it is successful. True if the table has the column, otherwise false.</returns>
        bool TableHasColumn(string tableName, string columnName);

        /// <summary>
        /// The out value reports whether the trigger is enabled, so a step can put it back into the
        /// state it found.
        /// </summary>
        bool TriggerExists(string triggerName, out bool isEnabled);
        /// <summary>
        /// Use this overload when only the existence of the trigger matters.
        /// </summary>
        bool TriggerExists(string triggerName);

        /// <summary>
        /// Checks the table space.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>
        /// Returns the percent full tablespace table is in. For instance if the table is using 90MB and the tablespace it is in has 100MB total, it would return 90 indicating a 90% full tablespace.<para/>
        /// Returns -1 if an exception occurs.
        /// </returns>
        decimal CheckTableSpace(string tableName);
        
        /// <summary>
        /// Modifies the table space to the size in kb.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="sizeKb">The size kb.</param>
        bool ModifyTableSpace(string tableName, int sizeKb);

        /// <summary>
        /// Returns the triggers it disabled. Pass that same list to EnableTriggers, so triggers
        /// that were already disabled stay that way.
        /// </summary>
        List<string> DisableTriggers(string tableName);

        /// <summary>
        /// Only the listed triggers are re-enabled. Call it even when the step fails, or those
        /// triggers stay off.
        /// </summary>
        bool EnableTriggers(List<string> triggerList);

        /// <summary>
        /// Disabling secondary indexes speeds up bulk changes, while the primary key stays in
        /// force. Keep the returned list for the re-enable call.
        /// </summary>
        List<string> DisableNonPrimaryIndices(string tableName);

        /// <summary>
        /// Needs both the table and the list from DisableNonPrimaryIndices; other indexes on the
        /// table are not touched.
        /// </summary>
        bool EnableNonPrimaryIndices(string tableName, List<string> indexList);
        
        /// <summary>
        /// Checks if a view exists.
        /// </summary>
        /// <param name="viewName">Name of the view.</param>
        /// <returns>A boolean value indicating if it is successful. True if the view exists, otherwise false.</returns>
        bool ViewExists(string viewName);

        /// <summary>
        /// Check if an index exists.
        /// </summary>
        /// <param name="indexName">Name of the index.</param>
        /// <returns>A boolean value indicating if it is successful. True if the index exists, otherwise false.</returns>
        bool IndexExists(string indexName);

        /// <summary>
        /// Check if a stored procedure exists.
        /// </summary>
        /// <param name="procName">Name of the stored procedure.</param>
        /// <returns>A boolean value indicating if it is successful. True if the stored prodcedure exists, otherwise false.</returns>
        bool ProcedureExists(string procName);

        /// <summary>
        /// Copied from the session so a step knows whether it may prompt through UpgradeMessage.
        /// </summary>
        bool IsInteractive { get; set; }

        /// <summary>
        /// Carries the session VersionSrc into the step. It matters on the first step, when the
        /// stored top version is blank or 0.0.
        /// </summary>
        string VersionSrc { get; set; }

        /// <summary>
        /// Lets a step skip a script that must run only once. Check this before executing the
        /// script.
        /// </summary>
        bool ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts script);

        /// <summary>
        /// Record a run-once script only after it has succeeded. Otherwise a failed script would
        /// never be retried.
        /// </summary>
        void ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts script);

        bool IsDev { get; set; }

        bool GenerateDataDict { get; set; }

        /// <summary>
        /// Check If A Materialized View Exists On Oracle DB
        /// </summary>
        /// <param name="matViewName">The Name Of The Materialized View To Search For On Oracle</param>
        bool MaterializedViewExists(string matViewName);

        /// <summary>
        /// Check If A Materialized View Logs Exist For The Specified Table On Oracle
        /// </summary>
        /// <param name="tableName">The Name Of The Table To Search For/Check</param>
        bool MaterializedViewLogExists(string tableName);

        /// <summary>
        /// Check If A Specific Column In An Oracle DB Table Is Nullable Or Not
        /// </summary>
        /// <param name="tableName">The Name Of The Table To Search In</param>
        /// <param name="columnName">The Name Of The Column To Check For</param>
        bool IsColumnNullable(string tableName, string columnName);

        /// <summary>
        /// Check If A PLSQL Package Exists On The Oracle Server
        /// </summary>
        /// <param name="packageName"></param>
        bool PackageExists(string packageName);
        /// <summary>
        /// Get The PrimaryKey Constraint Name For A Specific Table
        /// </summary>
        /// <param name="tableName"></param>
        string GetPKConstraintName(string tableName);

        /// <summary>
        /// Returns nothing, so any problem it finds must be reported through the logger, an event
        /// or an exception.
        /// </summary>
        void CheckToEnsureCharSemantic();

    }
}
