using System;
using System.Collections.Generic;
using System.Data;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Delegate that is called when the customer presses the 'Cancel Upgrade' button.
    /// </summary>
    /// <returns>
    /// true : When the Progress window closes and the job is done cancel the upgrade.
    /// false : When the Progress window closes and the job is done do not cancel the upgrade.
    /// This is useful if you need to determine if there was an error during the scripts etc.
    /// </returns>
    public delegate bool CancelUpgradeEventHandler( object sender, EventArgs e );

    /// <summary>
    /// Runs SQL and scripts against the connection described by DataSourceName, UserName and
    /// Password. Connect is called before any execute method, and Disconnect ends the session.
    /// </summary>
    public interface IDbManager : IDisposable
    {
        // Event to cancel the upgrade
        event CancelUpgradeEventHandler CancelUpgrade;

        /// <summary>
        /// The connection settings are plain read/write properties. Change them before Connect, not
        /// during a session.
        /// </summary>
        string DataSourceName { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        TablespaceMap TablespaceMap { get; set; }
        /// <summary>
        /// Delayed scripts are collected by TurnDelayScriptOn and AddDelayScript and then run by
        /// ExecuteDelayScripts. ResetDelayScript starts a new collection.
        /// </summary>
        List<string> DelayScripts { get; set; }

        // dbManager functions
        List<string> GetAvailableDataSources( );
        /// <summary>
        /// The query, insert, update and delete helpers take the full SQL text.
        /// </summary>
        int GetRowCount( string query );
        DataSet ExecuteQuery( string query );
        string ExecuteQueryForResult( string query );
        int ExecuteInsert( string insertCommand );
        int ExecuteUpdate( string updateCommand );
        int ExecuteDelete( string deleteCommand );
        bool ExecuteNonQuery( string command );
        /// <summary>
        /// The AddParam methods register named parameters for the next command that is executed.
        /// </summary>
        void AddParamClob( string name, Object value );
        void AddParamBlob( string name, Object value );
        void AddParamText( string name, DbType type, Object value );
        /// <summary>
        /// This overload also reports the affected row count through out.
        /// </summary>
        bool ExecuteNonQuery( string command, out int affectedRows );
        bool ExecuteNonQueryCommands( List<string> commandList );
        /// <summary>
        /// Unlike the other overloads, this one returns an int and takes a key id.
        /// </summary>
        int ExecuteNonQuery( string command, string keyId );
        void TurnDelayScriptOn( );
        void ResetDelayScript( );
        bool AddDelayScript( string scriptFileName );
        bool ExecuteDelayScripts( );
        /// <summary>
        /// ExecuteScriptNow runs the script at once, whereas ExecuteScript may be deferred once
        /// delay mode is on. escapeSql defaults to false in both.
        /// </summary>
        bool ExecuteScriptNow( string scriptFileName, bool escapeSql = false );
        bool ExecuteScript( string scriptFileName, bool escapeSql = false );
        bool Connect( );
        bool Disconnect( );
        bool ExecuteScriptList( List<string> scriptFilesList );
        /// <summary>
        /// The out lockHandle is the value to pass to ReleaseLock. The method returns false when
        /// the lock is not obtained within timeoutSeconds.
        /// </summary>
        bool GetLock( string lockName, out string lockHandle, int timeoutSeconds );
        bool ReleaseLock( string lockHandle );
        bool ExecuteSQLLDR( string controlFileName );
        bool IsSysDBA { get; set; }
        string NewGuid( );       
    }
}
