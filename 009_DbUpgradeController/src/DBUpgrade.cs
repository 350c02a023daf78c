/*
 * Drives a versioned upgrade of an Oracle schema. After LogIn connects the shared IDbManager,
 * reflection finds every concrete IVersionUpgrade type in the entry assembly, groups the instances
 * by ProductName, and wires them to this object's manager, logger and events. UpgradeDatabase
 * blocks the schema by swapping PRACTICE for an empty copy, runs an analysis pass against a
 * separate DBAnalyze manager, and executes each product's steps in VersionNumber order where the
 * stored database version is behind. Handed a DBScriptManager instead, the same flow skips
 * blocking. Pre-flight helpers check privileges, Oracle release and parameters, and a per-schema
 * lock is taken and released on LogOut, while a shared _stopUpgrade flag lets the host cancel
 * between steps.
 */
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using Library;
using Library.Parameter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static DbUpgradeController.VersionUpgrade;
using Version = DbUpgradeUtils.Version;

namespace DbUpgradeController
{
	public class DbUpgrade : IDbUpgrade, IDisposable
    {
       
        #region Properties

        /// <summary>
        /// Handle returned by GetLock. An empty value means no lock is held, and
        /// ReleaseDbUpgradeLock then skips the release call.
        /// </summary>
        private string _lockHandle = string.Empty;
        /// <summary>
        /// Zero means no explicit target, so UpgradeDatabase and AnalyzeUpgrade fall back to the
        /// product's highest VersionNumber.
        /// </summary>
        private Version _upgradeVersion = new Version(0m, 0);
        /// <summary>
        /// Holds the ordered steps of the product currently being upgraded and is rebuilt for each
        /// product.
        /// </summary>
        private List<IVersionUpgrade> _versionUpgradeList = new List<IVersionUpgrade>();
        /// <summary>
        /// Groups are keyed by ProductName and sorted by key. Every instance in them is replaced
        /// each time InitProductsToUpgrade runs.
        /// </summary>
        private List<IGrouping<string, IVersionUpgrade>> _productsToUpgradeList = new List<IGrouping<string, IVersionUpgrade>>();
		ReaderWriterLock rwLock = new ReaderWriterLock();
		/// <summary>
		/// Prefixed to the schema name to form the lock name, e.g. schema X gives DBUPGRADE_LOCK_X.
		/// </summary>
		const string _lockName = "DBUPGRADE_LOCK_";
        private IDbManager _dbManager;
        private string _scriptFileName;
        /// <summary>
        /// Set by StopUpgrade or by a CancelUpgrade handler. It is polled between steps and reset
        /// when UpgradeDatabase exits.
        /// </summary>
        private bool _stopUpgrade;
        /// <summary>
        /// Delayed scripts collected by AnalyzeUpgrade from the DBAnalyze manager and later copied
        /// onto the main manager.
        /// </summary>
        List<string> ListOfScripts = new List<string>();

        public List<IGrouping<string, IVersionUpgrade>> ProductsToUpgradeList
        {
            get { return _productsToUpgradeList; }
			set { _productsToUpgradeList = value; }
        }


        /// <summary>
        /// True when this run blocked the schema itself and must restore PRACTICE. LogOut and the
        /// end of UpgradeDatabase act on it.
        /// </summary>
        public bool NeedUnblock
        {
            get;
            set;
        }

        public bool IsDevMode
        {
            get;
            set;
        }

        public bool GenerateDataDict
        {
            get;
            set;
        }

        public bool IsInteractive
        {
            get;
            set;
        }

        /// <summary>
        /// Kept alongside the manager's copies because AnalyzeUpgrade and AnalyzeDb build new
        /// DBAnalyze managers from these values.
        /// </summary>
        public string DataSource
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public Version UpgradeVersion
        {
            get { return (_upgradeVersion); }
            set { _upgradeVersion = value; }
        }

        public IDbManager DbManager
        {
            get { return _dbManager; }
        }

        /// <summary>
        /// Computed on every read from ProductsToUpgradeList, so it reflects the instances created
        /// by the latest InitProductsToUpgrade call.
        /// </summary>
        public Object[][] DatabaseVersions
        {
            get { return GetDatabaseVersions(); }
			set {}
		}

        /// <summary>
        /// Asks the manager for the named lock, waiting up to the timeout, and keeps the handle for
        /// ReleaseDbUpgradeLock. The manager's result is returned unchanged.
        /// </summary>
        public bool GetDbUpgradeLock(string schemaName)
        {
            int timeout = 5; // seconds

            return _dbManager.GetLock(_lockName + schemaName, out _lockHandle, timeout);
            
        }

        /// <summary>
        /// Returns true when no handle is held. Otherwise it returns the manager's result and
        /// clears the handle either way, so a second call does nothing.
        /// </summary>
        public bool ReleaseDbUpgradeLock()
        {
            bool bResult = true;
            if (_lockHandle != string.Empty)
            {
                bResult = _dbManager.ReleaseLock(_lockHandle);
                _lockHandle = string.Empty;
            }
            return bResult;
        }

        /// <summary>
        /// Finds the product group by a case-sensitive name match and returns the highest
        /// VersionNumber in it, or null when no group matches.
        /// </summary>
        public Version GetTopDatabaseVersion(string productName)
        {

            var currentProduct = this.ProductsToUpgradeList.Find(pr => string.Compare(pr.Key, productName) == 0);
            Version topVersion = null;
            if (currentProduct != null)
            {
                topVersion = currentProduct.Max(v => v.VersionNumber);
            }
            return topVersion;
        }

        public Version BottomDatabaseVersion
        {
            get { return new Version(70400m, 0); }
        }

        public string LogFile
        {
            get;
            set;
        }

        public string VersionSrc
        {
            get;
            set;
        }

        #endregion



        #region Event Declaration
        /// <summary>
        /// UpgradeMessage and CancelUpgrade handlers return bool answers, and these steer the retry
        /// and cancel decisions below.
        /// </summary>
        public event UpgradeProgressEventHandler UpgradeProgress;
        public event UpgradeProgressEventHandler UpgradeProgressMain;
        public event UpgradeMessageEventHandler UpgradeMessage;
        public event CancelUpgradeEventHandler CancelUpgrade;
        #endregion

        #region Constructor


        /// <summary>
        /// NeedUnblock starts false so that LogOut does not touch PRACTICE before an upgrade has
        /// run. The manager is created here but not connected until LogIn.
        /// </summary>
        public DbUpgrade()
        {
            NeedUnblock = false;
            Logger = DbUpgradeUtils.Logger.GetInstance();
			_dbManager = new DalManager ();
        }

        #endregion

        #region Methods

        public ILogger Logger { get; set; }

        /// <summary>
        /// Unblocking comes before the lock release and the disconnect because it needs the open
        /// connection.
        /// </summary>
        public void LogOut()
        {
            if (this.NeedUnblock)
			{
				UnblockDatabase(_dbManager);
            }
			ReleaseDbUpgradeLock();
			_dbManager.Disconnect();
        }


        public bool LogIn(string dataSource, string userName, string password)
        {
            return LogIn(dataSource, userName, password, false);
        }

		/// <summary>
		/// Any empty argument is reported through UpgradeMessage and returns false without touching
		/// the manager.
		/// </summary>
		public bool LogIn(string dataSource, string userName, string password, bool isSysDba)
		{
			bool bLogin = false;
			if (string.IsNullOrEmpty (dataSource) || string.IsNullOrEmpty (userName) || string.IsNullOrEmpty (password))
			{
				OnUpgradeMessage(this, new UpgradeMessageEventArgs()
                {
					Message = Properties.Resource.DbUpgrade_LogIn_Not_enough_parameters, 
                    MessageType = UpgradeMessageType.Error, 
					Title = "Error"
				});
                return false;
            }

            try
            {
                // Values go both to the manager and to this object's properties, which later
                // DBAnalyze managers read.
                _dbManager.DataSourceName = DataSource = dataSource;
                _dbManager.UserName = UserName = userName;
                _dbManager.Password = Password = password;
                _dbManager.IsSysDBA = isSysDba;

                // With no LogFile set, the log name is the current time in the resource date
                // format followed by _db_upgrade.log.
                Logger.SetOutputFile(LogFile ?? $"{DateTime.Now.ToString(Properties.Resource.log_file_date_fomat)}_db_upgrade.log");

                // The entry assembly's four-part version is copied into the library's Version type
                // for the header log line.
                var assemblyVersion = new Version(
                    Assembly.GetEntryAssembly().GetName().Version.Major,
                    Assembly.GetEntryAssembly().GetName().Version.Minor,
                    Assembly.GetEntryAssembly().GetName().Version.Build,
                    Assembly.GetEntryAssembly().GetName().Version.Revision);

                Logger.Log($"GALMELIX - v{assemblyVersion.ToTrimmedString()}", ErrorSeverityLevel.Info);
                Logger.Log($"Source database: {userName}@{dataSource}", ErrorSeverityLevel.Info);


                // Products are loaded even when Connect returns false. With addLog set, each
                // product's current database version is logged.
                bLogin = _dbManager.Connect();
                InitProductsToUpgrade(true);
            }
            catch (System.ServiceModel.FaultException<GeneralError> ex)
            {
                // Service faults are logged with their external code and rethrown wrapped in
                // GalmeLixException, so callers see one exception type from both catch paths.
                Logger.Log(ex.Message, ErrorSeverityLevel.Critical);
                Logger.Log("Error Code: " + ex.Detail.ExternalCode, ErrorSeverityLevel.Critical);

                throw new GalmeLixException(ex);
            }
            catch (GalmeLixException axDbUpEx)
            {
                Logger.Log(axDbUpEx.Message, ErrorSeverityLevel.Critical);
                throw;
            }


            return bLogin;

		}

		/// <summary>
		/// Reports the stop flag set by StopUpgrade or OnCancelUpgrade.
		/// </summary>
		private bool _dbManager_CancelUpgrade (object sender, EventArgs e)
		{
			return this._stopUpgrade;
		}

        /// <summary>
        /// Scans the entry assembly for concrete classes with a namespace that implement
        /// IVersionUpgrade, creates each with its parameterless constructor, and groups the
        /// instances by ProductName sorted by name. Each call makes new instances, so the settings
        /// and event subscriptions below are applied again every time. IsInteractive, VersionSrc,
        /// IsDevMode and GenerateDataDict are read at that moment.
        /// </summary>
        private void InitProductsToUpgrade(bool addLog = false)
        {
            ProductsToUpgradeList = Assembly.GetEntryAssembly().GetTypes()
            .Where(type => !string.IsNullOrEmpty(type.Namespace) && typeof(IVersionUpgrade).IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract)
            .Select(type => new { type, v= (IVersionUpgrade)Activator.CreateInstance(type) })
            .GroupBy(a=>a.v.ProductName, a => a.v).OrderBy(product => product.Key).ToList();

            foreach (var product in this.ProductsToUpgradeList)
            {
                // Steps are visited in VersionNumber order so that the addLog branch fires on each
                // product's lowest step.
                var page = (from p in product
                            select p).OrderBy(p => p.VersionNumber);
                
                foreach (IVersionUpgrade v in page)
                {
                    v.DbManager = _dbManager;
                    v.Logger = this.Logger;
                    v.UpgradeProgress += OnUpgradeProgress;
                    v.UpgradeMessage += OnUpgradeMessage;
                    v.CancelUpgrade += OnCancelUpgrade;
                    v.IsInteractive = this.IsInteractive;
                    v.VersionSrc = VersionSrc;
                    v.IsDev = IsDevMode;
                    v.GenerateDataDict = GenerateDataDict;

                    // Only the first step of each product logs, once per product, showing
                    // ProductDatabaseVersion in short form.
                    if (addLog && v == page.First())
                    {
                        Logger.Log(v.ProductName + " " + Properties.Resource.log_current_database_version + v.ProductDatabaseVersion.ToShortString(),
                                   ErrorSeverityLevel.Error);
                    }
                }
            }

        }

		/// <summary>
		/// Compares each active configured parameter with the first V$PARAMETER row for that name,
		/// skipping names that return no rows. A mismatch fails only when UserCanContinue is false,
		/// and it fills errmsg with the name, actual value and expected value. Any exception ends
		/// the check and returns true.
		/// </summary>
		public bool CheckOracleParams(ref string errmsg)
		{
			try 
			{
				foreach(DbUpgradeUtils.OracleProperty oraprop in DbUpgradeUtils.OracleProperties.GetConfig().OraProperties)
				{
					if (!oraprop.InActive)
                    {
                        var dataSet = GetOracleParameter(oraprop.Name);
                    
                        if(dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
						{
							DataRow dr = dataSet.Tables[0].Rows[0];
							if(!dr["VALUE"].Equals(oraprop.Value) && !oraprop.UserCanContinue)
							{
								errmsg = string.Format("Invalid Oracle Parameter: {0} {1}.  Expected: {2}", oraprop.Name, dr["VALUE"], oraprop.Value);
								return false;
							}
						}
					}
				}
			} 
			catch (Exception ex) 
			{
                return true;
			}
			
			return true;
		}

		/// <summary>
		/// Runs the mandatory checks in order: system privileges, CONNECT role, object grants, then
		/// trial DDL and DML. They share one message and one count, so missing items from all four
		/// are joined into a single list. On failure the message is logged and, when interactive,
		/// shown as a Retry prompt; a true answer repeats the whole loop, and anything else leaves
		/// with false. Optional privileges are checked only after the mandatory ones pass and never
		/// make the result false.
		/// </summary>
		public bool CheckUserPrivileges (ref string errmsg)
		{
            bool bRes = true;
            bool bShowMessage = true;
            while(bShowMessage)
            {
                bRes = true;

                string message = $"{Properties.Resource.Log_MissingPrivileges}{Environment.NewLine}";

                // Union of direct grants, privileges reached through granted roles, and the
                // session's active privileges, so a privilege counts wherever it comes from.
                string rightsQuery = $@"select privilege from user_sys_privs 
                                                UNION SELECT distinct privilege  FROM role_sys_PRIVS  WHERE role IN 
                                                (SELECT granted_role  FROM USER_ROLE_PRIVS)
                                                UNION SELECT privilege from session_privs
                                                order by privilege";

                List<string> sysprivileges = new List<string>() {"EXECUTE ANY TYPE", "SELECT ANY DICTIONARY", "UNLIMITED TABLESPACE"};

                // Each entry is "label : statement". The statements run in order to create, use
                // and then drop temporary objects, so a failed create also makes the later
                // dependent statements fail, each adding its own label.
                List<string> otherprivileges = new List<string>() {@"ALTER SESSION : ALTER SESSION SET NLS_DATE_FORMAT = 'MM/DD/YYYY'",
                    @"CREATE TABLE : CREATE TABLE AXIUMTMP (key1 NUMBER NOT NULL, key2 VARCHAR2(100))",
                    @"ALTER TABLE : ALTER TABLE AXIUMTMP RENAME COLUMN key2 TO fld2",
                    @"CREATE SEQUENCE : CREATE SEQUENCE AXIUMTMP_SEQ START WITH 1 INCREMENT BY 1",
                    @"ALTER SEQUENCE : ALTER SEQUENCE AXIUMTMP_SEQ MAXVALUE 100",
                    @"SELECT SEQUENCE : SELECT AXIUMTMP_SEQ.NEXTVAL FROM DUAL",
                    @"CREATE INDEX : CREATE INDEX AXIUMTMP_KEY ON AXIUMTMP(key1)",
                    @"ALTER INDEX : ALTER INDEX AXIUMTMP_KEY RENAME TO AXIUMTMP_KEY1",
                    @"INSERT TABLE : INSERT INTO AXIUMTMP VALUES (AXIUMTMP_SEQ.nextval, 'Testing')",
                    @"SELECT TABLE : SELECT * FROM AXIUMTMP",
                    @"UPDATE TABLE : UPDATE AXIUMTMP SET fld2 = 'Modifying' WHERE key1 = 1",
                    @"CREATE/ALTER TRIGGER : CREATE OR REPLACE TRIGGER AXIUMTMP_TRG BEFORE INSERT ON AXIUMTMP DECLARE BEGIN RETURN; END",
                    @"CREATE/ALTER VIEW : CREATE OR REPLACE VIEW AXIUMTMP_VIEW AS SELECT * FROM AXIUMTMP",
                    @"CREATE MATERIALIZED VIEW : CREATE MATERIALIZED VIEW AXIUMTMP_MVIEW BUILD IMMEDIATE REFRESH FORCE ON DEMAND AS SELECT * FROM AXIUMTMP",
                    @"ALTER MATERIALIZED VIEW : ALTER MATERIALIZED VIEW AXIUMTMP_MVIEW REFRESH FORCE ON DEMAND",
                    @"DELETE TABLE : DELETE FROM AXIUMTMP WHERE key1 = 1",
                    @"CREATE/ALTER PROCEDURE : CREATE OR REPLACE PROCEDURE AXIUMTMP_PROC(FromDate DATE) IS vStmt VARCHAR2(100); BEGIN vStmt := 'Procedure'; END",
                    @"CREATE TYPE : CREATE TYPE AXIUMTMPTYPE AS OBJECT (key1 VARCHAR2(100), key2 VARCHAR2(100))",
                    @"DROP PROCEDURE : DROP PROCEDURE AXIUMTMP_PROC",
                    @"DROP MATERIALIZED VIEW : DROP MATERIALIZED VIEW AXIUMTMP_MVIEW",
                    @"DROP VIEW : DROP VIEW AXIUMTMP_VIEW",
                    @"DROP TRIGGER : DROP TRIGGER AXIUMTMP_TRG",
                    @"DROP INDEX : DROP INDEX AXIUMTMP_KEY1",
                    @"DROP SEQUENCE : DROP SEQUENCE AXIUMTMP_SEQ",
                    @"DROP TABLE : DROP TABLE AXIUMTMP",
                    @"DROP TYPE : DROP TYPE AXIUMTMPTYPE"
                    };

                // Each entry is "count query : drop statement". Objects left by an earlier run
                // that stopped before its drop statements are removed first, so the create
                // statements do not fail on existing names.
                List<string> otherprivilegesCleanup = new List<string>() {
                    @"SELECT COUNT(1) FROM USER_PROCEDURES WHERE OBJECT_NAME = 'AXIUMTMP_PROC' : DROP PROCEDURE AXIUMTMP_PROC",
                    @"SELECT count(1) FROM USER_MVIEWS where MVIEW_NAME = 'AXIUMTMP_MVIEW' : DROP MATERIALIZED VIEW AXIUMTMP_MVIEW",
                    @"SELECT COUNT(1) FROM USER_VIEWS WHERE VIEW_NAME = 'AXIUMTMP_VIEW' : DROP VIEW AXIUMTMP_VIEW",
                    @"SELECT COUNT(1) FROM USER_TRIGGERS WHERE TRIGGER_NAME = 'AXIUMTMP_TRG' : DROP TRIGGER AXIUMTMP_TRG",
                    @"SELECT COUNT(1) FROM USER_INDEXES WHERE INDEX_NAME = 'AXIUMTMP_KEY1' : DROP INDEX AXIUMTMP_KEY1",
                    @"SELECT COUNT(1) FROM USER_SEQUENCES WHERE SEQUENCE_NAME = 'AXIUMTMP_SEQ' : DROP SEQUENCE AXIUMTMP_SEQ",
                    @"SELECT COUNT(1) FROM USER_TABLES WHERE TABLE_NAME = 'AXIUMTMP' : DROP TABLE AXIUMTMP",
                    @"SELECT COUNT(1) FROM USER_TYPES WHERE TYPE_NAME = 'AXIUMTMPTYPE' : DROP TYPE AXIUMTMPTYPE"
                    };

                List<string> nonmandatory = new List<string>(){"QUERY REWRITE"};

                string roleQuery = String.Format("select granted_role from user_role_privs order by granted_role");

                List<string> rolePrivileges = new List<string>(){"CONNECT"};

                // For this query column 0 is table_name, so the required names are matched against
                // the objects the user holds grants on.
                string tabQuery = String.Format("select table_name, privilege from user_tab_privs order by privilege");

                List<string> privileges = new List<string>(){"DBMS_CRYPTO", "DBMS_LOCK"};

                int missingPrivsCount = 0;

                // Each check is written before the && so that it always runs, and every missing
                // item is collected even after an earlier failure.
                bRes = CheckUserPrivileges(rightsQuery, sysprivileges, ref message, ref missingPrivsCount) && bRes;

                bRes = CheckUserPrivileges(roleQuery, rolePrivileges, ref message, ref missingPrivsCount) && bRes;

                bRes = CheckUserPrivileges(tabQuery, privileges, ref message, ref missingPrivsCount) && bRes;

                bRes = CheckOtherBasicPrivileges(otherprivilegesCleanup, otherprivileges, ref message, ref missingPrivsCount) && bRes;

                if(!bRes)
                {
                    Logger.Log(message, ErrorSeverityLevel.Fatal);

                    errmsg = message;
                    // Without an interactive handler the loop ends after one pass.
                    // OnUpgradeMessage also returns false when no handler is attached or a stop
                    // was requested.
                    bShowMessage = false;
                    if (IsInteractive)
                    {                
                        bShowMessage = OnUpgradeMessage(this, new UpgradeMessageEventArgs()
                                    {
                                        Title = Properties.Resource.missing_privileges_title,
                                        Message = message,
                                        MessageType = UpgradeMessageType.Retry
                                    });
                    }

                }
                else
                {
                    bShowMessage = false;
                }

                if(bRes)
                {
                    // The count restarts so the optional list begins without a leading separator.
                    missingPrivsCount = 0;

                    string messageOpt = $"{Properties.Resource.Log_MissingOptPrivileges}{Environment.NewLine}";

                    bRes = CheckUserPrivileges(rightsQuery, nonmandatory, ref messageOpt, ref missingPrivsCount) && bRes;

                    if (!bRes)
                    {
                        Logger.Log(messageOpt, ErrorSeverityLevel.Warn);

                        if (IsInteractive)
                        {
                            OnUpgradeMessage(this, new UpgradeMessageEventArgs()
                            {
                                Title = Properties.Resource.missing_privileges_title,
                                Message = messageOpt,
                                MessageType = UpgradeMessageType.Error
                            });
                        }
                        // Missing optional privileges are only reported, and the overall result
                        // stays true.
                        bRes = true;
                    }
                }

            }


            return bRes;

        }

        /// <summary>
        /// Collects column 0 of every row of the first result table and checks each required name
        /// against it. Each missing name increases the shared count, and every name after the first
        /// overall is preceded by a comma and a newline, so two missing names A and B give "A,"
        /// then a newline then "B". With no result table nothing is checked and true is returned.
        /// </summary>
        private bool CheckUserPrivileges(string query, List<string> privileges, ref string message, ref int missingPrivsCount)
        {
            bool bRes = true;

            DataSet ds = _dbManager.ExecuteQuery(query);

            if(ds.Tables.Count > 0)
            {
                List<string> all = new List<string>();
                List<string> tableonly = new List<string>();

                foreach(DataRow dr in ds.Tables[0].Rows)
                {

                    all.Add(dr[0].ToString());
                    if (ds.Tables[0].Columns.Contains("TABLE_NAME"))
                    {
                        tableonly.Add(dr[1].ToString());
                    }
                }


                foreach(string priv in privileges)
                {
                    if(all.Contains(priv))
                    {
                        bRes &= true;
                    }
                    else
                    {
                        bRes = false;
                        missingPrivsCount += 1;
                        if(missingPrivsCount > 1)
                        {
                            message += "," + Environment.NewLine;
                        }
                        message += priv;
                    }
                }
            }

            return bRes;
        }

        /// <summary>
        /// The cleanup entries are split on every colon, which works because each holds exactly
        /// one. Each privilege statement is then run, and any exception records the label before
        /// its first colon as missing.
        /// </summary>
        private bool CheckOtherBasicPrivileges(List<string> cleanup, List<string> privileges, ref string message, ref int missingPrivsCount)
        {
            bool bRes = true;

            foreach(string clean in cleanup)
            {
                string[] cleansplit = clean.Split(':');

                int cnt = Convert.ToInt32(DbManager.ExecuteQueryForResult(cleansplit[0]));
                if(cnt > 0)
                {
                    DbManager.ExecuteNonQuery(cleansplit[1]);
                }
            }

            foreach(string priv in privileges)
            {
                // The split stops at the first colon because a statement may itself contain one;
                // the procedure body's ":=" would otherwise be cut off.
                string[] privsplit = priv.Split(new[] { ':' }, 2);
                try
                {
                    DbManager.ExecuteNonQuery(privsplit[1]);

                }
                catch
                {
                    bRes = false;
                    missingPrivsCount += 1;
                    if (missingPrivsCount > 1)
                    {
                        message += "," + Environment.NewLine;
                    }
                    message += privsplit[0];
                }

            }

            return bRes;
        }


		/// <summary>
		/// Builds one row per product: the product key and the ProductDatabaseVersion of the
		/// group's first instance.
		/// </summary>
		private object[][] GetDatabaseVersions()
		{
			var versions = new List<object[]>();
			foreach (var product in this.ProductsToUpgradeList)
			{
				var page = (from p in product
				            select p).OrderBy(p => p.VersionNumber).ToList();
				versions.Add (new object[]{ product.Key, product.First().ProductDatabaseVersion});
			}

			return versions.ToArray();
		}
		
		public List<string> GetAvailableDataSources()
		{
			return _dbManager.GetAvailableDataSources();
		}

		/// <summary>
		/// Logs the start against the main manager's data source and runs the upgrade with that
		/// manager. Any exception is logged and becomes false.
		/// </summary>
		public bool UpgradeDatabase()
		{
			try
			{
                Logger.Log(" ", ErrorSeverityLevel.Info);
				Logger.Log(Properties.Resource.log_starting_the_upgrade_process_for_database + _dbManager.DataSourceName, ErrorSeverityLevel.Info);
				return UpgradeDatabase(_dbManager);
			}
			catch (Exception ex)
			{
				Logger.Log(ex);
				return false;
			}
		}

		/// <summary>
		/// Reads the numeric version stored in PRACTICE and splits it by decimal places before
		/// running DbCheck; 70412 gives 7, 4 and 12. While the schema is blocked PRACTICE is the
		/// empty copy, so this takes the no-rows branch and reports the load error.
		/// </summary>
		public bool CheckDatabase()
		{
			try 
			{
				// CHECK AXIOM PRODUCT VERSION
				DataSet dsVersion = _dbManager.ExecuteQuery("SELECT \"Version\" FROM PRACTICE");
				if (dsVersion.Tables.Count > 0 && dsVersion.Tables[0].Rows.Count > 0)
				{
					long iVersion = TELLELINConvert.ToLong(dsVersion.Tables[0].Rows[0][0]);
					Version v = new Version((int)(iVersion / 10000), (int)(iVersion % 10000 / 100), (int)(iVersion % 100));
					return RunDatabaseCheck(v);
				}
				else 
				{
					string sMessage = Properties.Resource.log_dbcheck_loadDBerror;
					OnUpgradeMessage(this, new UpgradeMessageEventArgs()
					 	{
							Title = Properties.Resource.log_dbcheck_title, 
							Message = sMessage, 
							MessageType = UpgradeMessageType.Error
						});
					return false;
				}
			} 
			catch (Exception ex) 
			{
				Logger.Log(ex);
				return false;
			}
		}


		/// <summary>
		/// Builds a script file name from the current time, user and data source, copies the
		/// connection settings and tablespace map to a DBScriptManager, and runs the same upgrade
		/// flow with it. A failed Connect returns false without running anything. The name is kept
		/// for ShowScript.
		/// </summary>
		public bool GenerateUpgradeScript()
		{
			bool bRes = true;

			_scriptFileName = string.Format("{0}_script_{1}@{2}.sql", DateTime.Now.ToString(Properties.Resource.log_file_date_fomat), _dbManager.UserName, _dbManager.DataSourceName);
			
			IDbManager scriptManager = new DBScriptManager(_scriptFileName, Logger);
			scriptManager.DataSourceName = _dbManager.DataSourceName;
			scriptManager.UserName = _dbManager.UserName;
			scriptManager.Password = _dbManager.Password;
			scriptManager.TablespaceMap = _dbManager.TablespaceMap;
			
			try
			{
				bRes = scriptManager.Connect();
			}
			catch(Exception ex)
			{
				throw;
			}

			if (bRes)
			{
			    return UpgradeDatabase(scriptManager);
			}
			return bRes;
		}


        /// <summary>
        /// Opens the file in the configured text editor, quoting the name so a path with spaces
        /// stays one argument. Any start failure becomes an exception naming the editor.
        /// </summary>
        public void ShowTextFile(string fileName)
        {
            try
            {
                System.Diagnostics.Process.Start(DbUpgradeUtils.PropertiesWrapper.textEditor, "\"" + fileName + "\"");
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Properties.Resource.Unable_to_start__textEditor_, DbUpgradeUtils.PropertiesWrapper.textEditor));
            }
        }


		/// <summary>
		/// Issues "ALTER type name compile" for each invalid function, package body, procedure,
		/// trigger or view. A package body is compiled through ALTER PACKAGE, so PACKAGE BODY P
		/// gives "ALTER PACKAGE P compile". Compile errors are ignored.
		/// </summary>
		private void RecompileInvalidObjects()
		{
			string query = @"SELECT object_name, object_type
                           FROM user_objects
                           WHERE status = 'INVALID'
                           AND object_type IN
                           ('FUNCTION', 'PACKAGE BODY', 'PROCEDURE', 'TRIGGER', 'VIEW')";
			
			DataSet invalids = DbManager.ExecuteQuery(query);
			
			if (invalids.Tables.Count > 0 && invalids.Tables[0].Rows.Count > 0)
			{
				StringBuilder message = new StringBuilder();
				message.AppendLine();
				
				foreach (DataRow row in invalids.Tables[0].Rows)
				{
					StringBuilder compile = new StringBuilder();
					compile.Append("ALTER ");

					var type = row["object_type"];
					if (type.ToString().Equals("PACKAGE BODY"))
					{
						compile.Append("PACKAGE");
					}
					else
					{
						compile.Append(type);
					}

					compile.Append(" ");
					compile.Append(row["object_name"]);
					compile.Append(" compile");
					
					try
					{
						DbManager.ExecuteNonQuery(compile.ToString());
					}
					catch (Exception ex)
					{
						// just ignore, do not worry about invalid objects
					}
				}
			}
		}

		/// <summary>
		/// Lists the remaining invalid objects as "type - name" lines, logs them as a warning and
		/// shows them when interactive. Nothing happens when no object is invalid.
		/// </summary>
		private void CheckValidObjects()
		{
			string query = @"SELECT object_name, object_type
                           FROM user_objects
                           WHERE status = 'INVALID'
                           AND object_type IN
                           ('FUNCTION', 'PACKAGE BODY', 'PROCEDURE', 'TRIGGER', 'VIEW')";
			
			DataSet invalids = DbManager.ExecuteQuery(query);
			
			if (invalids.Tables.Count > 0 && invalids.Tables[0].Rows.Count > 0)
			{
				StringBuilder message = new StringBuilder();
				message.AppendLine();
				
				foreach (DataRow row in invalids.Tables[0].Rows)
				{
					message.AppendLine(row["object_type"] + " - " + row["object_name"]);
				}

				string sMessage = string.Format(Properties.Resource.VersionUpgrade_CheckValidObjectsMessage, Environment.NewLine, message);;
				Logger.Log(sMessage, ErrorSeverityLevel.Warn);

				if (IsInteractive)
				{
					OnUpgradeMessage(this, new UpgradeMessageEventArgs()
					{
						Title = "Invalid Objects", 
						Message = sMessage, 
						MessageType = UpgradeMessageType.Error
					});
				}
			}
		}

		public void ShowScript()
		{
			ShowTextFile(_scriptFileName);
		}

        /// <summary>
        /// The schema counts as blocked when the PRAC_UPG table exists.
        /// </summary>
        private bool IsBlockedDatabase()
        {
            var tableHelper = new TableHelper (_dbManager, "PRAC_UPG", TableSpace.Static, false);

            return tableHelper.DoesTableExist();
        }

		/// <summary>
		/// Renames PRACTICE to PRAC_UPG and creates an empty PRACTICE with the same columns, inside
		/// one anonymous block; WHERE 1=0 copies the structure without rows. If PRAC_UPG already
		/// exists, nothing is run and true is returned, so repeated calls do not overwrite the
		/// saved rows.
		/// </summary>
		public static bool BlockDatabase(IDbManager dbManager)
		{
			var tableHelper = new TableHelper (dbManager, "PRAC_UPG", TableSpace.Static, false);

			if (!tableHelper.DoesTableExist())
			{
				string UpgSql = "DECLARE\nBEGIN\n";
				UpgSql += "EXECUTE IMMEDIATE 'ALTER TABLE PRACTICE RENAME TO PRAC_UPG';\n";
				UpgSql += "EXECUTE IMMEDIATE 'CREATE TABLE PRACTICE AS (SELECT * FROM PRAC_UPG WHERE 1=0)';\n";
				UpgSql += "END;";
				return dbManager.ExecuteNonQuery(UpgSql);
			}
			return true;
		}
		
		/// <summary>
		/// Reverses BlockDatabase by dropping the empty PRACTICE and renaming PRAC_UPG back. It
		/// does nothing when PRAC_UPG is absent.
		/// </summary>
		public static void UnblockDatabase(IDbManager dbManager)
		{
			var tableHelper = new TableHelper (dbManager, "PRAC_UPG", TableSpace.Static, false);

			if (tableHelper.DoesTableExist())
			{
				string UpgSql = "DECLARE\nBEGIN\n";
				UpgSql += "EXECUTE IMMEDIATE 'DROP TABLE PRACTICE';\n";
				UpgSql += "EXECUTE IMMEDIATE 'ALTER TABLE PRAC_UPG RENAME TO PRACTICE';\n";
				UpgSql += "END;";
				dbManager.ExecuteNonQuery(UpgSql);
			}
		}

        /// <summary>
        /// Flow shared by the upgrade, script and analysis runs: block, reload products, analyze,
        /// run each product's steps, summarize, optionally check, then unblock. Every early return
        /// after analysis saves the log first.
        /// </summary>
        private bool UpgradeDatabase(IDbManager dbManager)
        {
            var bUpgRes = false;
            _stopUpgrade = false;
            var sMsg = string.Empty;
            Stopwatch sw = new Stopwatch(); //Diagnostics.
            sw.Start();

            #region Database Blocking
            // Script mode is detected by exact type name, so only DBScriptManager itself skips
            // blocking. Any other manager, DBAnalyze included, takes the blocking branch.
            if (dbManager.GetType().ToString() == typeof(DBScriptManager).ToString())
			{
				Logger.Log("Running DbUpgrade in SCRIPT mode.");
			}
			else
			{
                // Records whether the schema was unblocked before this run, so only a block made
                // here is undone at the end. In dev mode no block is made, and the later unblock
                // finds no PRAC_UPG and does nothing.
                NeedUnblock = !IsBlockedDatabase();

                if (!IsDevMode)
                {
                    BlockDatabase(dbManager);
                }
                Logger.Log("Running DbUpgrade in UPGRADE mode.");
			}
			#endregion
			
			#region Init Products and create Analyzied SQL
			// Fresh instances receive the current settings and event wiring before analysis and
			// execution.
			InitProductsToUpgrade();

			Logger.Log("Analyzing database and gathering upgrade information - this may take several minutes. Please wait..", ErrorSeverityLevel.Info);
			OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
			{
				statementCount = 0, statementIndex = 0, 
				currentMessage = "Analyzing database and gathering upgrade information - this may take several minutes. Please wait.."
			});

			// AnalyzeUpgrade returns false only when a cancel was requested during its method
			// calls.
			if((!AnalyzeUpgrade(true)))
			{
				return false;
			}
			Logger.Log("Analysis complete and information gathered.", ErrorSeverityLevel.Info);

			Thread.Sleep(10);
			if (this.OnCancelUpgrade(this, null))
			{
				_stopUpgrade = false;
				SaveLog();
				return false;
			}

			OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
			{
				statementCount = 0, statementIndex = 0, 
				currentMessage = "Analysis complete and information gathered."
			});

            // The delayed scripts gathered by analysis are copied onto the main manager before any
            // step runs.
            _dbManager.DelayScripts = ListOfScripts.ToList();


            #endregion

            #region Start Upgrade of each Product/DB
            foreach (var productVersions in this.ProductsToUpgradeList)
			{	
				this._versionUpgradeList =  (from p in productVersions
				           select p).OrderBy(v => v.VersionNumber).ToList();

				int upgradesCount = 0;
				
				if (_versionUpgradeList == null) break;
				
				upgradesCount = _versionUpgradeList.Count();
				int upgradesIndex = 0;
				var executionResults = new List<object[]>();
				// A nonzero UpgradeVersion wins; otherwise the product's highest step is used. The
				// result is stored back into UpgradeVersion, so it stays set for later products
				// and later calls.
				this.UpgradeVersion = (this.UpgradeVersion.ToDecimal() > 0) ? this.UpgradeVersion : this.GetTopDatabaseVersion(productVersions.Key);

				foreach (var productVersion in _versionUpgradeList)
				{
					Thread.Sleep(10);
					if (_stopUpgrade)
					{
						_stopUpgrade = false;
						SaveLog();
						return false;
					}

					// Comparing by reference with the list's last element marks the final step.
					// ExecuteUpgrade receives this flag, and it triggers the char-semantics check.
					var lastVersion = _versionUpgradeList.Last() == productVersion;
					                                                                             
					// A step runs when the stored version is below its VersionNumber. In dev mode
					// the last step also runs when the two are equal, so an equal last step is
					// re-run in dev mode and skipped otherwise.
					if ((IsDevMode && lastVersion) ? productVersion.ProductDatabaseVersion.ToDecimal() <= productVersion.VersionNumber.ToDecimal() :
						productVersion.ProductDatabaseVersion < productVersion.VersionNumber)
					{
						// Once any step runs, the schema is no longer unblocked at the end, so a
						// partly upgraded schema stays blocked.
						NeedUnblock = false;
						

						Logger.Log(string.Format(Properties.Resource.Log_DBUpgradeUpgradeVersion, dbManager.DataSourceName, 
						                                                       productVersion.ProductDatabaseVersion.ToShortString(),
						                                                       productVersion.VersionNumber.ToShortString()), 
						                                    ErrorSeverityLevel.Info);

						productVersion.DbManager = dbManager;

						OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
						{
							statementCount = upgradesCount, statementIndex = upgradesIndex, 
							currentMessage = "Upgrading " + productVersions.Key
						});

						// The index is advanced in both branches, so statementIndex counts every
						// step visited, whether skipped or run.
						upgradesIndex++;
                        // A false result aborts the whole run. Unless the user stopped it, the
                        // failure is logged and both progress bars are reset; then the log is
                        // saved and false is returned without unblocking.
                        if(!productVersion.ExecuteUpgrade(executionResults, lastVersion))
                        {
                            if (!_stopUpgrade)
                            {
                                Logger.Log(string.Format(Properties.Resource.Log_DBUpgradeFailed, dbManager.DataSourceName, productVersion.VersionNumber.ToShortString()), ErrorSeverityLevel.Info);
                                this.OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
                                {
                                    statementCount = 0,
                                    statementIndex = 0,
                                    currentMessage = sMsg
                                });
                                this.OnUpgradeProgress(this, new UpgradeProgressEventArgs()
                                {
                                    statementCount = 0,
                                    statementIndex = 0
                                });
                            }
                            SaveLog();

                            return false;
                        }
                        else if (executionResults.Count(methodStatus => !(bool)methodStatus[1]) > 0)
                        {
                            Logger.Log(string.Format(Properties.Resource.Log_DBUpgradeFailed, dbManager.DataSourceName, productVersion.VersionNumber.ToShortString()), ErrorSeverityLevel.Info);
                        }
						else
						{
							Logger.Log(string.Format(Properties.Resource.Log_DBUpgradeSuccess, dbManager.DataSourceName, productVersion.VersionNumber.ToShortString()), ErrorSeverityLevel.Info);
						}
					}
					else 
					{
						upgradesIndex++;
					}

					if (lastVersion)
					{
						// Runs after the final step whether or not that step executed.
						productVersion.CheckToEnsureCharSemantic();
					}
				}

				this.OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
				{
					statementCount = upgradesCount,
                    statementIndex = upgradesIndex
				});

                // Each executionResults entry is read as [name, success]. For example, 10 entries
                // with 2 false log that 8 of 10 succeeded and then list the 2 failures.
                var count = executionResults.Count;
                var errored = executionResults.Where(methodStatus => !(bool)methodStatus[1]);
                var completed = count - errored.Count();
                sMsg = string.Format(Properties.Resource.log_successfull_method, completed, count);
				Logger.Log(sMsg, ErrorSeverityLevel.Error);

				if (errored.Count() > 0) 
				{
                    // bUpgRes is set once per product, so the returned value reflects the last
                    // product in the list.
                    bUpgRes = false; 

                    Logger.Log(string.Format(Properties.Resource.log_failed_methods, productVersions.Key, errored.Count()), ErrorSeverityLevel.Error);
					foreach (var methodStatus in errored)
					{
						Logger.Log(string.Format("{0} - {1}", methodStatus[0], methodStatus[1]), ErrorSeverityLevel.Error);
					}
				}
				else
				{
                    bUpgRes = true;
				}

				OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
					{
						statementCount = upgradesCount, statementIndex = upgradesIndex, 
						currentMessage = sMsg
						});
			}
            #endregion

            #region Complete Process
            sw.Stop();
            Logger.Log(Properties.Resource.log_time_elapsed + sw.Elapsed.ToString(), ErrorSeverityLevel.Error);

            // The database check runs only for non-interactive runs, when products exist and the
            // last product finished without failures. It checks against the entry assembly's
            // version.
            if (this.ProductsToUpgradeList.Count() > 0 && bUpgRes && !IsInteractive)
			{
				Version v = new Version(Assembly.GetEntryAssembly().GetName().Version.Major, Assembly.GetEntryAssembly().GetName().Version.Minor, Assembly.GetEntryAssembly().GetName().Version.Build, Assembly.GetEntryAssembly().GetName().Version.Revision);
				RunDatabaseCheck(v);
			}
			#endregion
			
			// The flag is cleared before unblocking so that LogOut does not unblock a second time.
			if (NeedUnblock)
			{
				NeedUnblock = false;
				UnblockDatabase(dbManager);
			}
			Logger.SaveLog();
			_stopUpgrade = false;
			
			return (bUpgRes);
		}
			
		/// <summary>
		/// Creates fresh step instances bound to a DBAnalyze manager with an EmptyLogger. For each
		/// step at or below the target version and not below the stored version, it invokes the
		/// step's own non-public, non-virtual, parameterless void instance methods in
		/// OrderAttribute order. Exceptions from these methods are swallowed, a cancel request
		/// after any method returns false, and the analysis manager's delayed scripts end up in
		/// ListOfScripts.
		/// </summary>
		private bool AnalyzeUpgrade(bool bNoTblSpaceCheck = false)
    {
      bool bAnalyzeRes = true;

			double maxSpaceRequired = 0;
      DBAnalyze dbAnalyze = new DBAnalyze();         
      dbAnalyze.DataSourceName = DataSource;
      dbAnalyze.Password = Password;
      dbAnalyze.UserName = UserName;
      dbAnalyze.TablespaceMap = DbManager.TablespaceMap;
			
			// Table sizes and the space maximum are gathered only when the flag is false;
			// UpgradeDatabase passes true.
			if (!bNoTblSpaceCheck)
			{
				dbAnalyze.GetTablesSize();
			}

			if (dbAnalyze.Connect())
			{
				var productsToAnalyze = Assembly.GetEntryAssembly().GetTypes()
					.Where(type => !string.IsNullOrEmpty(type.Namespace) && typeof(IVersionUpgrade).IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract)
					.Select(type => new { type, v = (IVersionUpgrade)Activator.CreateInstance(type) })
					.GroupBy(a => a.v.ProductName, a => a.v).OrderBy(product => product.Key).ToList();

				foreach (var productVersions in productsToAnalyze)
				{
					var upgradeVersion = (this.UpgradeVersion.ToDecimal() > 0) ? this.UpgradeVersion : this.GetTopDatabaseVersion(productVersions.Key);

					List<IVersionUpgrade> lstSorted =  (from p in productVersions
					                                      where p.VersionNumber <= upgradeVersion
					                                      orderby p.VersionNumber select p).ToList();
					// The stored version of the first product in ProductsToUpgradeList is the
					// starting point for every product analysed here.
					Version currentVersion = (Version)DatabaseVersions[0][1];
					foreach(IVersionUpgrade analyzedProduct in lstSorted.ToList())
					{
						analyzedProduct.DbManager = dbAnalyze;
						analyzedProduct.Logger = new EmptyLogger();

						// Steps older than the stored version are skipped, but a step equal to it
						// is still analysed.
						if (currentVersion > analyzedProduct.VersionNumber)
						{
							continue;
						}

						// Each selected method must carry OrderAttribute, because the sort reads
						// its Order.
						var methods = analyzedProduct.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
							.Select(m => new {m, orderAttribute = m.GetCustomAttributes(typeof(OrderAttribute), false).SingleOrDefault() as OrderAttribute})
							.Where(m => m.m.DeclaringType == analyzedProduct.GetType() && !m.m.IsVirtual && m.m.ReturnType == typeof(void) && !m.m.GetParameters().Any())
							.OrderBy(a => a.orderAttribute.Order).Select(m => m.m);
						foreach (MethodInfo method in methods)
						{
							try 
							{
                                method.Invoke(analyzedProduct, null);

                                if(this.OnCancelUpgrade(this, null))
                                {
                                   return false; 
                                }
							}
							catch (Exception ex)
							{

							}
						}

                        if (!bNoTblSpaceCheck)
                        {
                            var spaceRequired = dbAnalyze.GetMaxSpaceRequired();
                            maxSpaceRequired = (spaceRequired > maxSpaceRequired) ? spaceRequired : maxSpaceRequired;
                        }

						// Clears the gathered table list before the next step is analysed.
						dbAnalyze.ClearTableList ();
					}	
				}
			}

			// This runs even when Connect failed, so the list is replaced on every call.
			ListOfScripts = dbAnalyze.DelayScripts.ToList();


			return bAnalyzeRes;
		}
			
		/// <summary>
		/// Runs DbCheck against the main manager for the given version and returns its result. The
		/// progress messages before and after are flagged for a message box.
		/// </summary>
		private bool RunDatabaseCheck(Version VersionToCheck)
		{
  		var memDBCheck = new DbCheck(_dbManager, Logger);

			OnUpgradeProgressMain (this, new UpgradeProgressEventArgs ()
			                       {
				                          statementCount = 0, statementIndex = 0, 
				                          currentMessage = Properties.Resource.log_dbcheck_performing,
											messageBox = 1
			                       });
			var dbRes = memDBCheck.DatabaseCheck(VersionToCheck);
            var sRes = dbRes
                ? Properties.Resource.log_dbcheck_completed
                : Properties.Resource.log_dbcheck_completedwitherrors;
            OnUpgradeProgressMain(this, new UpgradeProgressEventArgs()
                                   {
                                      statementCount = 0, statementIndex = 0, 
                                      currentMessage = sRes ,
										messageBox = 1               
                                   });
            return dbRes;
        }
		
		/// <summary>
		/// Tells the application to stop upgrade
		/// </summary>
        public void StopUpgrade()
        {
            _stopUpgrade = true;
        }

        /// <summary>
        /// Shows the log window
        /// </summary>
        public void ShowLog()
        {
            try
            {
                Logger.ShowLog();
            }
            catch (Exception ex)
            {     
                this.OnUpgradeMessage(this, new UpgradeMessageEventArgs
                {
					Title = Properties.Resource.error,
                    Message = ex.Message,
                    MessageType = UpgradeMessageType.Error
                });
            }
            
        }

        /// <summary>
        /// Saves the log to a file
        /// </summary>
        public void SaveLog()
        {
            Logger.SaveLog();
        }

        #endregion


        #region Event Helpers

        /// <summary>
        /// Returns the handler's answer, such as the Retry decision in CheckUserPrivileges. It
        /// returns false without raising the event when no handler is attached or a stop was
        /// requested.
        /// </summary>
        private bool OnUpgradeMessage(object source, UpgradeMessageEventArgs args)
        {
            if (UpgradeMessage != null && !_stopUpgrade)
            {
                return UpgradeMessage(source, args);
            }
            return false;
        }

        private void OnUpgradeProgressMain(object sender, UpgradeProgressEventArgs args)
        {
			if (UpgradeProgressMain != null)
            {
				UpgradeProgressMain (sender, args);
            }
        }

		private void OnUpgradeProgress(object sender, UpgradeProgressEventArgs args)
		{
			if (UpgradeProgress != null)
			{
				UpgradeProgress (sender, args);
			}

		}

        /// <summary>
        /// Asks the host whether to cancel and stores the answer in _stopUpgrade, so later polls of
        /// the flag see it. A cancel pushes a 1-of-1 progress update and logs the cancellation.
        /// With no handler the flag is left as is and false is returned.
        /// </summary>
        private bool OnCancelUpgrade(object sender, EventArgs e)
        {
            if (CancelUpgrade != null)
            {
                _stopUpgrade = CancelUpgrade(sender, e);
                if (_stopUpgrade)
				{
					var args = new UpgradeProgressEventArgs();
					args.statementCount = 1;
					args.statementIndex = 1;
					OnUpgradeProgressMain(this, args);
					Logger.Log(Properties.Resource.log_upgrade_cancelled, ErrorSeverityLevel.Error);
				}
                return _stopUpgrade;
            }
            return false;
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Errors from the query propagate to the caller. An empty schema name is logged as severe,
        /// shown when interactive, and returned as the empty string.
        /// </summary>
        public string GetSchemaName()
		{
			/// returns the current schema name of the database being upgraded
			string schemaName = string.Empty;
			string getSchemaName = @"SELECT SYS_CONTEXT('USERENV','CURRENT_SCHEMA') FROM DUAL";
			
			try
			{
				schemaName = _dbManager.ExecuteQueryForResult(getSchemaName);
			}
			catch (Exception ex) 
			{
				throw;
			}
			if (!string.IsNullOrEmpty(schemaName))
			{
				Logger.Log(Properties.Resource.log_schema_name + schemaName, ErrorSeverityLevel.Error);
			}
			else
			{
				string message = Properties.Resource.error_message_schema_name;
				
				if (IsInteractive)
				{
					OnUpgradeMessage(this, new UpgradeMessageEventArgs (){Title = Properties.Resource.error, Message = message, MessageType = UpgradeMessageType.Error});
				}
				Logger.Log(message, ErrorSeverityLevel.Severe);
			}
			return schemaName;
		}

		/// <summary>
		/// Returns true when the user_role_privs query returns a username, meaning the DBA role is
		/// granted directly. Query errors propagate.
		/// </summary>
		public bool IsUserDba()
		{
			bool bReturnValue = false;
			string sqlText = string.Format(@"SELECT USERNAME FROM user_role_privs WHERE granted_role = 'DBA'");
			
			string userName = string.Empty;
			
			try
			{
				userName = _dbManager.ExecuteQueryForResult(sqlText);
			}
			catch (Exception ex) 
			{
				throw;
			}
			
			if (string.IsNullOrEmpty(userName))
			{
				bReturnValue = false;
				Logger.Log(string.Format(Properties.Resource.log_dba_role, _dbManager.UserName));
			} 
			else 
			{
				bReturnValue = true;
				Logger.Log(string.Format(Properties.Resource.log_no_dba_role, _dbManager.UserName));
			}
			return bReturnValue;
		}

		/// <summary>
		/// Reads RegVal3 from AXIUMOPT and prefixes one zero when it has fewer than 10 characters.
		/// Each of the first 10 digits d at position i maps to (d - (10 - i)) mod 10, with
		/// negatives lifted into 0..9. A digit 3 at position 0 gives 3 - 10 = -7, plus 10 is 3; the
		/// same digit at position 5 gives 3 - 5 = -2, plus 10 is 8. The resulting digit string is
		/// parsed as UInt64, and a non-digit character throws.
		/// </summary>
		private static UInt64 GetAndDecodeRegVal3(IDbManager dbManager)
		{
			// Get Reg Val3
			string sqlText = @"SELECT ""RegVal3"" FROM AXIUMOPT";
			string sRegVal3 = dbManager.ExecuteQueryForResult(sqlText);
			
			if (sRegVal3.Length < 10) 
			{
				sRegVal3 = "0" + sRegVal3;
			}

			string sVal = string.Empty;
			// Decode RegVal3
			for (int i = 0; i < 10 && i < sRegVal3.Length; i ++)
			{
				char cDigit = sRegVal3[i];
				long iDigit = ((Convert.ToInt64(cDigit.ToString())) -  (10-i))%10;
				if (iDigit < 0)
				{
					iDigit += 10;
				}
				
				cDigit = iDigit.ToString () [0];
				sVal += cDigit.ToString ();
			}
			return Convert.ToUInt64(sVal);
		}
		
		/// <summary>
		/// Determines if is a ce database.
		/// </summary>
		/// <returns><c>true</c>, if ce database, <c>false</c> otherwise.</returns>
		public bool IsCEDatabase()
		{
			return IsCEDatabase(_dbManager);
		}

		/// <summary>
		/// The same test on any manager; the version steps ask it through theirs.
		/// </summary>
		internal static bool IsCEDatabase(IDbManager dbManager)
		{
			// Returns true when bit 15 (value 32768) of the processed value is set.
			UInt64 uiValue = GetAndDecodeRegVal3 (dbManager);


			double exp = 15;
			UInt64 uiDieVal = (UInt64)Math.Pow(2, exp);
			
			if ((uiValue & uiDieVal) == 0)
			{
				return false;
			}
			
			return true;
		}
		
		public DataSet GetOracleVersion()
		{        
			string sqlText = @"SELECT VERSION FROM V$INSTANCE";
			return _dbManager.ExecuteQuery(sqlText);
		}
		
		public bool CheckOracleVersion (ref string errmsg)
		{
			//See AXIUM-8321 #Issue: ENH: (Dev) Check for Oracle 19 (and reject if not Oracle 19)
			try 
			{
				DataSet dsOracleVersion = GetOracleVersion ();
				if (dsOracleVersion.Tables.Count > 0 && dsOracleVersion.Tables [0].Rows.Count > 0) 
				{
					string sDBOracleVersion = dsOracleVersion.Tables [0].Rows [0]["Version"].ToString();
					if (int.Parse(sDBOracleVersion.Split('.')[0]) < 19)
					{
						errmsg = String.Format ("This version of axiUm requires Oracle Server 19.x but the database is on Oracle version {0}. Upgrade cannot be completed.", sDBOracleVersion);
						return false;
					}
					return true;
				} 
				else 
				{
					errmsg = String.Format ("Cannot retrieve the Oracle version. Cannot proceed.");
					return false;
				}
			} 
			catch (Exception ex) 
			{
				errmsg = String.Format ("Problem retrieving the Oracle version. Cannot proceed.");
				return false;
			}
		}

		
		/// <summary>
		/// Lists sessions on this user's schema, leaving out programs whose names match the two
		/// patterns. Single quotes in the user name are doubled before it goes into the SQL.
		/// </summary>
		public DataSet GetConnectedUsers()
		{
			string sqlText = String.Format (@"SELECT USERNAME,
                          SID,
                          OSUSER,
                          MACHINE,
                          PROGRAM,
                          TYPE
                        FROM v$session
                        WHERE UPPER(SCHEMANAME) = UPPER('{0}')
                          AND UPPER(PROGRAM) NOT LIKE UPPER('%ORACLE.EXE%')
                          AND UPPER(PROGRAM) NOT LIKE UPPER('%GalmeLix%')", UserName?.Replace("'", "''"));
			return _dbManager.ExecuteQuery(sqlText);
		}
		
		/// <summary>
		/// Counts sessions per user for every other schema except SYS and RDSADMIN, using the same
		/// program filter.
		/// </summary>
		public DataSet GetOtherConnectedUsers()
		{
			string sqlText = String.Format (@"SELECT USERNAME, COUNT(1) CNT
                        FROM v$session
                        WHERE 
                          UPPER(SCHEMANAME) <> ('SYS')
                          AND UPPER(SCHEMANAME) <> ('RDSADMIN')
                          AND UPPER(SCHEMANAME) <> UPPER('{0}')
                          AND UPPER(PROGRAM) NOT LIKE UPPER('%ORACLE.EXE%')
                          AND UPPER(PROGRAM) NOT LIKE UPPER('%GalmeLix%')
                          GROUP BY USERNAME ", UserName?.Replace("'", "''"));
			return _dbManager.ExecuteQuery(sqlText);
		}
		
		
		/// <summary>
		/// Lists permanent, online tablespaces visible to the user, leaving out the four default
		/// ones named.
		/// </summary>
		public DataSet GetTablespaces()
		{
			string sqlText = @"SELECT TABLESPACE_NAME
                           FROM USER_TABLESPACES
                           WHERE 1=1
                              AND TABLESPACE_NAME NOT IN ('SYSTEM', 'SYSAUX', 'USERS', 'TEMP')
                              AND STATUS = 'ONLINE'
                              AND CONTENTS = 'PERMANENT'";

			return _dbManager.ExecuteQuery (sqlText);
		}
		
		/// <summary>
		/// Runs the whole UpgradeDatabase flow with a new DBAnalyze manager as the target and
		/// returns that manager. Only DBScriptManager skips blocking, so this path goes through the
		/// blocking branch.
		/// </summary>
		public DBAnalyze AnalyzeDb()
		{
			DBAnalyze dbAnalyze = new DBAnalyze();
			dbAnalyze.UserName = UserName;
			dbAnalyze.DataSourceName = DataSource;
			dbAnalyze.Password = Password;
			UpgradeDatabase(dbAnalyze);
			return dbAnalyze;
		}
		
		
        public DataSet GetLocalOracleParameters()
        {
            return _dbManager.ExecuteQuery("SELECT \"Name\", \"Value\", \"Degree\" FROM ORAPARAM WHERE \"Inactive\" = 0");
        }
		
        /// <summary>
        /// The name is lowercased, its quotes are doubled, and it is compared with LOWER(NAME), so
        /// the lookup ignores case.
        /// </summary>
        public DataSet GetOracleParameter(object param)
        {
            return _dbManager.ExecuteQuery(string.Format("SELECT * FROM V$PARAMETER WHERE LOWER(NAME) = '{0}'", param.ToString().ToLower().Replace("'", "''")));
        }

		/// <summary>
		/// An empty or missing value gives false and an empty ID.
		/// </summary>
		public bool GetCustomerID(ref string customerID)
		{
			string value = _dbManager.ExecuteQueryForResult("SELECT \"Value\" from SYSOPTS where \"Name\"='axiUmCustomerID'");
			
			if (string.IsNullOrEmpty(value))
			{
				customerID = "";
				return false;
			}
			
			customerID = value;
			return true;
		}

		/// <summary>
		/// Updates the existing SYSOPTS row when the count finds one, and inserts a new row
		/// otherwise. Single quotes in the ID are doubled for the SQL literal.
		/// </summary>
		public void UpdateCustomerID(string customerID)
		{
            string safeCustomerID = customerID?.Replace("'", "''");
            if (Convert.ToInt32(DbManager.ExecuteQueryForResult("SELECT count(1) from SYSOPTS where \"Name\"='axiUmCustomerID'")) > 0)
			{
				_dbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Value\" = '" + safeCustomerID + "' where \"Name\"='axiUmCustomerID'");
			}
            else
			{
				_dbManager.ExecuteInsert("INSERT INTO SYSOPTS VALUES('axiUmCustomerID', '" + safeCustomerID + "', 0, 'axiUm Customer ID')");
			}
		}

        /// <summary>
        /// Disconnects and disposes the manager, then logs the exit and saves the log. It does not
        /// unblock the schema or release the lock; LogOut does those.
        /// </summary>
        public void Dispose()
        {
            _dbManager.Disconnect();
            _dbManager.Dispose();
            Logger.Log(Properties.Resource.log_exit_application, ErrorSeverityLevel.Error);
            Logger.SaveLog();
        }
        #endregion

    }
}
