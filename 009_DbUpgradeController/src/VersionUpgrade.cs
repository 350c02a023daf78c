using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DbUpgradeController.Properties;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using Version = DbUpgradeUtils.Version;

namespace DbUpgradeController
{
    /// <summary>
    /// Base of every version step. A concrete step declares its work as private, parameterless
    /// void methods marked [Order(n)]; ExecuteUpgrade runs them in Order, the same methods that
    /// DbUpgrade's dry run walks. The members below give the steps the log, the database manager,
    /// script and report paths, existence checks and the run-once records.
    /// </summary>
    /// <remarks>
    /// Reads bind their values as parameters and go through IDbManager.ExecuteQuery, which every
    /// manager runs. Writes that must also stand in a generated script (run-once records, report
    /// deletes) carry only values that come from the code itself.
    /// </remarks>
    public abstract class VersionUpgrade : IVersionUpgrade
    {
        /// <summary>
        /// Position of a step method within its version; lower runs first.
        /// </summary>
        [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
        public class OrderAttribute : Attribute
        {
            public OrderAttribute(int order)
            {
                Order = order;
            }

            public int Order { get; private set; }
        }

        private Version _productDatabaseVersion = new Version(0, 0, 0);

        #region IVersionUpgrade properties and events

        public ILogger Logger { get; set; }

        public IDbManager DbManager { get; set; }

        public abstract Version VersionNumber { get; }

        public abstract string ProductName { get; }

        /// <summary>
        /// Version of the program that runs the upgrade.
        /// </summary>
        public Version AssemblyVersionNumber
        {
            get
            {
                var v = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetName().Version;
                return new Version(v.Major, v.Minor, v.Build, v.Revision);
            }
        }

        public virtual Version ProductDatabaseVersion
        {
            get { return _productDatabaseVersion; }
            set { _productDatabaseVersion = value; }
        }

        public bool StopUpgrade { get; set; }

        public bool IsInteractive { get; set; }

        public string VersionSrc { get; set; }

        public bool IsDev { get; set; }

        public bool GenerateDataDict { get; set; }

        public event UpgradeProgressEventHandler UpgradeProgress;

        public event UpgradeMessageEventHandler UpgradeMessage;

        public event CancelUpgradeEventHandler CancelUpgrade;

        #endregion

        #region Running the steps

        /// <summary>
        /// The step methods of the concrete class, selected as DbUpgrade's dry run selects them,
        /// in Order.
        /// </summary>
        private List<MethodInfo> GetUpgradeMethods()
        {
            var type = GetType();
            return type.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(m => new { m, orderAttribute = m.GetCustomAttributes(typeof(OrderAttribute), false).SingleOrDefault() as OrderAttribute })
                .Where(m => m.orderAttribute != null && m.m.DeclaringType == type && !m.m.IsVirtual && m.m.ReturnType == typeof(void) && !m.m.GetParameters().Any())
                .OrderBy(a => a.orderAttribute.Order).Select(m => m.m).ToList();
        }

        public int GetDbUpgradeMethodsCount()
        {
            return GetUpgradeMethods().Count;
        }

        /// <summary>
        /// Runs Preconditions, every step method in Order, then PostConditions. Each method adds
        /// {name, succeeded} to methodExecutionStatus. A warning exception counts as success and a
        /// log-and-continue exception as a failure that goes on; any other exception fails the
        /// method and stops this version. Scripts run while delay mode is on, so a script that a
        /// later version runs again is run only once, by that version.
        /// </summary>
        public bool ExecuteUpgrade(List<object[]> methodExecutionStatus, bool bIsLast)
        {
            if (!Preconditions())
            {
                Log(string.Format("{0} {1}: preconditions not met, upgrade stopped.", ProductName, VersionNumber.ToShortString()), ErrorSeverityLevel.Error);
                return false;
            }

            DbManager.TurnDelayScriptOn();

            var methods = GetUpgradeMethods();
            for (int i = 0; i < methods.Count; i++)
            {
                if (IsCanceled())
                {
                    return false;
                }

                var method = methods[i];
                OnUpgradeProgress(new UpgradeProgressEventArgs()
                {
                    statementCount = methods.Count,
                    statementIndex = i,
                    currentMessage = string.Format("{0} {1}: {2}", ProductName, VersionNumber.ToShortString(), method.Name)
                });

                bool succeeded = true;
                bool stop = false;
                try
                {
                    method.Invoke(this, null);
                }
                catch (TargetInvocationException tie)
                {
                    var ex = tie.InnerException ?? tie;
                    if (ex is DorbetixDBUpgradeWarningException)
                    {
                        Log(ex, method.Name);
                    }
                    else if (ex is DorbetixDBUpgradeLogAndContinueException)
                    {
                        Log(ex, method.Name);
                        succeeded = false;
                    }
                    else
                    {
                        Log(ex, method.Name);
                        succeeded = false;
                        stop = true;
                    }
                }
                methodExecutionStatus.Add(new object[] { string.Format("{0}.{1}", GetType().Name, method.Name), succeeded });
                if (stop)
                {
                    return false;
                }
            }

            OnUpgradeProgress(new UpgradeProgressEventArgs()
            {
                statementCount = methods.Count,
                statementIndex = methods.Count,
                currentMessage = string.Format("{0} {1}", ProductName, VersionNumber.ToShortString())
            });

            return PostConditions(bIsLast);
        }

        /// <summary>
        /// A step needs a database manager and never runs against a database that is already
        /// past its version.
        /// </summary>
        public virtual bool Preconditions()
        {
            if (DbManager == null)
            {
                return false;
            }
            var dbVersion = ProductDatabaseVersion;
            return Version.IsNull(dbVersion) || dbVersion <= VersionNumber;
        }

        /// <summary>
        /// After the last version, the scripts that delay mode held back are run.
        /// </summary>
        public virtual bool PostConditions(bool bIsLast)
        {
            if (bIsLast)
            {
                return DbManager.ExecuteDelayScripts();
            }
            return !IsCanceled();
        }

        /// <summary>
        /// Replaces the stored product database version, for instance after reading it again from
        /// the database.
        /// </summary>
        protected void UpdateVersion(Version version)
        {
            _productDatabaseVersion = version;
        }

        /// <summary>
        /// Logs the tables that still hold BYTE-length character columns.
        /// </summary>
        public virtual void CheckToEnsureCharSemantic()
        {
            var ds = DbManager.ExecuteQuery(@"SELECT table_name, COUNT(1) cnt FROM user_tab_columns
                        WHERE data_type IN ('CHAR','VARCHAR2') AND char_used = 'B' GROUP BY table_name ORDER BY table_name");
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Log(string.Format("Table {0} has {1} column(s) with BYTE length semantics.", row[0], row[1]), ErrorSeverityLevel.Warning);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Asks the listener; false when nobody listens.
        /// </summary>
        protected bool OnUpgradeMessage(object sender, UpgradeMessageEventArgs args)
        {
            if (UpgradeMessage != null)
            {
                return UpgradeMessage(sender, args);
            }
            return false;
        }

        protected void OnUpgradeProgress(UpgradeProgressEventArgs args)
        {
            if (UpgradeProgress != null)
            {
                UpgradeProgress(this, args);
            }
        }

        /// <summary>
        /// True once StopUpgrade is set or the listener asks to cancel; the answer is kept in
        /// StopUpgrade.
        /// </summary>
        private bool IsCanceled()
        {
            if (!StopUpgrade && CancelUpgrade != null)
            {
                StopUpgrade = CancelUpgrade(this, EventArgs.Empty);
            }
            return StopUpgrade;
        }

        #endregion

        #region Log

        private ILogger CurrentLogger
        {
            get { return Logger ?? DbUpgradeUtils.Logger.GetInstance(); }
        }

        protected void Log(string message)
        {
            CurrentLogger.Log(message);
        }

        protected void Log(string message, ErrorSeverityLevel level)
        {
            CurrentLogger.Log(message, level);
        }

        protected void Log(string message, ErrorSeverityLevel level, string method)
        {
            CurrentLogger.Log(string.Format("[{0}] {1}", method, message), level);
        }

        /// <summary>
        /// An upgrade exception is logged with its own text, severity and statement; its Message
        /// hides Exception.Message, so the logger alone would not show them.
        /// </summary>
        protected void Log(Exception ex)
        {
            var upgradeException = ex as GalmeLixException;
            if (upgradeException == null)
            {
                CurrentLogger.Log(ex);
                return;
            }
            CurrentLogger.Log(upgradeException.Message ?? upgradeException.GetType().Name, upgradeException.SeverityLevel);
            if (!string.IsNullOrEmpty(upgradeException.Statement))
            {
                CurrentLogger.Log(upgradeException.Statement, upgradeException.SeverityLevel);
            }
            if (upgradeException.e != null)
            {
                Log(upgradeException.e);
            }
        }

        protected void Log(Exception ex, string method)
        {
            CurrentLogger.Log(string.Format("[{0}] failed:", method), ErrorSeverityLevel.Error);
            Log(ex);
        }

        #endregion

        #region Script and report files

        /// <summary>
        /// Folder of the product's scripts, with one subfolder per version.
        /// </summary>
        protected abstract string GetScriptsLocation();

        /// <summary>
        /// Folder of the web applications' scripts, laid out the same way.
        /// </summary>
        protected abstract string GetConnectScriptsLocation();

        /// <summary>
        /// Paths use '\' as the upgrade's script matching expects; Mono resolves them with
        /// MONO_IOMAP=all.
        /// </summary>
        private static string ToScriptPath(string path)
        {
            return path.Replace(Path.DirectorySeparatorChar, '\\');
        }

        /// <summary>
        /// The folder of this version below a scripts location, e.g. "7.08" for 7.8.3.
        /// </summary>
        private string GetVersionFolder(string location)
        {
            if (!Directory.Exists(location))
            {
                throw new InvalidOperationException(string.Format(Resource.VersionUpgrade_GetScriptPath_InvalidOperationExceptionMessage, location));
            }
            return Path.Combine(location, VersionNumber.ToTrimmedMajorMinorString());
        }

        /// <summary>
        /// Path of a script shipped for this version.
        /// </summary>
        protected string GetScriptPath(string fileName)
        {
            return ToScriptPath(Path.Combine(GetVersionFolder(GetScriptsLocation()), fileName));
        }

        /// <summary>
        /// Path of a report shipped for this version.
        /// </summary>
        protected string GetSReportPath(string fileName)
        {
            return GetScriptPath(fileName);
        }

        /// <summary>
        /// Path of a default language report of the kiosk (FirstAccess) shipped for this version.
        /// </summary>
        protected string GetFirstAccessDefaultLangReportPath(string fileName)
        {
            return GetScriptPath(fileName);
        }

        private static List<string> FindFiles(string location, string pattern)
        {
            if (!Directory.Exists(location))
            {
                return new List<string>();
            }
            return Directory.GetFiles(location, pattern, SearchOption.AllDirectories).Select(ToScriptPath).OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Every .sql file below the scripts location, version, CUSTOM, AXSO and SUPPORT folders
        /// included.
        /// </summary>
        protected List<string> ScriptFilesList
        {
            get { return FindFiles(GetScriptsLocation(), "*.sql"); }
        }

        /// <summary>
        /// Every .rpt file below the scripts location.
        /// </summary>
        protected List<string> SReportFilesList
        {
            get { return FindFiles(GetScriptsLocation(), "*.rpt"); }
        }

        /// <summary>
        /// The scripts of this version that create the standard triggers, one per trigger of the
        /// reference schema that has a script.
        /// </summary>
        protected List<string> TriggerFilesList
        {
            get { return GetTriggerFiles(GetScriptsLocation()); }
        }

        /// <summary>
        /// The same trigger scripts, taken from the web applications' scripts location.
        /// </summary>
        protected List<string> TriggerWebAppFilesList
        {
            get { return GetTriggerFiles(GetConnectScriptsLocation()); }
        }

        private List<string> GetTriggerFiles(string location)
        {
            var folder = GetVersionFolder(location);
            var triggers = new DbCheck(DbManager, CurrentLogger).GetDatabaseTriggersList();
            return triggers.OrderBy(t => t)
                .Select(t => Path.Combine(folder, t + ".sql"))
                .Where(File.Exists)
                .Select(ToScriptPath).ToList();
        }

        #endregion

        #region SREPORT

        private static string ReportFileName(string path)
        {
            return path.Split('\\', '/').Last();
        }

        /// <summary>
        /// Loads the report file into SREPORT, replacing the content of the row with the same
        /// file name or adding a row for all countries.
        /// </summary>
        protected void UpdateSReport(string path)
        {
            string fileName = ReportFileName(path);
            byte[] content = File.ReadAllBytes(path);

            DbManager.AddParamText("reportFile", DbType.String, fileName);
            var ds = DbManager.ExecuteQuery("SELECT COUNT(1) FROM SREPORT WHERE UPPER(\"ReportFile\") = UPPER(:reportFile)");
            bool exists = ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;

            DbManager.AddParamBlob("content", content);
            DbManager.AddParamText("reportFile", DbType.String, fileName);
            if (exists)
            {
                DbManager.ExecuteUpdate("UPDATE SREPORT SET CONTENT = :content WHERE UPPER(\"ReportFile\") = UPPER(:reportFile)");
            }
            else
            {
                DbManager.AddParamText("reportName", DbType.String, Path.GetFileNameWithoutExtension(fileName));
                DbManager.AddParamText("reportLoc", DbType.String, path);
                DbManager.ExecuteInsert("INSERT INTO SREPORT (\"SReport\", CONTENT, \"ReportFile\", \"ReportName\", \"ReportLoc\", \"Country\") " +
                                        "VALUES (SREPORT_SREPORT_SEQ.nextval, :content, :reportFile, :reportName, :reportLoc, 0)");
            }
        }

        /// <summary>
        /// Loads every listed report into SREPORT.
        /// </summary>
        protected void ConvertSReportList(List<string> reportFiles)
        {
            foreach (var reportFile in reportFiles)
            {
                Log("Update sreport - " + ReportFileName(reportFile));
                UpdateSReport(reportFile);
            }
        }

        /// <summary>
        /// Removes the report with this file name; true when a row was removed.
        /// </summary>
        protected bool DeleteSReport(string reportFile)
        {
            DbManager.AddParamText("reportFile", DbType.String, reportFile);
            return DbManager.ExecuteDelete("DELETE FROM SREPORT WHERE UPPER(\"ReportFile\") = UPPER(:reportFile)") > 0;
        }

        /// <summary>
        /// Stores the kiosk's report for one language in FTKSETTING (profile 0): the file name as
        /// value and the report as file content.
        /// </summary>
        protected void UpdateFTKSettingLangReport(string language, string path)
        {
            string key = "FTK.General.CrystalReportFile." + language;
            byte[] content = File.ReadAllBytes(path);

            DbManager.AddParamText("key", DbType.String, key);
            var ds = DbManager.ExecuteQuery("SELECT COUNT(1) FROM FTKSETTING WHERE \"Profile\" = 0 AND \"Key\" = :key");
            bool exists = ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;

            DbManager.AddParamText("value", DbType.String, ReportFileName(path));
            DbManager.AddParamBlob("content", content);
            DbManager.AddParamText("key", DbType.String, key);
            if (exists)
            {
                DbManager.ExecuteUpdate("UPDATE FTKSETTING SET \"Value\" = :value, FILECONTENT = :content WHERE \"Profile\" = 0 AND \"Key\" = :key");
            }
            else
            {
                DbManager.ExecuteInsert("INSERT INTO FTKSETTING (\"Value\", FILECONTENT, \"Key\", \"Profile\") VALUES (:value, :content, :key, 0)");
            }
        }

        #endregion

        #region Run-once scripts

        private const string RunOnceTable = "AX_UPGRADE_RUNONCE";

        public bool ScriptHasBeenExecuted(RunOnceScripts script)
        {
            if (!TableExists(RunOnceTable))
            {
                return false;
            }
            DbManager.AddParamText("scriptId", DbType.Int32, (int)script);
            return Count("SELECT COUNT(1) FROM AX_UPGRADE_RUNONCE WHERE \"ScriptId\" = :scriptId") > 0;
        }

        /// <summary>
        /// Records the script, creating the record table the first time. The id is the enum's
        /// own number.
        /// </summary>
        public void ScriptExecutedSuccessfully(RunOnceScripts script)
        {
            var table = new TableHelper(DbManager, RunOnceTable, TableSpace.Static, false);
            if (!table.DoesTableExist())
            {
                table.AddColumn("ScriptId", "NUMBER(5)", "Run-once upgrade script already executed");
                table.ExecuteCreateOrAlterTable("Run-once upgrade scripts already executed");
            }
            DbManager.AddParamText("scriptId", DbType.Int32, (int)script);
            DbManager.ExecuteInsert("INSERT INTO AX_UPGRADE_RUNONCE (\"ScriptId\") VALUES (:scriptId)");
        }

        #endregion

        #region Database objects

        /// <summary>
        /// Runs a COUNT query with the parameters added before it.
        /// </summary>
        private int Count(string query)
        {
            var ds = DbManager.ExecuteQuery(query);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            }
            return 0;
        }

        private bool NameExists(string query, string name)
        {
            DbManager.AddParamText("name", DbType.String, name);
            return Count(query) > 0;
        }

        public bool TableExists(string tableName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_TABLES WHERE TABLE_NAME = UPPER(:name)", tableName);
        }

        public bool SequenceExists(string sequenceName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_SEQUENCES WHERE SEQUENCE_NAME = UPPER(:name)", sequenceName);
        }

        /// <summary>
        /// The column name is compared as given: a quoted mixed-case column and its upper-case
        /// spelling are different columns.
        /// </summary>
        public bool TableHasColumn(string tableName, string columnName)
        {
            DbManager.AddParamText("tableName", DbType.String, tableName);
            DbManager.AddParamText("columnName", DbType.String, columnName);
            return Count("SELECT COUNT(1) FROM USER_TAB_COLS WHERE TABLE_NAME = UPPER(:tableName) AND COLUMN_NAME = :columnName") > 0;
        }

        public bool IsColumnNullable(string tableName, string columnName)
        {
            DbManager.AddParamText("tableName", DbType.String, tableName);
            DbManager.AddParamText("columnName", DbType.String, columnName);
            return Count("SELECT COUNT(1) FROM USER_TAB_COLUMNS WHERE TABLE_NAME = UPPER(:tableName) AND COLUMN_NAME = :columnName AND NULLABLE = 'Y'") > 0;
        }

        public bool TriggerExists(string triggerName, out bool isEnabled)
        {
            DbManager.AddParamText("name", DbType.String, triggerName);
            var ds = DbManager.ExecuteQuery("SELECT STATUS FROM USER_TRIGGERS WHERE TRIGGER_NAME = UPPER(:name)");
            bool exists = ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
            isEnabled = exists && string.Equals(ds.Tables[0].Rows[0][0].ToString(), "ENABLED", StringComparison.OrdinalIgnoreCase);
            return exists;
        }

        public bool TriggerExists(string triggerName)
        {
            bool isEnabled;
            return TriggerExists(triggerName, out isEnabled);
        }

        public bool ViewExists(string viewName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_VIEWS WHERE VIEW_NAME = UPPER(:name)", viewName);
        }

        public bool IndexExists(string indexName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_INDEXES WHERE INDEX_NAME = UPPER(:name)", indexName);
        }

        public bool ProcedureExists(string procName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_OBJECTS WHERE OBJECT_TYPE = 'PROCEDURE' AND OBJECT_NAME = UPPER(:name)", procName);
        }

        public bool PackageExists(string packageName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_OBJECTS WHERE OBJECT_TYPE = 'PACKAGE' AND OBJECT_NAME = UPPER(:name)", packageName);
        }

        public bool MaterializedViewExists(string matViewName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_MVIEWS WHERE MVIEW_NAME = UPPER(:name)", matViewName);
        }

        public bool MaterializedViewLogExists(string tableName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_MVIEW_LOGS WHERE MASTER = UPPER(:name)", tableName);
        }

        public bool ConstraintExists(string constraintName)
        {
            return NameExists("SELECT COUNT(1) FROM USER_CONSTRAINTS WHERE CONSTRAINT_NAME = UPPER(:name)", constraintName);
        }

        /// <summary>
        /// Empty when the table has no primary key.
        /// </summary>
        public string GetPKConstraintName(string tableName)
        {
            DbManager.AddParamText("name", DbType.String, tableName);
            var ds = DbManager.ExecuteQuery("SELECT CONSTRAINT_NAME FROM USER_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'P' AND TABLE_NAME = UPPER(:name)");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0][0].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Licence edition of the database, read as DbUpgrade reads it.
        /// </summary>
        public bool IsCEDatabase()
        {
            return DbUpgrade.IsCEDatabase(DbManager);
        }

        private List<string> QueryNames(string query, string name)
        {
            DbManager.AddParamText("name", DbType.String, name);
            var ds = DbManager.ExecuteQuery(query);
            var names = new List<string>();
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    names.Add(row[0].ToString());
                }
            }
            return names;
        }

        public List<string> DisableTriggers(string tableName)
        {
            var triggers = QueryNames("SELECT TRIGGER_NAME FROM USER_TRIGGERS WHERE TABLE_NAME = UPPER(:name) AND STATUS = 'ENABLED'", tableName);
            foreach (var trigger in triggers)
            {
                DbManager.ExecuteNonQuery(string.Format("ALTER TRIGGER \"{0}\" DISABLE", trigger));
            }
            return triggers;
        }

        public bool EnableTriggers(List<string> triggerList)
        {
            bool result = true;
            foreach (var trigger in triggerList)
            {
                result = DbManager.ExecuteNonQuery(string.Format("ALTER TRIGGER \"{0}\" ENABLE", trigger)) && result;
            }
            return result;
        }

        /// <summary>
        /// Marks the table's valid non-unique indexes unusable; unique ones, the primary key's
        /// among them, stay in force.
        /// </summary>
        public List<string> DisableNonPrimaryIndices(string tableName)
        {
            var indexes = QueryNames("SELECT INDEX_NAME FROM USER_INDEXES WHERE TABLE_NAME = UPPER(:name) AND STATUS = 'VALID' AND UNIQUENESS = 'NONUNIQUE'", tableName);
            foreach (var index in indexes)
            {
                DbManager.ExecuteNonQuery(string.Format("ALTER INDEX \"{0}\" UNUSABLE", index));
            }
            return indexes;
        }

        public bool EnableNonPrimaryIndices(string tableName, List<string> indexList)
        {
            var tableIndexes = QueryNames("SELECT INDEX_NAME FROM USER_INDEXES WHERE TABLE_NAME = UPPER(:name)", tableName);
            bool result = true;
            foreach (var index in indexList.Where(i => tableIndexes.Contains(i)))
            {
                result = DbManager.ExecuteNonQuery(string.Format("ALTER INDEX \"{0}\" REBUILD", index)) && result;
            }
            return result;
        }

        /// <summary>
        /// Percent used of the tablespace that holds the table; -1 on any error.
        /// </summary>
        public decimal CheckTableSpace(string tableName)
        {
            try
            {
                DbManager.AddParamText("name", DbType.String, tableName);
                var ds = DbManager.ExecuteQuery(@"SELECT (SELECT SUM(BYTES) FROM DBA_DATA_FILES f WHERE f.TABLESPACE_NAME = t.TABLESPACE_NAME) TOTAL,
                                                         (SELECT NVL(SUM(BYTES), 0) FROM DBA_FREE_SPACE s WHERE s.TABLESPACE_NAME = t.TABLESPACE_NAME) FREE
                                                  FROM USER_TABLES t WHERE t.TABLE_NAME = UPPER(:name)");
                var row = ds.Tables[0].Rows[0];
                decimal total = Convert.ToDecimal(row[0]);
                decimal free = Convert.ToDecimal(row[1]);
                return Math.Round((total - free) * 100 / total, 2);
            }
            catch (Exception ex)
            {
                Log(ex);
                return -1;
            }
        }

        /// <summary>
        /// Resizes the last data file of the table's tablespace to sizeKb.
        /// </summary>
        public bool ModifyTableSpace(string tableName, int sizeKb)
        {
            DbManager.AddParamText("name", DbType.String, tableName);
            var ds = DbManager.ExecuteQuery(@"SELECT FILE_NAME FROM DBA_DATA_FILES
                                              WHERE TABLESPACE_NAME = (SELECT TABLESPACE_NAME FROM USER_TABLES WHERE TABLE_NAME = UPPER(:name))
                                              ORDER BY FILE_ID DESC");
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            string fileName = ds.Tables[0].Rows[0][0].ToString().Replace("'", "''");
            return DbManager.ExecuteNonQuery(string.Format("ALTER DATABASE DATAFILE '{0}' RESIZE {1}K", fileName, sizeKb));
        }

        #endregion
    }
}
