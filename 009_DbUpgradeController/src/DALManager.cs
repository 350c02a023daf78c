/*
 * Runs the database side of an upgrade over a single Oracle connection held in a
 * DataAccessLibLite, which Connect creates and opens and Disconnect or Dispose closes. Every query
 * and statement first asks the CancelUpgrade subscribers whether to stop, then goes through that
 * connection. Each non-query runs and commits in its own transaction, or is rolled back alone.
 * Script files are split into statements by SqlParser and fed one at a time to ExecuteNonQuery. A
 * delay mode lets callers queue scripts with AddDelayScript, lets ExecuteScript skip some of them,
 * and runs the queue with ExecuteDelayScripts; failures reach callers as GalmeLixException, or as
 * AggregateException from the batch methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using DataAccessLib.Class;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using DbUpgradeController.Properties;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using Library.Resource;

namespace DbUpgradeController
{
    /// <summary>
    /// Connection-dependent members such as GetLock, the Execute methods and the AddParam methods
    /// use _dataAccessLibLite, which only Connect assigns, so Connect must succeed before any of
    /// them are called.
    /// </summary>
    public class DalManager : IDbManager, IDisposable
    {
        // this is set to private because only 1 DAL at most can connect to a
        // particular database at a time.
        private DataAccessLibLite _dataAccessLibLite;

        /// <summary>
        /// Delay mode switch, set by TurnDelayScriptOn and cleared by ResetDelayScript or
        /// ExecuteDelayScripts; while true, ExecuteScript may skip scripts instead of running them.
        /// </summary>
        public bool bDelayScript;
        private string ProviderName = Resource.Oracle_DataAccess_Client;

        public event CancelUpgradeEventHandler CancelUpgrade;
        /// <summary>
        /// Full script paths waiting for ExecuteDelayScripts, kept in queue order. Entries are
        /// matched by the text after the last backslash, so two paths ending in the same file name
        /// count as the same script.
        /// </summary>
        public List<string> DelayScripts { get; set; }

        public DalManager()
        {
            // Starts with an empty queue, so ExecuteDelayScripts has nothing to run until
            // AddDelayScript is called.
            DelayScripts = new List<string>();
            // Without a mapping every standard tablespace name stands for itself.
            TablespaceMap = new TablespaceMap();
        }

        /// <summary>
        /// Builds the exception but does not throw it; callers write "throw ThrowException(e)". For
        /// a FaultException&lt;SqlError&gt;, the error text and the failing SQL are copied across.
        /// The one Oracle code "ORA-00001" gives Error severity, and every other code gives Fatal.
        /// Any other exception gives a GalmeLixException with none of these set.
        /// </summary>
        private GalmeLixException ThrowException(Exception e)
        {
            GalmeLixException newException = new GalmeLixException();
            FaultException<SqlError> dbException = e as FaultException<SqlError>;
            if (dbException != null)
            {
                if (string.Compare(dbException.Detail.OraCode, "ORA-00001") == 0)
                {
                    newException.SeverityLevel = ErrorSeverityLevel.Error;
                }
                else
                {
                    newException.SeverityLevel = ErrorSeverityLevel.Fatal;
                }
                newException.Statement = dbException.Detail.SQL;
                newException.Message = dbException.Detail.ErrorText;
            }
            return newException;
        }

        public string DataSourceName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsSysDBA { get; set; }
        public TablespaceMap TablespaceMap { get; set; }

        /// <summary>
        /// Each call asks the subscribers again, so a cancel request is seen before the next
        /// statement or query. With several subscribers, the delegate returns only the last one's
        /// result. The null event args mean handlers must not depend on them.
        /// </summary>
        protected bool IsCanceled()
        {
            bool canceled = false;

            if (CancelUpgrade != null)
            {
                // delegate through subscription
                canceled = CancelUpgrade(this, null);

                // if Canceled, sleep for 10 milliseconds to allow the Upgrader thread to catch up.
                if (canceled)
                {
                    Thread.Sleep(10);
                }
            }

            return canceled;
        }

        /// <summary>
        /// Passes straight to the database lock call on the open connection; lockHandle is what
        /// ReleaseLock needs later.
        /// </summary>
        public virtual bool GetLock(string lockName, out string lockHandle, int timeoutSeconds)
        {
            return _dataAccessLibLite.GetDBMSLock(lockName, out lockHandle, timeoutSeconds);
        }

        public virtual bool ReleaseLock(string lockHandle)
        {
            return _dataAccessLibLite.ReleaseDBMSLock(lockHandle);
        }

        public List<string> GetAvailableDataSources()
        {
            return DataAccessLibLite.GetAvailableDataSources();
        }

        /// <summary>
        /// Uses the first cell of the first row. An empty result (canceled, no rows) or text that
        /// is not an integer gives 0 instead of an error.
        /// </summary>
        public int GetRowCount(string query)
        {
            int rowCount;
            int.TryParse(ExecuteQueryForResult(query), out rowCount);
            return rowCount;
        }

        /// <summary>
        /// When canceled, returns an empty DataSet with no tables, not null. Any failure from the
        /// connection is wrapped as Fatal, with the query kept as Statement for the log.
        /// </summary>
        public DataSet ExecuteQuery(string query)
        {
            DataSet result = new DataSet();

            if (IsCanceled())
            {
                return result;
            }

            try
            {
                // Queries are logged only in verbose mode; ExecuteScript turns verbose off while a
                // script runs, which keeps script statements out of the log.
                if (Logger.GetInstance().IsVerbose)
                {
                    Logger.GetInstance().Log(query, ErrorSeverityLevel.Debug);
                }

                result = _dataAccessLibLite.RunQuery(query);
            }
            catch (Exception e)
            {
                throw new GalmeLixException(e)
                {
                    Statement = query,
                    SeverityLevel = ErrorSeverityLevel.Fatal
                };
            }

            return result;
        }

        /// <summary>
        /// Returns the first column of the first row as text, or an empty string if canceled or
        /// nothing came back. A DBNull cell also gives an empty string, because DBNull.ToString
        /// returns one.
        /// </summary>
        public virtual string ExecuteQueryForResult(string query)
        {
            string result = string.Empty;

            if (IsCanceled())
            {
                return result;
            }

            DataSet ds = ExecuteQuery(query);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                result = ds.Tables[0].Rows[0][0].ToString();
            }
            return result;
        }

        /// <summary>
        /// These three wrappers differ only in name; each returns the affected-row count from
        /// ExecuteNonQuery, which is 0 when canceled.
        /// </summary>
        public virtual int ExecuteInsert(string insertCommand)
        {
            int affectedRows;
            ExecuteNonQuery(insertCommand, out affectedRows);
            return affectedRows;
        }

        public virtual int ExecuteUpdate(string updateCommand)
        {
            int affectedRows;
            ExecuteNonQuery(updateCommand, out affectedRows);
            return affectedRows;
        }

        public virtual int ExecuteDelete(string deleteCommand)
        {
            int affectedRows;
            ExecuteNonQuery(deleteCommand, out affectedRows);
            return affectedRows;
        }

        public virtual bool ExecuteNonQuery(string command)
        {
            int affectedRows = 0;
            return ExecuteNonQuery(command, out affectedRows);
        }

        /// <summary>
        /// Returns false, and does not throw, both when canceled and when the connection reports
        /// that the index already exists. In the index case the statement has already been
        /// committed, so false means "skipped", not "rolled back".
        /// </summary>
        public virtual bool ExecuteNonQuery(string command, out int affectedRows)
        {
            bool success = false;
            affectedRows = 0;

            if (IsCanceled())
            {
                return success;
            }

            // start transaction scope
            _dataAccessLibLite.BeginTransaction();
            try
            {
                if (Logger.GetInstance().IsVerbose)
                {
                    Logger.GetInstance().Log(command, ErrorSeverityLevel.Debug);
                }

                // execute statement
                affectedRows = _dataAccessLibLite.RunNonQuery(command);

                // commit
                _dataAccessLibLite.CommitTransaction();

                // print the warning out if the index is already exists
                if (_dataAccessLibLite.IndexExistsErr)
                {
                    if (Logger.GetInstance().IsVerbose)
                    {
                        Logger.GetInstance().Log("The given index's column list already indexed. Index will not be added.", ErrorSeverityLevel.Error);
                    }

                    _dataAccessLibLite.IndexExistsErr = false;
                    success = false;
                }
                else
                {
                    success = true;
                }
            }
            catch (FaultException<SqlError> exp)
            {
                // error occured, rollback
                _dataAccessLibLite.RollBackTransaction();
                affectedRows = 0;
                throw ThrowException(exp);
            }

            return success;
        }

        /// <summary>
        /// Same transaction and index handling as the other overload, but returns what RunNonQuery
        /// gives back for keyId. The result is 0 when canceled or when the index already exists.
        /// </summary>
        public virtual int ExecuteNonQuery(string command, string keyId)
        {
            int keyGenId = 0;

            if (IsCanceled())
            {
                return keyGenId;
            }

            // start transaction scope
            _dataAccessLibLite.BeginTransaction();
            try
            {
                if (Logger.GetInstance().IsVerbose)
                {
                    Logger.GetInstance().Log(command, ErrorSeverityLevel.Debug);
                }

                // execute statement
                keyGenId = _dataAccessLibLite.RunNonQuery(command, keyId);

                // commit
                _dataAccessLibLite.CommitTransaction();

                // print the warning out if the index is already exists
                if (_dataAccessLibLite.IndexExistsErr)
                {
                    if (Logger.GetInstance().IsVerbose)
                    {
                        Logger.GetInstance().Log("The given index's column list already indexed. Index will not be added.", ErrorSeverityLevel.Error);
                    }

                    // index is exist.
                    _dataAccessLibLite.IndexExistsErr = false;
                    keyGenId = 0;
                }
            }
            catch (FaultException<SqlError> exp)
            {
                // error occured, rollback
                _dataAccessLibLite.RollBackTransaction();

                throw ThrowException(exp);
            }

            return keyGenId;
        }

        /// <summary>
        /// The AddParam methods stage bound values on the shared connection for the statements that
        /// run after them.
        /// </summary>
        public virtual void AddParamClob(string name, object value)
        {
            _dataAccessLibLite.AddParamClob(name, value);
        }

        public virtual void AddParamBlob(string name, object value)
        {
            _dataAccessLibLite.AddParamBlob(name, value);
        }

        public virtual void AddParamText(string name, DbType type, object value)
        {
            _dataAccessLibLite.AddParamText(name, type, value);
        }

        /// <summary>
        /// Tries every command even after failures, then throws one AggregateException holding them
        /// all. The bool reflects only the last command that did not throw, and an empty list
        /// returns false.
        /// </summary>
        public virtual bool ExecuteNonQueryCommands(List<string> commandList)
        {
            bool success = false;
            List<Exception> exceptions = new List<Exception>();

            foreach (string command in commandList)
            {
                try
                {
                    success = ExecuteNonQuery(command);
                }
                catch (Exception exp)
                {
                    exceptions.Add(exp);
                }
            }

            if (exceptions.Any())
            {
                throw new AggregateException(exceptions);
            }
            return success;
        }

        public virtual void TurnDelayScriptOn()
        {
            bDelayScript = true;
        }

        public virtual void ResetDelayScript()
        {
            bDelayScript = false;
            DelayScripts.Clear();
        }

        //
        // remove the duplicate script with the same file name
        // the latest will overwrite the old one
        public virtual bool AddDelayScript(string scriptFileName)
        {
            char[] sep = { '\\' };
            string[] words = scriptFileName.Split(sep);
            string scriptName = words[words.Length - 1];

            foreach (string oldScriptFile in DelayScripts)
            {

                words = oldScriptFile.Split(sep);
                string oldScriptName = words[words.Length - 1];

                // ignore case
                if (string.Compare(scriptName, oldScriptName, true) == 0)
                {
                    // remove existing script
                    DelayScripts.Remove(oldScriptFile);

                    break;
                }
            }
            // add the new script onto the end of the script queue
            DelayScripts.Add(scriptFileName);

            return true;
        }

        public virtual bool ExecuteDelayScripts()
        {
            // The flag is cleared before the loop so each ExecuteScript call runs its script at
            // once. It also means ExecuteScript never edits DelayScripts while this loop is
            // enumerating it.
            if (bDelayScript)
            {
                bDelayScript = false;

                if (DelayScripts.Count > 0)
                {
                    foreach (string script in DelayScripts)
                    {
                        ExecuteScript(script);
                    }

                    DelayScripts.Clear();
                }
            }

            return true;
        }

        /// <summary>
        /// Ignores delay mode and always runs the file now. The result comes from the last
        /// statement, and an empty script returns true. A cancel returns false partway through;
        /// statements already run stay committed.
        /// </summary>
        public virtual bool ExecuteScriptNow(string scriptFileName, bool escapeSql = false)
        {
            bool success = true;
            try
            {
                List<string> commands = new List<string>();
                SqlParser sqlParser = new SqlParser();
                sqlParser.KeepComments = PropertiesWrapper.KeepSqlComments;
                sqlParser.EscapeSql = escapeSql;
                // The parser is disposed once parsing is done, before any statement runs, so the
                // database work does not hold the file open.
                using (ISqlParser parser = sqlParser)
                {
                    parser.LoadSql(scriptFileName);
                    commands = parser.Parse();
                }

                foreach (string command in commands)
                {
                    if (IsCanceled())
                    {
                        return false;
                    }

                    success = ExecuteNonQuery(command);
                }
            }
            catch (Exception exp)
            {
                throw new GalmeLixException(exp)
                {
                    Statement = scriptFileName
                };
            }

            return success;
        }

        // this will execute script if bDelayScript is false,
        // or it will not execute scriptFileName if bDelayScript is true
        // if scriptFileName exist in DelayScripts.
        public virtual bool ExecuteScript(string scriptFileName, bool escapeSql = false)
        {
            bool success = true;
            bool isVerbose = Logger.GetInstance().IsVerbose;

            try
            {
                // assume executeNow will true, previously we
                // need to DelayScript, otherwise we execute script immediatedly.
                bool executeNow = true;

                // A path that is queued exactly (case ignored) is taken out of the queue and run
                // now. This stops ExecuteDelayScripts from running it a second time.
                if (bDelayScript)
                {
                    // set to false
                    executeNow = false;

                    foreach (string delayScript in DelayScripts)
                    {
                        // ignore case
                        if (string.Compare(delayScript, scriptFileName, true) == 0)
                        {
                            DelayScripts.Remove(delayScript);
                            executeNow = true;
                            break;
                        }
                    }

                    // should be executed later in the end
                    if (!executeNow)
                    {
                        bool overWritten = true;
                        char[] sep = { '\\' };
                        string[] words = scriptFileName.Split(sep);
                        string currentScriptName = words[words.Length - 1];

                        foreach (string script in DelayScripts)
                        {
                            words = script.Split(sep);
                            string scriptName = words[words.Length - 1];

                            // ignore case
                            if (string.Compare(currentScriptName, scriptName, true) == 0 &&
                                string.Compare(script, scriptFileName, true) >= 0)
                            {
                                overWritten = false;
                                break;
                            }
                        }

                        if (overWritten)
                        {
                            executeNow = true;
                        }
                        else
                        {
                            Logger.GetInstance().Log(string.Format("...{0} will be executed/compiled later in the process.",
                                currentScriptName), ErrorSeverityLevel.Info);
                        }
                    }
                }

                if (executeNow)
                {
                    // get the filename
                    char[] sep = { '\\' };
                    string[] words = scriptFileName.Split(sep);
                    string scriptName = words[words.Length - 1];

                    Logger.GetInstance().Log(
                        string.Format("...{0} executed/compiled as expected.", scriptName), ErrorSeverityLevel.Info);

                    // parse the script and execute it mannually.
                    // disable logging while executing script in order to reduce size of log file.
                    Logger.GetInstance().IsVerbose = false;

                    List<string> commands = new List<string>();
                    SqlParser sqlParser = new SqlParser();
                    sqlParser.KeepComments = PropertiesWrapper.KeepSqlComments;
                    sqlParser.EscapeSql = escapeSql;
                    using (ISqlParser parser = sqlParser)
                    {
                        parser.LoadSql(scriptFileName);
                        commands = parser.Parse();
                    }

                    foreach (string command in commands)
                    {
                        if (IsCanceled())
                        {
                            Logger.GetInstance().IsVerbose = isVerbose;

                            return false;
                        }

                        success = ExecuteNonQuery(command);
                    }
                    // enabling logging
                    Logger.GetInstance().IsVerbose = isVerbose;
                }
            }
            catch (Exception exp)
            {
                // enabling logging
                Logger.GetInstance().IsVerbose = isVerbose;

                throw new GalmeLixException(exp)
                {
                    Statement = scriptFileName
                };
            }
            return success;
        }

        // this will just execute no matter if bDelayScripts is on or off
        // this is typically used for executing only a list of scripts
        // typically after the upgrade, when we need to re-compile the scripts.
        public virtual bool ExecuteScriptList(List<string> scripts)
        {
            bool success = true;
            List<Exception> exceptions = new List<Exception>();

            foreach (string scriptFileName in scripts)
            {
                if (IsCanceled())
                {
                    return false;
                }

                try
                {
                    ExecuteScript(scriptFileName);
                }
                catch (Exception exp)
                {
                    exceptions.Add(exp);
                }
            }

            if (exceptions.Any())
            {
                throw new AggregateException(exceptions);
            }

            return success;
        }

        /// <summary>
        /// Runs sqlldr from the control file's folder and waits for it to exit. The result depends
        /// only on the files it leaves, not on its exit code. No .log file gives false; a .bad
        /// file, which SQL*Loader writes for rejected rows, is logged as Fatal and gives false.
        /// </summary>
        public virtual bool ExecuteSQLLDR(string controlFileName)
        {
            try
            {
                string workingDir = Path.GetDirectoryName(controlFileName);

                // The user name, password and data source go on the command line. errors=0 tells
                // SQL*Loader to stop at the first rejected row.
                string arguments = string.Format("userid={0}/{1}@{2} control={3} errors=0 silent=ALL",
                    UserName, Password, DataSourceName, Path.GetFileName(controlFileName));

                Process p = new Process
                {
                    // don't use OraLdr32 for 64BIT Server
                    StartInfo = new ProcessStartInfo("sqlldr")
                    {
                        UseShellExecute = false,
                        WorkingDirectory = workingDir,
                        Arguments = arguments,
                    }
                };

                // Start the process
                p.Start();

                //waiting for the process to terminate.
                p.WaitForExit();

                p.Close();

                //
                //  check log file and delete it.
                //
                string logFile = Path.GetDirectoryName(controlFileName) + "\\" +
                    Path.GetFileNameWithoutExtension(controlFileName) + ".log";

                if (!File.Exists(logFile))
                {
                    return false;
                }

                Logger.GetInstance().Log(File.ReadAllText(logFile), ErrorSeverityLevel.Info);
                File.Delete(logFile);

                string badFile = Path.GetDirectoryName(controlFileName) + "\\" +
                    Path.GetFileNameWithoutExtension(controlFileName) + ".bad";

                if (File.Exists(badFile))
                {
                    Logger.GetInstance().Log(File.ReadAllText(badFile), ErrorSeverityLevel.Fatal);
                    File.Delete(badFile);
                    return false;
                }
                
                return true;
            }
            catch (Exception exp)
            {
                throw new GalmeLixException(exp)
                {
                    SeverityLevel = ErrorSeverityLevel.Fatal
                };
            }
        }

        //
        // Connect
        // ===================================================
        // Connect to the database server
        // Do not throw any exception, leave it to the caller
        // to handle, with the bool return value.
        //
        // Parameters
        // [in]     connStr
        //
        // Returns
        //      TRUE    connect sucessfully
        //      FALSE   connect failed
        //
        public bool Connect()
        {
            // Returns false without trying to connect if any of the three settings is an empty
            // string. Each call makes a new DataAccessLibLite and replaces the one held before.
            bool bConnect = false;

            // initiate values and check the if need connection?
            if (DataSourceName != "" && UserName != "" && Password != "")
            {
                DbParam dbParam = new DbParam();
                dbParam.Tns = DataSourceName;
                dbParam.UserName = UserName;
                dbParam.Password = Password;
                dbParam.IsSysDbaRole = IsSysDBA;

                try
                {
                    //
                    // the following lines may throw exceptions if it failed.
                    //
                    _dataAccessLibLite = new DataAccessLibLite(dbParam);
                    _dataAccessLibLite.Open();

                    // after connect, check the state.
                    if (_dataAccessLibLite.Ping() == PingState.Connected)
                    {
                        bConnect = true;
                    }
                }
                catch (FaultException<Library.Parameter.GeneralError>)
                {
                    throw;
                }
                catch (Exception exp)
                {
                    throw new GalmeLixException(exp)
                    {
                        SeverityLevel = ErrorSeverityLevel.InformationalRequired
                    };
                }
            }
            return bConnect;
        }


        //
        // Disconnect
        // ===================================================
        // this will disconnect the database anyway.
        // It will check the connection state first, if not
        // connected, it will not disconnect
        //
        // Return Values:
        //      true - successfully disconnected
        //      false- the database is still connected (after call this)
        //
        public bool Disconnect()
        {
            // if there is no connection, return TRUE.
            if (_dataAccessLibLite == null)
            {
                return true;
            }

            try
            {
                if (_dataAccessLibLite.Ping() == PingState.Connected)
                {
                    _dataAccessLibLite.Close();

                    Logger.GetInstance().Log(Resource.Log_CloseDBConnection, ErrorSeverityLevel.Notice);
                }

                // check again.
                if (_dataAccessLibLite.Ping() == PingState.Disconnected)
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                // any exceptions should called the fatal error occured (it may caused by SQL connection).
                throw new GalmeLixException(exp)
                {
                    SeverityLevel = ErrorSeverityLevel.Fatal
                };
            }

            return false;
        }

        public string NewGuid()
        {
            // Gives 32 upper-case hex digits with no hyphens.
            return Guid.NewGuid().ToString("N").ToUpper();
        }

        /// <summary>
        /// Dispose calls Disconnect, so it can throw the same Fatal GalmeLixException if the
        /// connection fails while closing.
        /// </summary>
        public void Dispose()
        {
            // disconnect db connection.
            this.Disconnect();
        }
    }
}
