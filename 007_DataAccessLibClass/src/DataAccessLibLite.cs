/*
 * Wraps one Oracle connection behind IDataAccess. It opens and closes the connection, queues bind
 * parameters, runs text statements and stored procedures, and returns results as DataSets. Callers
 * queue parameters with the AddParam methods and then call RunQuery, RunNonQuery or RunProcedure.
 * Each of these binds the queued list to a new command, executes it, and clears the list in a
 * finally block unless KeepParametersForNextCall was set. On a newly opened connection, most
 * statements first run an audit package once, using its own parameter list and guarded by
 * _hasCalledSetLogParam. Nested Begin/Commit pairs commit only at the outermost level, and Oracle
 * errors other than a few tolerated codes become a WCF FaultException carrying SqlError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using DataAccessLib.SQL;
using Library;
using Library.Parameter;
using Library.Resource;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using Configuration = System.Configuration.ConfigurationManager;

namespace DataAccessLib.Class
{
    /// <summary>
    /// All state lives in instance fields: the connection, the current transaction and its nesting
    /// count, the two parameter queues, and the flags that steer clearing and audit setup.
    /// </summary>
    public class DataAccessLibLite : IDataAccess
    {
        /// <summary>
        /// Created on demand by Open or OpenAsync. Close disposes it and sets it back to null, and
        /// Ping reports NotCreated while it is null.
        /// </summary>
        private OracleConnection _connection;
        /// <summary>
        /// One transaction shared by all nesting levels. RunNonQuery and RunProcedure attach it to
        /// their commands when it is not null.
        /// </summary>
        private OracleTransaction _transaction;
        /// <summary>
        /// Nesting depth of BeginTransaction calls. A commit happens only when CommitTransaction
        /// brings it back to zero, while a rollback resets it to zero at once.
        /// </summary>
        private int _transactionCount;
        public DbParam DBParam { get; private set; }
        public AuditLogParam AuditLogParam { get; private set; }
        public string ConnectionString { get; private set; }
        /// <summary>
        /// When true, SqlTraceLog appends each statement to a per-station log file before and after
        /// it runs.
        /// </summary>
        public bool SqlLogging { get; set; }
        /// <summary>
        /// Reset at the start of each RunNonQuery. IsLegitOracleError sets it when an
        /// index-creation statement fails with ORA-01408, so callers can tell the index was already
        /// there.
        /// </summary>
        public bool IndexExistsErr { get; set; }
        /// <summary>
        /// Parameters queued by the AddParam methods for the next RunQuery, RunNonQuery or
        /// RunProcedure. Those calls bind the list and then clear it through ClearParams.
        /// </summary>
        private readonly List<OracleParameter> _textParams = new List<OracleParameter>();
        /// <summary>
        /// Separate queue used by the audit setup. That setup can run while a caller's statement is
        /// pending without disturbing the parameters already queued in _textParams.
        /// </summary>
        private readonly List<OracleParameter> _auditlogParams = new List<OracleParameter>();
        /// <summary>
        /// Maps the DbType a caller passes to the OracleDbType used for binding. Looking up a
        /// DbType that is not in the map throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<DbType, OracleDbType> _dic = GetDictionary();
        /// <summary>
        /// One-shot flag: when set, the next ClearParams on the text queue only resets it and
        /// leaves the queued parameters in place.
        /// </summary>
        private bool _keepParamsForNextCall;
        /// <summary>
        /// True once the audit setup has run on the current connection. Open and OpenAsync reset
        /// it, so each new session runs the setup again.
        /// </summary>
        private bool _hasCalledSetLogParam;
        /// <summary>
        /// Bind size, in characters, of each array element fetched by GetDbmsOutput.
        /// </summary>
        private const int BIND_SIZE = 32000;
        /// <summary>
        /// Number of output lines requested per fetch in GetDbmsOutput, used both as the array
        /// length and as the initial line count.
        /// </summary>
        private const int NUM_TO_FETCH = 8;
        /// <summary>
        /// Oracle error number for a unique-constraint violation; IsLegitOracleError never asks for
        /// it to be raised.
        /// </summary>
        private const int ORA_00001 = 1;
        /// <summary>
        /// Oracle error number for a column list that is already indexed; tolerated only for CREATE
        /// INDEX statements.
        /// </summary>
        private const int ORA_01408 = 1408;

        /// <summary>
        /// Uses the given connection string as is, and builds DBParam from the same string.
        /// </summary>
        public DataAccessLibLite(string connString)
        {
            DBParam = new DbParam(connString);
            ConnectionString = connString;
        }

        public DataAccessLibLite(DbParam param)
        {
            DBParam = param;
            // Assembles the connection string from the TNS name and the credentials, with the
            // password enclosed in double quotes.
            ConnectionString = $@"Data Source= {param.Tns}; User ID= {param.UserName}; Password= ""{param.Password}""; ";
            // The SYSDBA privilege is added only when the parameter object asks for the SYSDBA
            // role.
            if (param.IsSysDbaRole)
            {
                ConnectionString += $@"DBA PRIVILEGE=SYSDBA; ";
            }
            // Validate Connection makes the driver check a pooled connection before handing it
            // out.
            ConnectionString += $@"Validate Connection=true; ";//add connection validation
        }

        /// <summary>
        /// Maps the connection state onto PingState without contacting the server. Any state other
        /// than Open or Closed, for example Connecting or Broken, is reported as NotCreated.
        /// </summary>
        public PingState Ping()
        {
            if (_connection == null)
            {
                return PingState.NotCreated;
            }

            if (_connection.State == ConnectionState.Closed)
            {
                return PingState.Closed;
            }

            if (_connection.State == ConnectionState.Open)
            {
                return PingState.Open;
            }

            return PingState.NotCreated;
        }

        /// <summary>
        /// Reuses the existing connection object if there is one and opens it only when it is not
        /// already open; unlike OpenAsync it never recreates the connection.
        /// </summary>
        public void Open()
        {
            if (_connection == null)
            {
                _connection = new OracleConnection(ConnectionString);
            }

            if (_connection.State != ConnectionState.Open)
            {
                try
                {
                    _connection.Open();
                    // A new session has not run the audit setup yet, so the flag is cleared before
                    // any later statement can need it. The optimizer call gets false because the
                    // connection is already open.
                    _hasCalledSetLogParam = false;
                    //Optimizer Group off for fast SQL execution
                    SetOptimizerGroupOff(_connection, false);

                    Trace.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": Need to Open Connection ********************************");
                    // The date format is set through RunNonQuery, so any parameters already queued
                    // in _textParams are bound to that statement and cleared with it, unless
                    // KeepParametersForNextCall was set. Queue parameters only after Open.
                    // RunNonQuery also runs the audit setup first unless the statement text
                    // contains SetLogParameters or ALTER SESSION.
                    if (_connection.State == ConnectionState.Open)
                    {
                        //Set Date Time Format
                        RunNonQuery(DataAccessSql.SetDbDateFormat);
                    }
                }
                catch (Exception e)
                {
                    // Any failure while opening, setting the optimizer option or setting the date
                    // format ends here. The first Oracle error number, if there is one, is passed
                    // on as text; otherwise an empty string is passed.
                    string oraErr = "";
                    if (e is OracleException ex && ex.Errors.Count > 0)
                    {
                        oraErr = ex.Errors[0].Number.ToString();
                    }

                    // User and station default to 0 when SetAuditLogParam has not been called.
                    GeneralError.Throw<DatabaseLogonError>(AuditLogParam?.UserId??0, AuditLogParam?.StationId??0, oraErr);
                }
            }
            else
            {
                // An already open connection is used as it is, so the optimizer and date-format
                // statements are not repeated for it.
                Trace.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": Got an Opened Connection ********************************");
            }


            // This second check covers an open that returned without an exception but left the
            // state not Open. It is reported without an Oracle error number.
            if (_connection.State != ConnectionState.Open)
            {
                GeneralError.Throw<DatabaseLogonError>(AuditLogParam?.UserId??0, AuditLogParam?.StationId??0);
            }

            // Opening drops any pending request to keep parameters for the next call.
            _keepParamsForNextCall = false;
        }

        /// <summary>
        /// Always disposes any existing connection and creates a new one before opening
        /// asynchronously, so each call starts a new session. The rest of the method mirrors Open.
        /// </summary>
        public async Task OpenAsync()
        {
            //close and recreate connection
            if (_connection == null)
            {
                _connection = new OracleConnection(ConnectionString);
            }
            else
            {
                // Close disposes the old connection and sets it to null, so the object created
                // next replaces it rather than reusing it.
                Close();
                _connection = new OracleConnection(ConnectionString); ;
            }

            if (_connection.State != ConnectionState.Open)
            {
                try
                {
                    await _connection.OpenAsync();
                    _hasCalledSetLogParam = false;
                    //Optimizer Group off for fast SQL execution
                    SetOptimizerGroupOff(_connection, false);
                    
                    Trace.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": Need to Open Connection ********************************");
                    // Only the open itself is awaited; the optimizer and date-format statements
                    // after it run synchronously.
                    if (_connection.State == ConnectionState.Open)
                    {
                        //Set Date Time Format
                        RunNonQuery(DataAccessSql.SetDbDateFormat);
                    }
                }
                catch (Exception e)
                {
                    string oraErr = "";
                    if (e is OracleException ex && ex.Errors.Count > 0)
                    {
                        oraErr = ex.Errors[0].Number.ToString();
                    }

                    GeneralError.Throw<DatabaseLogonError>(AuditLogParam?.UserId ?? 0, AuditLogParam?.StationId ?? 0, oraErr);
                }
            }
            else
            {
                Trace.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": Got an Opened Connection ********************************");
            }
            
            if (_connection.State != ConnectionState.Open)
            {
                GeneralError.Throw<DatabaseLogonError>(AuditLogParam?.UserId ?? 0, AuditLogParam?.StationId ?? 0);
            }

            _keepParamsForNextCall = false;
        }

        /// <summary>
        /// Closes the connection if needed and always disposes it, leaving _connection null so the
        /// next Open builds a new one from ConnectionString.
        /// </summary>
        public void Close()
        {
            if (_connection != null)
            {
                if (_connection.State != ConnectionState.Closed)
                {
                    _connection.Close();
                }

                _connection.Dispose();
                _connection = null;
            }
        }

        /// <summary>
        /// Only stores the values; the audit setup runs later, on the next statement, through
        /// CallSetAuditLogParam. New values set after the setup already ran on this connection take
        /// effect only once the connection is reopened.
        /// </summary>
        public void SetAuditLogParam(AuditLogParam param)
        {
            AuditLogParam = param;
        }

        /// <summary>
        /// Sets up the database audit session once per opened connection, before the first non-session
        /// statement. _hasCalledSetLogParam is reset whenever a connection is opened, so a new
        /// session gets this setup again. Without AuditLogParam this does nothing.
        /// </summary>
        private void CallSetAuditLogParam()
        {
            if (AuditLogParam != null)
            {
                if (_hasCalledSetLogParam)
                {
                    Trace.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": Has called SetAuditLogParam already!");
                    return;
                }

                // The five inputs and the one output go to the audit queue, not _textParams, so a
                // caller's parameters queued for the pending statement stay untouched.
                AddParamIn("nSecureLog", DbType.Int32, 10, AuditLogParam.SecureLogFlag, true);
                AddParamIn("nUserId", DbType.Int32, 10, AuditLogParam.UserId, true);
                AddParamIn("nStationId", DbType.Int32, 10, AuditLogParam.StationId, true);
                AddParamIn("cSecretKey", DbType.String, 40, AuditLogParam.HashSecureLogKey, true);
                AddParamIn("cApplication", DbType.String, 255, AuditLogParam.Application, true);

                AddParamOut("nSessionInit", DbType.Int32, 100, true);

                // With true, RunProcedure binds and then clears only the audit queue. It returns
                // the output nSessionInit as a one-row table.
                DataSet ds = RunProcedure(DataAccessSql.SetAuditLogParamPkg, true);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    var row = ds.Tables[0].Rows[0];
                }

                // The flag is set only after the call returns. If RunProcedure throws, the flag
                // stays false and the next statement tries the setup again.
                _hasCalledSetLogParam = true;
                Trace.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": Just called SetAuditLogParam!");
            }
        }

        /// <summary>
        /// Disposes the parameters bound to the command and then the command itself. The statement
        /// methods call it once execution is over.
        /// </summary>
        private static void CleanupCommand(OracleCommand cmd)
        {
            CleanupParameters(cmd);
            cmd.Dispose();
        }

        /// <summary>
        /// Disposes and detaches each parameter in the command's collection. On a freshly created
        /// command the collection is empty, so there it only guarantees a clean start.
        /// </summary>
        private static void CleanupParameters(OracleCommand cmd)
        {
            foreach (OracleParameter p in cmd.Parameters)
            {
                p.Dispose();
            }

            cmd.Parameters.Clear();
        }

        /// <summary>
        /// With the default false, it clears the text queue. A pending KeepParametersForNextCall
        /// request is consumed instead: the flag is reset and the queue is kept for one more call.
        /// With true, it always clears the audit queue and ignores the keep flag. Example: Keep,
        /// then RunQuery keeps the parameters, and a second RunQuery clears them.
        /// </summary>
        public void ClearParams(bool bUseauditlogParams = false)
        {
            if (!bUseauditlogParams && _keepParamsForNextCall)
            {
                _keepParamsForNextCall = false;
                return;
            }

            foreach (OracleParameter p in bUseauditlogParams ? _auditlogParams : _textParams)
            {
                p.Dispose();
            }

            if (bUseauditlogParams)
            {
                _auditlogParams.Clear();
                return;
            }

            _textParams.Clear();
        }

        /// <summary>
        /// Affects only the next ClearParams on the text queue; Open and OpenAsync also reset it.
        /// </summary>
        public void KeepParametersForNextCall()
        {
            _keepParamsForNextCall = true;
        }

        /// <summary>
        /// Starts a read-committed transaction only at the outermost level; inner calls just raise
        /// the nesting count. The connection has to be open.
        /// </summary>
        public void BeginTransaction()
        {
            if (_transaction == null)
            {
                _transaction = _connection.BeginTransaction(IsolationLevel.ReadCommitted);
            }

            _transactionCount++;
        }

        /// <summary>
        /// Example: Begin, Begin, Commit leaves the count at 1 and commits nothing; the next Commit
        /// brings it to 0 and commits. A Commit with no transaction open does nothing.
        /// </summary>
        public void CommitTransaction()
        {
            if (_transactionCount > 0)
            {
                _transactionCount--;
            }

            if (_transaction != null && _transactionCount == 0)
            {
                _transaction.Commit();
                _transaction.Dispose();
                _transaction = null;
            }
        }

        /// <summary>
        /// Rolls back the whole transaction whatever the nesting depth. It resets the count, so
        /// later Commit calls from outer levels find nothing to commit.
        /// </summary>
        public void RollBackTransaction()
        {
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
            }

            _transactionCount = 0;
        }

        /// <summary>
        /// Fills a DataSet from a text query using the queued _textParams, optionally wrapping the
        /// query for paging. The caller-info parameters only feed the trace output.
        /// </summary>
        public DataSet RunQuery(string query, Paging page = null,[CallerFilePath] string filePath = "",
            [CallerMemberName]  string memberName = "",
            [CallerLineNumber] int lineNumber = 0)
        {
            var ds = new DataSet();
            string updatedQuery = query;

            //Execute Query Paging when page.IsPaged
            if (page != null && page.IsPaged)
            {
                // PageNo is taken as 1-based. Example: PageNo 3 and PageSize 20 give pPageStart 41
                // and pPageEnd 60, so rows 41 to 60 of the wrapped query come back.
                updatedQuery = ConvertForPagination(query, page.PageSize);
                AddParamText("pPageStart", DbType.Int32, (page.PageNo - 1) * page.PageSize + 1);
                AddParamText("pPageEnd", DbType.Int32, page.PageNo * page.PageSize);
            }

            #region Tracing

            // The trace is written as a runnable script. Each parameter becomes a var declaration
            // and an exec assignment, text types are quoted and every other type is declared
            // NUMBER, and the statement itself follows.
            if (QueryTrace.IsOn())
            {
                var sql = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": About to execute RunQuery:\n";
                foreach (var param in _textParams)
                {
                    bool containText = (param.OracleDbType == OracleDbType.Char || param.OracleDbType == OracleDbType.Varchar2);
                    sql += "var " + param.ParameterName + (containText ? " VARCHAR2" : " NUMBER") + ";\n";
                    sql += "exec :" + param.ParameterName + " :=" + (param.Value == null ? "null" : (containText ? "'" : "") + param.Value + (containText ? "'" : "")) + ";\n";
                }
                sql += updatedQuery;
                QueryTrace.Write(sql, @"{0}({1}) : Trace: [Query:2] {2}() : ", memberName, lineNumber, filePath);
            }


            #endregion

            // BindByName makes the driver match the queued parameters to placeholders by name, so
            // their order in the queue does not matter.
            OracleCommand cmd = new OracleCommand(updatedQuery, _connection)
            {
                CommandType = CommandType.Text,
                BindByName = true,
                FetchSize = 8 * 1024, //8 KILO Bytes (~ 8 * 1024 databytes)
                InitialLONGFetchSize = -1 //so that all of LONG value is fetched when queried.
            };
            // The command is new, so this only ensures an empty collection before the queued
            // parameters are attached.
            CleanupParameters(cmd);
            foreach (OracleParameter p in _textParams)
            {
                cmd.Parameters.Add(p);
            }

            var sw = new Stopwatch();
            // SqlTraceLog is called once before execution and again in finally with the stopwatch,
            // giving an Executing entry and an Execution Completed entry.
            SqlTraceLog(cmd);
            sw.Start();

            try
            {
                OracleDataAdapter da = new OracleDataAdapter(cmd);
                da.Fill(ds);
                // TrimChars strips the trailing blanks from CHAR columns in every table before the
                // result is returned.
                TrimChars(ds);
                da.Dispose();

                return ds;
            }
            catch (OracleException err)
            {
                // Every Oracle error from a query goes to ThrowSQLFault; unlike RunNonQuery, no
                // error code is tolerated here.
                ThrowSQLFault(err, cmd);
            }
            finally
            {
                sw.Stop();
                SqlTraceLog(cmd, sw);
                CleanupCommand(cmd);
                // Clears the text queue after success or failure, so a retry must queue its
                // parameters again unless KeepParametersForNextCall was set.
                ClearParams();
            }

            return ds;
        }

        /// <summary>
        /// Reads the total from the first column of the first row, which is the T column that
        /// ConvertForPagination puts first. Example: 45 rows with PageSize 20 give 45 / 20 = 2,
        /// plus 1 for the remainder, so 3 pages. Returns 0 for an unpaged request or an empty
        /// result.
        /// </summary>
        public int GetTotalPageCount(DataSet ds, Paging page)
        {
            int pageCount = 0;
            if (ds != null && ds.Tables.Count >= 1 && page.IsPaged && ds.Tables[0].Rows.Count >= 1)
            {
                //check if first column is TotalRecord
                int totalDataCount = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                pageCount = totalDataCount / page.PageSize + (totalDataCount % page.PageSize > 0 ? 1 : 0);
            }

            return pageCount;
        }

        /// <summary>
        /// Runs a text statement, inside the current transaction if there is one. Returns the
        /// affected-row count, or -1 when a tolerated Oracle error was swallowed.
        /// </summary>
        public int RunNonQuery(string query, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string filePath = "",
    [CallerMemberName] string memberName = "")
        {
            IndexExistsErr = false;
            #region Tracing

            if (QueryTrace.IsOn())
            {
                var sql = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": About to execute RunNonQuery:\n";
                foreach (var param in _textParams)
                {
                    bool containText = (param.OracleDbType == OracleDbType.Char || param.OracleDbType == OracleDbType.Varchar2);
                    sql += "var " + param.ParameterName + (containText ? " VARCHAR2" : " NUMBER") + ";\n";
                    sql += "exec :" + param.ParameterName + " :=" + (param.Value == null ? "null" : (containText ? "'" : "") + param.Value + (containText ? "'" : "")) + ";\n";
                }
                sql += query;
                QueryTrace.Write(sql, @"{0}({1}) : Trace: [Query:2] {2}() : ", memberName, lineNumber, filePath);
            }

            #endregion

            int i = 0;
            // Statements whose text contains SetLogParameters or ALTER SESSION skip the audit
            // setup, so session-level statements can run before it. All others first make sure the
            // setup has run on this connection.
            if (!query.Contains("SetLogParameters") && !query.Contains("ALTER SESSION"))
            {
                CallSetAuditLogParam();
            }

            query.Trim().Substring(0, 3).ToUpper();
            var cmd = new OracleCommand
            {
                CommandText = query,
                CommandType = CommandType.Text,
                BindByName = true,
                Connection = _connection
            };
            CleanupParameters(cmd);
            foreach (OracleParameter p in _textParams)
            {
                cmd.Parameters.Add(p);
            }

            if (_transaction != null)
            {
                cmd.Transaction = _transaction;
            }

            var sw = new Stopwatch();
            SqlTraceLog(cmd);
            sw.Start();

            try
            {
                i = cmd.ExecuteNonQuery();
            }
            catch (OracleException err)
            {
                // ORA-00001, and ORA-01408 for index creation, end here with -1 and no exception;
                // every other code is passed to ThrowSQLFault.
                i = -1;
                if (IsLegitOracleError(query,err.Number))
                {
                    ThrowSQLFault(err, cmd);
                }

            }
            finally
            {
                sw.Stop();
                SqlTraceLog(cmd, sw);
                CleanupCommand(cmd);
                ClearParams();
            }

            return i;
        }

        /// <summary>
        /// Returns true when the error should be raised. ORA-00001 returns false for any query.
        /// ORA-01408 returns false and sets IndexExistsErr only if the upper-cased text contains
        /// CREATE INDEX or CREATE UNIQUE INDEX. A null query can match only the first case.
        /// </summary>
        public bool IsLegitOracleError(string query,int oraErrCode)
        {
            if (oraErrCode == ORA_00001)
            {
                return false; //for insert duplicate
            }
            string queryUpper = query?.ToUpper() ?? "";
            // Both forms are checked because CREATE UNIQUE INDEX does not contain CREATE INDEX as
            // a substring.
            if (queryUpper.Contains("CREATE UNIQUE INDEX") || queryUpper.Contains("CREATE INDEX"))
            {
                if (oraErrCode == ORA_01408)
                {
                    IndexExistsErr = true;//This is to indicate that we dont need to create this index again
                    return false; //for create index exist
                }
            }

            return true;
        }
        /// <summary>
        /// Returns the generated key of an INSERT. Only statements whose trimmed text starts with
        /// INS, in any case, are run. For anything else nothing executes, 0 is returned, and the
        /// queued parameters stay queued for the next call, though the audit setup still runs. Text
        /// shorter than three characters after trimming makes Substring throw.
        /// </summary>
        public int RunNonQuery(string query, string idFieldName, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string filePath = "",
            [CallerMemberName] string memberName = "")
        {
            IndexExistsErr = false;

            #region Tracing

            if (QueryTrace.IsOn())
            {
                var sql = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": About to execute RunNonQuery with id (" + idFieldName + "):\n";
                foreach (var param in _textParams)
                {
                    bool containText = (param.OracleDbType == OracleDbType.Char || param.OracleDbType == OracleDbType.Varchar2);
                    sql += "var " + param.ParameterName + (containText ? " VARCHAR2" : " NUMBER") + ";\n";
                    sql += "exec :" + param.ParameterName + " :=" + (param.Value == null ? "null" : (containText ? "'" : "") + param.Value + (containText ? "'" : "")) + ";\n";
                }
                sql += query;
                QueryTrace.Write(sql, @"{0}({1}) : Trace: [Query:2] {2}() : ", memberName, lineNumber, filePath); 
            }

            #endregion

            int i = 0;
            string sqlKeyword = query.Trim().Substring(0, 3).ToUpper();
            if (!query.Contains("SetLogParameters") && !query.Contains("ALTER SESSION"))
            {
                CallSetAuditLogParam();
            }

            if (sqlKeyword == "INS")
            {
                // Example: INSERT INTO T (A) VALUES (:a) with idFieldName ID becomes INSERT INTO T
                // (A) VALUES (:a) RETURNING "ID" INTO :pId. The name is quoted, so it must match
                // the column's stored case exactly.
                var cmd = new OracleCommand
                {
                    CommandText = query + " RETURNING \"" + idFieldName + "\" INTO :pId",
                    CommandType = CommandType.Text,
                    BindByName = true,
                    Connection = _connection
                };
                CleanupParameters(cmd);
                foreach (OracleParameter p in _textParams)
                {
                    cmd.Parameters.Add(p);
                }

                // The generated key comes back through this 32-bit integer output parameter and is
                // parsed from its text after execution.
                var pId = new OracleParameter("pId", OracleDbType.Int32, "", ParameterDirection.Output);
                cmd.Parameters.Add(pId);

                if (_transaction != null)
                {
                    cmd.Transaction = _transaction;
                }

                var sw = new Stopwatch();
                SqlTraceLog(cmd);
                sw.Start();

                try
                {
                    cmd.ExecuteNonQuery();

                    i = int.Parse(pId.Value.ToString());
                }
                catch (OracleException err)
                {
                    // A tolerated error leaves i at 0, so 0 means no key was produced.
                    i = 0;
                    if (IsLegitOracleError(query,err.Number))
                    {
                        ThrowSQLFault(err, cmd); 
                    }
                }
                finally
                {
                    sw.Stop();
                    SqlTraceLog(cmd, sw);
                    CleanupCommand(cmd);
                    ClearParams();
                }
            }

            return i;
        }

        /// <summary>
        /// Adds an input parameter for a text statement, with conversions. An empty string, though
        /// not null, for AnsiStringFixedLength becomes a single space. A bool for Int16 becomes 1
        /// or 0. An enum for Int16 is unboxed to int, which works only for int-based enums. Any
        /// other value passes through unchanged.
        /// </summary>
        public void AddParamText(string name, DbType type, object value)
        {
            object val;
            if (type == DbType.AnsiStringFixedLength && value is string && string.IsNullOrEmpty((string)value))
            {
                val = " ";
            }
            else if (type == DbType.Int16 && value is bool)
            {
                val = (bool)value ? 1 : 0;
            }
            else if (type == DbType.Int16 && value is System.Enum)
            {
                val = (int)value;
            }
            else
            {
                val = value;
            }

            // The size is left to the driver here. A DbType missing from _dic, such as Boolean or
            // AnsiString, throws KeyNotFoundException.
            var param = new OracleParameter(name, _dic[type], "", ParameterDirection.Input) { Value = val };
            _textParams.Add(param);
        }

        /// <summary>
        /// Binds the value as a CLOB input; no size is given.
        /// </summary>
        public void AddParamClob(string name, object value)
        {
            var param = new OracleParameter(name, OracleDbType.Clob, ParameterDirection.Input) { Value = value };
            _textParams.Add(param);
        }

        /// <summary>
        /// Binds the value as a BLOB input, queued like AddParamClob.
        /// </summary>
        public void AddParamBlob(string name, object value)
        {
            var param = new OracleParameter(name, OracleDbType.Blob, "", ParameterDirection.Input) { Value = value };
            _textParams.Add(param);
        }

        /// <summary>
        /// The size becomes the parameter's bind size. The flag routes the parameter to the audit
        /// queue, which only RunProcedure called with the same flag consumes.
        /// </summary>
        public void AddParamIn(string name, DbType type, int size, object value, bool bUseauditlogParams = false)
        {
            OracleParameter param = CreateOracleParameter(name, type, size);
            param.Value = value;
            param.Direction = ParameterDirection.Input;

            if (bUseauditlogParams)
            {
                _auditlogParams.Add(param);
            }
            else
            {
                _textParams.Add(param);
            }
        }

        /// <summary>
        /// Routed like AddParamIn. After RunProcedure, the returned value shows up as a column of
        /// the output table.
        /// </summary>
        public void AddParamInOut(string name, DbType type, int size, object value, bool bUseauditlogParams = false)
        {
            OracleParameter param = CreateOracleParameter(name, type, size);
            param.Value = value;
            param.Direction = ParameterDirection.InputOutput;

            if (bUseauditlogParams)
            {
                _auditlogParams.Add(param);
            }
            else
            {
                _textParams.Add(param);
            }
        }

        /// <summary>
        /// No value is set; RunProcedure copies the result into its first table under the
        /// parameter's name.
        /// </summary>
        public void AddParamOut(string name, DbType type, int size, bool bUseauditlogParams = false)
        {
            OracleParameter param = CreateOracleParameter(name, type, size);
            param.Direction = ParameterDirection.Output;

            if (bUseauditlogParams)
            {
                _auditlogParams.Add(param);
            }
            else
            {
                _textParams.Add(param);
            }
        }

        /// <summary>
        /// RunProcedure turns each cursor queued here into one DataTable of its result, in queue
        /// order.
        /// </summary>
        public void AddParamCur(string name)
        {
            OracleParameter param = new OracleParameter(name, OracleDbType.RefCursor, ParameterDirection.Output);
            param.Direction = ParameterDirection.Output;
            _textParams.Add(param);
        }

        /// <summary>
        /// Calls a stored procedure with the text queue, or with the audit queue when
        /// bUseauditlogParams is true. Returns a DataSet built from the procedure's outputs.
        /// </summary>
        public DataSet RunProcedure(string procedureName, bool bUseauditlogParams = false,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string filePath = "",
            [CallerLineNumber] int lineNumber = 0)
        {

            #region Tracing

            if (QueryTrace.IsOn())
            {
                var sql = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + _connection + ": About to execute RunProcedure: " + procedureName + "(";
                if ((bUseauditlogParams ? _auditlogParams : _textParams).Any())
                {
                    bool appendComma = false;
                    foreach (var param in bUseauditlogParams ? _auditlogParams : _textParams)
                    {
                        if (appendComma)
                        {
                            sql += ", ";
                        }

                        appendComma = true;
                        bool containText = (param.OracleDbType == OracleDbType.Char ||
                                            param.OracleDbType == OracleDbType.Varchar2);
                        sql += "/*" + param.ParameterName + "*/ " +
                               (param.Value == null ? "null" : (containText ? "'" : "") + param.Value + (containText ? "'" : ""));
                    }
                }

                sql += ")";
                QueryTrace.Write(sql, @"{0}({1}) : Trace: [Query:2] {2}() : ", memberName, lineNumber, filePath);
            }

            #endregion

            // CallSetAuditLogParam itself calls RunProcedure. Procedures whose name contains
            // SetLogParameters skip the setup; all others first make sure it has run on this
            // connection.
            if (!procedureName.Contains("SetLogParameters"))
            {
                CallSetAuditLogParam();
            }

            var ds = new DataSet();
            OracleCommand cmd = new OracleCommand(procedureName, _connection)
            {
                CommandType = CommandType.StoredProcedure,
                BindByName = true
            };
            if (_transaction != null)
            {
                cmd.Transaction = _transaction;
            }

            // These counts decide which tables are built. outputCount covers Output and
            // InputOutput parameters other than cursors; outputCurCount covers cursors whatever
            // their direction.
            int outputCount = 0, outputCurCount = 0;
            foreach (var p in bUseauditlogParams ? _auditlogParams : _textParams)
            {
                cmd.Parameters.Add(p);

                if (p.Direction == ParameterDirection.InputOutput ||
                    p.Direction == ParameterDirection.Output)
                {
                    if (p.OracleDbType != OracleDbType.RefCursor)
                    {
                        outputCount++;
                    }
                }

                if (p.OracleDbType == OracleDbType.RefCursor)
                {
                    outputCurCount++;
                }
            }

            var sw = new Stopwatch();
            SqlTraceLog(cmd);
            sw.Start();

            try
            {
                cmd.ExecuteNonQuery();

                DataTable dt;

                // Example: one Output number, one InputOutput string and two cursors give three
                // tables. Table 0 has one row with the two values as string columns named after
                // the parameters, and tables 1 and 2 hold the cursors' rows. Without scalar
                // outputs, the cursor tables start at index 0.
                if (outputCount > 0)
                {

                    dt = ds.Tables.Add();
                    var dr = dt.Rows.Add();

                   
                    foreach (var p in bUseauditlogParams ? _auditlogParams : _textParams)
                    {
                        if (p.Direction == ParameterDirection.InputOutput ||
                            p.Direction == ParameterDirection.Output)
                        {
                            if (p.OracleDbType != OracleDbType.RefCursor)
                            {
                                string colName = p.ParameterName.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                // Values are stored as text, so callers convert them back, as
                                // GetDBMSLock does with lockhandle.
                                string colValue = p.Value.ToString();
                                DataColumn dc = dt.Columns.Add(colName);
                                dr[dc] = colValue;
                            }
                        }
                    }
                }

                if (outputCurCount > 0)
                {

                    foreach (var p in bUseauditlogParams ? _auditlogParams : _textParams)
                    {
                        if (p.OracleDbType == OracleDbType.RefCursor)
                        {
                            var dta = new DataTable();

                            var cursor = (OracleRefCursor)p.Value;

                            // An adapter with empty command text is used only to fill the table
                            // from the cursor, over the same connection.
                            var da = new OracleDataAdapter("", _connection);
                            da.Fill(dta, cursor);

                            ds.Tables.Add(dta);

                        }
                    }
                }

                TrimChars(ds);

            }
            catch (OracleException err)
            {
                // With a null query only ORA-00001 is tolerated. In that case the DataSet is
                // returned with whatever tables were built before the error, possibly none.
                if (IsLegitOracleError(null, err.Number))
                {
                    ThrowSQLFault(err, cmd);
                }

            }
            finally
            {
                sw.Stop();
                SqlTraceLog(cmd, sw);
                CleanupCommand(cmd);
                // Clears the queue that was used: always for the audit queue, and subject to the
                // keep flag for the text queue.
                ClearParams(bUseauditlogParams);


            }

            return ds;
        }

        /// <summary>
        /// Reads the next value of a sequence named TABLE_FIELD_SEQ. Example: orders and id give
        /// SELECT ORDERS_ID_SEQ.NEXTVAL FROM DUAL. Returns -1 when either name is null or empty, or
        /// when ORA-00001 is swallowed. The queued parameters and the audit setup are not used, and
        /// no transaction is attached to the command.
        /// </summary>
        public int GetNextSequenceValue(string tableName, string fieldName)
        {
            int i = -1;
            if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(fieldName))
            {
                var query = string.Format("SELECT {0}_{1}_SEQ.nextval FROM DUAL", tableName, fieldName).ToUpper();
                var cmd = new OracleCommand { Connection = _connection, CommandText = query, CommandType = CommandType.Text };

                var sw = new Stopwatch();
                SqlTraceLog(cmd);
                sw.Start();

                try
                {
                    i = int.Parse(cmd.ExecuteScalar().ToString());
                }
                catch (OracleException err)
                {
                    i = -1;
                    if (IsLegitOracleError(null, err.Number))
                    {
                        ThrowSQLFault(err, cmd);
                    }
                }
                finally
                {
                    sw.Stop();
                    SqlTraceLog(cmd, sw);
                    CleanupCommand(cmd);
                }
            }

            return i;
        }

        /// <summary>
        /// Works in two steps: ALLOCATE_UNIQUE turns the lock name into a handle, then a query
        /// requests the lock with that handle and the timeout. Returns true only when the request's
        /// status is 0 or 4. A blank name, a missing handle or any other status gives false. The
        /// handle is returned through lockHandle for ReleaseDBMSLock.
        /// </summary>
        public bool GetDBMSLock(string lockName, out string lockHandle, int timeoutSeconds = 32767, [CallerFilePath] string filePath = "", [CallerMemberName] string memberName = "", [CallerLineNumber] int lineNumber = 0)
        {
            bool gotLock = false;
            lockHandle = "";
            //Step 1 - Get Lock Handle
            if (!string.IsNullOrWhiteSpace(lockName))
            {
                AddParamIn("lockname", DbType.String, 100, lockName);
                AddParamOut("lockhandle", DbType.String, 100);
                // With lockhandle as the only scalar output, RunProcedure returns one one-row
                // table that holds the handle as text.
                DataSet ds = RunProcedure("DBMS_LOCK.ALLOCATE_UNIQUE", false);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    var row = ds.Tables[0].Rows[0];
                    lockHandle = TELLELINConvert.ToString(row["lockhandle"]);
                }

                
            }

            //Step 2 - Request Lock
            if (!string.IsNullOrWhiteSpace(lockHandle))
            {
                AddParamText("pHandle", DbType.String, lockHandle);
                AddParamText("pTimeout", DbType.Int32, timeoutSeconds);
                // The caller's file, member and line are forwarded so the trace shows who asked
                // for the lock, with this method's name appended to the member name.
                DataSet ds = RunQuery(DataAccessSql.RequestDBMSLock, null, filePath, memberName + "() called " + MethodBase.GetCurrentMethod().Name, lineNumber);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    int lockStatus = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                    gotLock = ((lockStatus == 0 || lockStatus == 4));
                }
            }

            return gotLock;
        }

        public bool ReleaseDBMSLock(string lockHandle, [CallerFilePath] string filePath = "", [CallerMemberName] string memberName = "", [CallerLineNumber] int lineNumber = 0)
        {
            bool bReleased = false;
            if (!string.IsNullOrWhiteSpace(lockHandle))
            {
                AddParamText("pHandle", DbType.String, lockHandle);
                DataSet ds = RunQuery(DataAccessSql.ReleaseDBMSLock, null, filePath, memberName + "() called " + MethodBase.GetCurrentMethod().Name, lineNumber);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    int lockStatus = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                    // Only status 0 counts as released; a blank handle or a missing row also gives
                    // false.
                    bReleased = (lockStatus == 0);
                }
            }
            return bReleased;

        }

        /// <summary>
        /// Reads buffered server output in batches of up to NUM_TO_FETCH lines. It uses a PL/SQL
        /// associative-array output parameter plus a line-count parameter that goes in as the
        /// number wanted and comes back as the number fetched.
        /// </summary>
        public List<string> GetDbmsOutput()
        {
            var lines = new List<string>();

            // The parameters have empty names and the command keeps the default bind-by-position,
            // so the order they are added in must match the placeholders in GetDbmsOutputQuery.
            var textParam = new OracleParameter("",
                OracleDbType.Varchar2,
                NUM_TO_FETCH,
                "",
                ParameterDirection.Output)
            { CollectionType = OracleCollectionType.PLSQLAssociativeArray, ArrayBindSize = new int[NUM_TO_FETCH] };

            // Each array element gets a bind size of BIND_SIZE characters.
            for (int ctr = 0; ctr < NUM_TO_FETCH; ctr++)
            {
                textParam.ArrayBindSize[ctr] = BIND_SIZE;
            }

            var numlinesParam = new OracleParameter("",
                OracleDbType.Decimal,
                "",
                ParameterDirection.InputOutput)
            { Value = NUM_TO_FETCH };

            var cmd = _connection.CreateCommand();
            cmd.CommandText = DataAccessLib.SQL.DataAccessSql.GetDbmsOutputQuery;
            cmd.CommandType = CommandType.Text;
            CleanupParameters(cmd);
            cmd.Parameters.Add(textParam);
            cmd.Parameters.Add(numlinesParam);
            cmd.ExecuteNonQuery();

            int numlinesFetched = Convert.ToInt32(numlinesParam.Value.ToString());

            // Each pass of the inner loop appends the array's current contents, runs the fetch
            // again and reloads the count; the outer loop ends once a fetch reports zero lines.
            while (numlinesFetched > 0)
            {
                for (int ctr = 0; ctr < numlinesFetched; ctr++)
                {
                    OracleString[] lineArray = textParam.Value as OracleString[];
                    if (lineArray != null)
                    {
                        lines.AddRange(lineArray.Select(line => line.ToString()));
                    }

                    cmd.ExecuteNonQuery();
                    numlinesFetched = Convert.ToInt32(numlinesParam.Value.ToString());
                }
            }

            CleanupCommand(cmd);

            return lines;
        }

        /// <summary>
        /// Runs ClearDbmsOutputQuery directly on the connection, with no parameters and no
        /// transaction attached.
        /// </summary>
        public void ClearDbmsOutput()
        {
            var cmd = _connection.CreateCommand();
            cmd.CommandText = DataAccessLib.SQL.DataAccessSql.ClearDbmsOutputQuery;
            cmd.CommandType = CommandType.Text;
            CleanupParameters(cmd);

            cmd.ExecuteNonQuery();
            CleanupCommand(cmd);
        }

        /// <summary>
        /// Falls back to the local clock when the query yields anything other than one table with
        /// one row, or a Date value that does not parse. Parsing uses the current culture, so the
        /// value's text must match it.
        /// </summary>
        public DateTime GetServerDateTime()
        {
            var ds = RunQuery(DataAccessSql.GetServerDateTimeQuery);

            if (ds == null) { return DateTime.Now; }
            if (ds.Tables.Count != 1) { return DateTime.Now; }
            if (ds.Tables[0].Rows.Count != 1) { return DateTime.Now; }
            if (ds.Tables[0].Rows[0]["Date"] == null) { return DateTime.Now; }
            DateTime servDate;
            if (!DateTime.TryParse(ds.Tables[0].Rows[0]["Date"].ToString(), out servDate))
            {
                return DateTime.Now;
            }

            return servDate;
        }

        /// <summary>
        /// Fourteen DbType values are mapped. Both DateTime and Time bind as TimeStamp, and both
        /// fixed-length string types bind as CHAR.
        /// </summary>
        private static Dictionary<DbType, OracleDbType> GetDictionary()
        {
            return new Dictionary<DbType, OracleDbType>
            {
                {DbType.Binary, OracleDbType.Raw},
                {DbType.Byte, OracleDbType.Byte},
                {DbType.Date, OracleDbType.Date},
                {DbType.DateTime, OracleDbType.TimeStamp},
                {DbType.Decimal, OracleDbType.Decimal},
                {DbType.Double, OracleDbType.Double},
                {DbType.Int16, OracleDbType.Int16},
                {DbType.Int32, OracleDbType.Int32},
                {DbType.Int64, OracleDbType.Int64},
                {DbType.Single, OracleDbType.Single},
                {DbType.String, OracleDbType.Varchar2},
                {DbType.StringFixedLength, OracleDbType.Char},
                {DbType.AnsiStringFixedLength, OracleDbType.Char},
                {DbType.Time, OracleDbType.TimeStamp}
            };
        }

        /// <summary>
        /// Shared by AddParamIn, AddParamInOut and AddParamOut; an unmapped DbType throws
        /// KeyNotFoundException here.
        /// </summary>
        private OracleParameter CreateOracleParameter(string name, DbType type, int size)
        {
            var oType = _dic[type];
            return new OracleParameter(name, oType, size);
        }

        /// <summary>
        /// Finds the columns whose OraDbType extended property is Char and trims trailing blanks
        /// from them in every row. A null in such a column becomes an empty string, since the text
        /// of DBNull is empty.
        /// </summary>
        private static void TrimChars(DataSet ds)
        {
            foreach (DataTable dt in ds.Tables)
            {
                var stringColumns = new List<string>();
                stringColumns.AddRange(from DataColumn dc in dt.Columns where dc.ExtendedProperties.ContainsKey("OraDbType") && (OracleDbType)dc.ExtendedProperties["OraDbType"] == OracleDbType.Char select dc.ColumnName);
                if (stringColumns.Count == 0)
                {
                    continue;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (string colName in stringColumns)
                    {
                        dr[colName] = dr[colName].ToString().TrimEnd();
                    }
                }
            }
        }


        /// <summary>
        /// Appends one entry per call to a log under LoggingDirectory\SqlLogs, or a relative
        /// SqlLogs folder when that setting is empty. The file is named by station id and day, for
        /// example 7_yyyyMMdd_sql.log for station 7. Without sw it writes an Executing entry; with
        /// sw it writes Execution Completed and the elapsed time. The audit package call is never
        /// logged.
        /// </summary>
        private void SqlTraceLog(OracleCommand cmd, Stopwatch sw = null)
        {
            if (SqlLogging && !cmd.CommandText.Equals(DataAccessSql.SetAuditLogParamPkg))
            {
                // Only IOException is swallowed, so a failed log write does not stop the
                // statement; other exceptions reach the caller.
                try
                {
                    var loggingDir = Configuration.AppSettings.Get("LoggingDirectory");
                    if (string.IsNullOrEmpty(loggingDir))
                        loggingDir = "SqlLogs";
                    else
                        loggingDir += "\\SqlLogs";

                    var path = Path.GetFullPath(loggingDir);

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    var id = AuditLogParam?.StationId ?? 0;
                    // The file is opened in append mode with the code page 1252 encoding, so one
                    // file collects a whole day's entries for the station.
                    var logWriter = new StreamWriter(string.Format(path + "\\{0}_{1:yyyyMMdd}_sql.log", id, DateTime.Now), true, Encoding.GetEncoding(1252));

                    logWriter.WriteLine("--------------------------------------------------------------------------------");
                    logWriter.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                    // Inside a WCF operation the service class name is added, so entries can be
                    // matched to the calling service.
                    if (OperationContext.Current != null)
                    {
                        object obj = OperationContext.Current.InstanceContext.GetServiceInstance();
                        if (obj != null)
                        {
                            logWriter.WriteLine("Service: " + obj.GetType().Name);
                        }
                    }
                    logWriter.WriteLine("");
                    logWriter.WriteLine(sw == null ? "Executing:" : "Execution Completed:");
                    logWriter.WriteLine(cmd.CommandText);
                    logWriter.WriteLine("");
                    foreach (OracleParameter p in cmd.Parameters)
                    {
                        logWriter.WriteLine("   key: " + p.ParameterName + ", value: " + p.Value);
                    }
                    logWriter.WriteLine("");
                    if (sw != null)
                    {
                        // Example: 1.5 s prints 00:00:01.500; 5 ms prints 00:00:00.05, because the
                        // milliseconds format pads to two digits only.
                        logWriter.WriteLine("Elapsed time: " + $"{sw.Elapsed.Hours:00}:{sw.Elapsed.Minutes:00}:{sw.Elapsed.Seconds:00}.{sw.Elapsed.Milliseconds:00}" + "\n");
                    }
                    logWriter.Flush();
                    logWriter.Close();
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// Always throws. It builds a SqlError with the error number padded to five digits (1408
        /// becomes ORA-01408), the message, the statement text, and the current user and station.
        /// It adds every bound parameter to Data under the parameter name, then raises a
        /// FaultException&lt;SqlError&gt; with reason SQL Error.
        /// </summary>
        private void ThrowSQLFault(OracleException e, OracleCommand cmd)
        {
            var error = new SqlError
            {
                OraCode = "ORA-" + e.Number.ToString("D5"),
                ErrorText = e.Message,
                SQL = cmd.CommandText,
                Data = e.Data,
                StackTrace = e.StackTrace,
                UserId = AuditLogParam?.UserId ?? 0,
                StationId = AuditLogParam?.StationId ?? 0,
                WindowsUser = TELLELINEnvironment.GetWindowsUser()
            };
            foreach (OracleParameter p in cmd.Parameters)
            {
                error.Data.Add(p.ParameterName, p.Value);
            }

            throw new FaultException<SqlError>(error, new FaultReason("SQL Error"));
        }

        /// <summary>
        /// Wraps a query in three levels. The innermost adds T, the total row count from COUNT(1)
        /// OVER(), as the first column. The middle numbers rows as rnum and stops at :pPageEnd, and
        /// the outer keeps rows from :pPageStart on. The result holds T, the original columns and
        /// rnum. Ordering must come from the inner query, since ROWNUM numbers rows in the order
        /// they arrive.
        /// </summary>
        private string ConvertForPagination(string query, int pagesize)
        {
            string convertedQuery = "SELECT * FROM (SELECT /*+FIRST_ROWS(" + pagesize;
            convertedQuery += ") */ A.*, ROWNUM rnum FROM ( ";
            convertedQuery += "SELECT COUNT(1) OVER() T, B.* FROM (";
            convertedQuery += query;
            convertedQuery += ") B ";
            convertedQuery += ") A where ROWNUM <= :pPageEnd) where rnum >= :pPageStart";
            return convertedQuery;
        }

        /// <summary>
        /// Lists instance names from the Oracle client's data source enumerator, sorted with
        /// string.Compare when there are two or more. Any failure is rethrown, wrapped with the
        /// message Cannot create Datasource Enumerator. Returns an empty list when the factory
        /// cannot create an enumerator.
        /// </summary>
        public static List<string> GetAvailableDataSources()
        {
            List<string> dataSources = new List<string>();
            try
            {
                DbProviderFactory factory = OracleClientFactory.Instance;
                if (factory.CanCreateDataSourceEnumerator)
                {
                    // Create DataSourceInstance table
                    DbDataSourceEnumerator dataSourceEnumerator = factory.CreateDataSourceEnumerator();
                    if (dataSourceEnumerator != null)
                    {
                        DataTable dt = dataSourceEnumerator.GetDataSources();
                        dataSources.AddRange(dt.Rows.Cast<DataRow>().Select(dr => dr["InstanceName"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Cannot create Datasource Enumerator", ex);
            }
            if (dataSources.Count >= 2)
            {
                dataSources.Sort(string.Compare);
            }

            return dataSources.ToList();
        }

        public static void SetOptimizerGroupOff(OracleConnection oracleConnec, bool openCloseConnection = false)
        {
            try
            {
                if (oracleConnec != null)
                {
                    if (openCloseConnection)
                        oracleConnec.Open();

                    if (oracleConnec.ServerVersion != null)
                    {
                        var minVersion = "12.1.0.2";
                        int index = oracleConnec.ServerVersion.LastIndexOf('.');
                        var currVersion = oracleConnec.ServerVersion.Substring(0, index);
                        var minDbVersion = new Version(minVersion); //if version is 12.1.0.2 or greater, else skip (NO Specific Requirments Forced)
                        var currDbVersion = new Version(currVersion);
                        if (currDbVersion.CompareTo(minDbVersion) >= 0)
                        {
                            using (var cmd = new OracleCommand(DataAccessSql.SetOptimizerGroupOffQuery, oracleConnec))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    if (openCloseConnection)
                        oracleConnec.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void SetOptimizerFeaturesEnable(OracleConnection oracleConnec, bool openCloseConnection = false)
        {
            try
            {
                if (oracleConnec != null)
                {
                    if (openCloseConnection)
                        oracleConnec.Open();

                    if (oracleConnec.ServerVersion != null)
                    {
                        var minVersion = "12.2.0.1";
                        int index = oracleConnec.ServerVersion.LastIndexOf('.');
                        var currVersion = oracleConnec.ServerVersion.Substring(0, index);
                        var minDbVersion = new Version(minVersion); //if version is 12.2.0.1 or greater, else skip (NO Specific Requirments Forced)
                        var currDbVersion = new Version(currVersion);
                        if (currDbVersion.CompareTo(minDbVersion) >= 0)
                        {
                            using (var cmd = new OracleCommand(DataAccessSql.SetOptimizerFeaturesEnable, oracleConnec))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    if (openCloseConnection)
                        oracleConnec.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
