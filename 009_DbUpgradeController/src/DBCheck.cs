/*
 * Checks a live Oracle schema against a versioned set of expected definitions and logs each
 * difference it finds. DatabaseCheck drives the run: CheckDatabaseVersion rejects versions below
 * 7.04 and has GetDatabaseObjects pick the axium_tables and axium_objects definitions for the
 * major and minor version. CheckTables, CheckObjects, CheckViews, CheckSequences, CheckTriggers
 * and CheckInidefs then each query the data dictionary or the INIDEF table. CheckTables first
 * rebuilds m_vstOO4Os and then m_vstIndexes from the dictionary, and CheckTable compares those
 * snapshots with the expected table layouts. Each check returns 0, 1 or 2, and the caller treats a
 * set 2 bit as failure.
 */
namespace DbUpgradeController
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DbUpgradeUtils;
    using DbUpgradeUtils.Collections;
    using DbUpgradeUtils.dbCheck202401;
    using DbUpgradeUtils.dbCheck704;
    using DbUpgradeUtils.dbCheck705;
    using DbUpgradeUtils.dbCheck706;
    using DbUpgradeUtils.dbCheck707;
    using DbUpgradeUtils.dbCheck708;
    using DbUpgradeUtils.dbCheck709;
    using DbUpgradeUtils.dbCheck710;
    using DbUpgradeUtils.dbCheck711;
    using DbUpgradeUtils.dbCheck712;
    using DbUpgradeUtils.dbCheck713;
    using DbUpgradeUtils.dbCheckShared;
    using DbUpgradeUtils.Interfaces;
    using Library;

    /// <summary>
    /// An instance carries state between calls. axium_tables and axium_objects stay null until
    /// GetDatabaseObjects matches a version, and every CheckTables call refills the two snapshot
    /// lists. Dispose calls Logger.SaveLog.
    /// </summary>
    public class DbCheck : IDbCheck, IDisposable
    {
        // DB version
        private const int DBVERSION704 = 70400;
        /// <summary>
        /// Versions are encoded as major * 10000 + minor * 100, so 7.05 is 70500 and 2024.01 is
        /// 20240100. GetDatabaseObjects compares against these exact values, so each supported
        /// version needs its own constant and its own branch.
        /// </summary>
        private const int DBVERSION705 = 70500;
        private const int DBVERSION706 = 70600;
        private const int DBVERSION707 = 70700;
        private const int DBVERSION708 = 70800;
        private const int DBVERSION709 = 70900;
        private const int DBVERSION710 = 71000;
        private const int DBVERSION711 = 71100;
        private const int DBVERSION712 = 71200;
        private const int DBVERSION713 = 71300;
        private const int DBVERSION202401 = 20240100;

        /// <summary>
        /// These are the bit values of the check results. Checks return 0, 1 or 2 written as
        /// literals, and DatabaseCheck fails only when the DBCHECK_ERROR bit is set in the ORed
        /// total.
        /// </summary>
        private const int DBCHECK_WARNING = 1;
        private const int DBCHECK_ERROR = 2;

        // Database data types - same as used by OraDynaset
        private const int SQLT_UNKNOWN = 0;
        /// <summary>
        /// InitTableAttributes assigns these codes to siType on each column it reads, and
        /// CheckTable compares them with the siType of the expected columns.
        /// </summary>
        private const int SQLT_CHR = 1;
        private const int SQLT_NUM = 2;
        private const int SQLT_LNG = 8;
        private const int SQLT_DAT = 12;
        private const int SQLT_LBI = 24;
        private const int SQLT_AFC = 96;
        private const int SQLT_CLOB = 112;
        private const int SQLT_BLOB = 113;
        /// <summary>
        /// SQLT_BFILEE is used only in CheckTable, where an expected column of this type is exempt
        /// from the type comparison.
        /// </summary>
        private const int SQLT_BFILEE = 114;

        /// <summary>
        /// Sets the size of the siColIdxId array of each index that InitIndexAttributes builds.
        /// IsAxiumObject also uses it as the prefix length for SYS_C_SNAP, which is ten characters
        /// long.
        /// </summary>
        private const int OO4O_MAXIDXCOLCOUNT = 10;
        public ILogger Logger { 
            get; 
            set;
        }

        public IDbManager dbManager { get; set; }

        /// <summary>
        /// Holds the expected table layouts for the selected version. GetDatabaseObjects sets it,
        /// and CheckTables, CheckTable, CheckTriggers and GetDatabaseTablesList read it.
        /// </summary>
        public axiumtables axium_tables { get; set; }
        
        /// <summary>
        /// Holds the expected views, sequences, triggers and inidef entries for the selected
        /// version, and GetDatabaseObjects sets it along with axium_tables.
        /// </summary>
        public axiumobjects axium_objects { get; set; }

        /// <summary>
        /// Holds the actual table layouts, one entry per table in user_tab_columns, as rebuilt by
        /// InitTableAttributes. CheckTable looks tables up here by name, ignoring case.
        /// </summary>
        public List<stHdrOO4Otbl> m_vstOO4Os { get; set; }

        /// <summary>
        /// Holds the actual indexes in table-name order, as rebuilt by InitIndexAttributes.
        /// CheckTable relies on that order to find all of a table's indexes as one contiguous run.
        /// </summary>
        public List<stHdrOO4Oindex> m_vstIndexes { get; set; }

        /// <summary>
        /// Lists tables, sequences and views that may be absent, or present, without being
        /// reported. IsAxiumOptionalObject compares names against this list ignoring case.
        /// </summary>
        private List<string> _optionalList = new List<string>()
        {
            "PTBALEXT",
            "ALERTD2",
            "ALERTP2",
            "ALERTP2H",
            "OBJLIST",
            "OBJLISTH",
            "PROLIST",
            "PROLISTH",
            "COMPLAIN",
            "DTXAPPID",
            "DTXOPT",
            "DTXPLAN",
            "DIAGNOSE",
            "IDTMP",
            "ALERTD2_AUTO_SEQ",
            "ALERTP2H_ALERTP2H_SEQ",
            "COMPLAIN_AUTO_SEQ",
            "DIAGNOSE_AUTO_SEQ",
            "GENTX_ID_SEQ",
            "GTXOPT_OPTION_SEQ",
            "GTXPLAN_ID_SEQ",
            "GTXPRO_GTXPRO_SEQ",
            "OBJLISTH_OBJLISTH_SEQ",
            "OBJLIST_OBJLIST_SEQ",
            "PROLISTH_PROLISTH_SEQ",
            "PROLIST_ID_SEQ",
            "PRODSCH_ID_SEQ",
            "PTCARE_COMPLAIN_VIEW",
            "HIT_EPR_O_LABO_SEQ",
            "HIT_EPR_O_RADI_SEQ",
            "HIT_CDS_VIEW",
        };

        /// <summary>
        /// Identifies one INIDEF row by its numeric id, key name and SQLT type code, the same three
        /// fields CheckInidefs reads from the expected inidef list.
        /// </summary>
        private class stOptInidefEntry
        {
            public long lId { get; set; }
            public string szName { get; set; }
            public short siType { get; set; }
        }

        /// <summary>
        /// Lists INIDEF rows that CheckInidefs neither warns about when present nor reports when
        /// missing. IsOptionalInidefs needs both the id and the key name to match, so a row with id
        /// 723 but a different key is not optional.
        /// </summary>
        private List<stOptInidefEntry> Optinidef = new List<stOptInidefEntry>()
        {
            new stOptInidefEntry() { lId = 723, szName = "DentalReceiver", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 724, szName = "DentalReceiverID", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 725, szName = "DentalSubmitter", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 726, szName = "DentalSubmitterID", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 727, szName = "MedicalReceiver", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 728, szName = "MedicalReceiverID", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 729, szName = "MedicalSubmitter", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 730, szName = "MedicalSubmitterID", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 917, szName = "eRxCertificationMode", siType = SQLT_UNKNOWN },
            new stOptInidefEntry() { lId = 918, szName = "eRxCertificationBrowserURL", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 919, szName = "eRxCertificationUploadURL", siType = SQLT_CHR },
            new stOptInidefEntry() { lId = 920, szName = "eRxCertificationDownloadURL", siType = SQLT_CHR },
        };

        /// <summary>
        /// Only stores the collaborators and creates empty snapshot lists. No query runs until a
        /// check or GetDatabaseObjects is called, and the axium definitions stay null until then.
        /// </summary>
        public DbCheck(IDbManager _dbMgr, ILogger _logger)
        {
            dbManager = _dbMgr;
            Logger = _logger;
            m_vstOO4Os = new List<stHdrOO4Otbl>();
            m_vstIndexes = new List<stHdrOO4Oindex>();
        }

        /// <summary>
        /// Runs every check in turn and logs each problem. Returns false when the version is below
        /// 7.04 or when any check reports an error; warnings alone are logged.
        /// </summary>
        public bool DatabaseCheck(DbUpgradeUtils.Version checkVersion)
        {
            string warnmsg = "";

            Logger.Log(" ");
            Logger.Log(string.Format("AXIUM DATABASE CHECK on v{0} - starting", checkVersion.ToTrimmedString()));
            Logger.Log(" ");

            // When the version is rejected or unsupported, nothing else runs and no completion
            // line is logged.
            if (CheckDatabaseVersion(checkVersion, warnmsg))
            {
                // CheckTables runs first and refreshes the table and index snapshots. The later
                // checks read only axium_objects, axium_tables and their own queries, so their
                // relative order changes only the order of the log.
                int checks = CheckTables(warnmsg);
                // The results are combined with bitwise OR on the values 0, 1 and 2, so the
                // combined result holds DBCHECK_ERROR when any check found an error.
                checks |= CheckObjects(warnmsg);
                checks |= CheckViews(warnmsg);
                checks |= CheckSequences(warnmsg);
                checks |= CheckTriggers(warnmsg);
                checks |= CheckInidefs(warnmsg);

                Logger.Log(" ");
                Logger.Log(string.Format("AXIUM DATABASE CHECK on v{0} - completed", checkVersion.ToTrimmedString()));
                Logger.Log(" ");

                // For example, tables returning 1 and views returning 2 give 3, and 3 & 2 is 2, so
                // the result is false. Warnings alone give 1, and 1 & 2 is 0, so the method
                // returns true.
                return (checks & DBCHECK_ERROR) == 0 ? true : false;
            }
            return false;
        }

        public bool CheckOracleParameters(string warnmsg)
        {
            return true;
        }

        /// <summary>
        /// Returns false below 7.04.00 after logging and showing a message box, so it needs a UI
        /// thread. Otherwise it loads the expected definitions; an unsupported version returns
        /// false.
        /// </summary>
        public bool CheckDatabaseVersion(IVersion checkVersion, string warnmsg)
        {
            // result is true when the check has failed, and the method returns its negation.
            bool result = false;

            // The patch level counts here. 7.03.99 gives 70399 and is rejected, while 7.04.00
            // gives 70400 and passes on to GetDatabaseObjects.
            if (checkVersion.Major * 10000 + checkVersion.Minor * 100 + checkVersion.Patch < DBVERSION704)
            {
                Logger.Log("ERROR: You need to upgrade your database to at least version 7.04.00 before you can use the application.", ErrorSeverityLevel.Error);
                MessageBox.Show("You need to upgrade your database to at least version 7.04.00 before you can use the application.", "dbCheck Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = true;
            }

            // This runs only when the version passed, so a rejected version never replaces the
            // current definitions.
            if (!result)
                result = !GetDatabaseObjects(checkVersion);

            return !result;
        }

        public bool GetDatabaseObjects(IVersion checkVersion)
        {
            bool result = true;
            // The patch is left out, so every patch release of a minor version maps to the same
            // definitions. 7.13.02 gives 71300 and selects the 7.13 classes, and 2024.01.05 gives
            // 20240100.
            long version = checkVersion.Major * 10000 + checkVersion.Minor * 100;

            if (version == DBVERSION704)
            {
                // BASE VERSION 7.04.00
                axium_tables = new axium704tables();
                axium_objects = new axium704objects();
            }
            else if (version == DBVERSION705)
            {
                // BASE VERSION 7.05.00
                axium_tables = new axium705tables();
                axium_objects = new axium705objects();
            }
            else if (version == DBVERSION706)
            {
                // BASE VERSION 7.06.00
                axium_tables = new axium706tables();
                axium_objects = new axium706objects();
            }
            else if (version == DBVERSION707)
            {
                // BASE VERSION 7.07.00
                axium_tables = new axium707tables();
                axium_objects = new axium707objects();
            }
            else if (version == DBVERSION708)
            {
                // BASE VERSION 7.08.00
                axium_tables = new axium708tables();
                axium_objects = new dorbetix708objects();
            }
            else if (version == DBVERSION709)
            {
                // BASE VERSION 7.09.00
                axium_tables = new axium709tables();
                axium_objects = new axium709objects();
            }
            else if (version == DBVERSION710)
            {
                // BASE VERSION 7.10.00
                axium_tables = new axium710tables();
                axium_objects = new axium710objects();
            }
            else if (version == DBVERSION711)
            {
                // BASE VERSION 7.11.00
                axium_tables = new axium711tables();
                axium_objects = new axium711objects();
            }
            else if (version == DBVERSION712)
            {
                // BASE VERSION 7.12.00
                axium_tables = new axium712tables();
                axium_objects = new axium712objects();
            }
			else if (version == DBVERSION713)
            {
                // BASE VERSION 7.13.00
                axium_tables = new axium713tables();
                axium_objects = new axium713objects();
            }
            else if (version == DBVERSION202401)
            {
                // BASE VERSION 2024.01.00
                axium_tables = new axium202401tables();
                axium_objects = new dorbetix202401objects();
            }
            else
            {
                // An unmatched version returns false and leaves axium_tables and axium_objects as
                // they were, which is null on a fresh instance.
                result = false;
            }

            return result;
        }

        public DbUpgradeUtils.Version GetCurrentProgramVersion()
        {
            // Uses the version of the running program, not the version of the database. The four
            // System.Version parts are passed on in Major, Minor, Build, Revision order.
            System.Version programVersion = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            return new DbUpgradeUtils.Version(programVersion.Major, programVersion.Minor, programVersion.Build, programVersion.Revision);
        }

        public HashSet<string> GetDatabaseTablesList()
        {
            // Replaces axium_tables and axium_objects with the definitions for the program's
            // version and ignores the boolean result. Calling this between checks therefore
            // changes what later checks compare against.
            GetDatabaseObjects(GetCurrentProgramVersion());
            HashSet<string> tableList = new HashSet<string>();

            // The core list and the other list go into one set. Names are upper-cased first, so
            // names that differ only by case collapse into one entry.
            foreach (var item in axium_tables.GetAxiumTables())
            {
                tableList.Add(item.szTableName.ToUpper());
            }

            foreach (var item in axium_tables.GetOtherTables())
            {
                tableList.Add(item.szTableName.ToUpper());
            }

            return tableList;
        }

        public HashSet<string> GetDatabaseTriggersList()
        {
            GetDatabaseObjects(GetCurrentProgramVersion());
            HashSet<string> trigList = new HashSet<string>();

            // Names are upper-cased so that duplicates differing only by case collapse. Only the
            // trigger list of axium_objects is read.
            foreach (var item in axium_objects.GetTriggerList())
            {
                trigList.Add(item.ToUpper());
            }

            return trigList;
        }

        public int CheckTables(string warnmsg)
        {
            int Result = 0;

            // InitIndexAttributes resolves each index column against the m_vstOO4Os entries that
            // InitTableAttributes builds, so this order must hold.
            this.InitTableAttributes();
            this.InitIndexAttributes();

            Logger.Log("*** Checking Oracle Tables");

            // Both counts come from the expected definitions, not from the database.
            int tablecount = this.GetNumberTablesInAxium();
            int othercount = this.GetNumberTablesInAxium(true);
            // tabcheck flags each expected table that was found. Slots 0 to tablecount-1 are core
            // tables and the rest are other tables, so with 3 core and 2 other tables, other table
            // 1 lives in slot 4.
            int[] tabcheck = new int[tablecount + othercount];
            int otheroffset = tablecount;

            for (int i = 0; i < tablecount + othercount; i++)
                tabcheck[i] = 0;

            // Archive tables are left out. Because _ is a LIKE wildcard, the pattern excludes any
            // name of four or more characters ending in ARC. It is the same filter
            // InitTableAttributes applies, so this table list and the snapshot agree.
            DataSet dsTables = dbManager.ExecuteQuery("SELECT TABLE_NAME FROM USER_TABLES WHERE TABLE_NAME NOT LIKE '%_ARC' ORDER BY TABLE_NAME");
            if (dsTables.Tables.Count > 0)
            {
                foreach (DataRow row in dsTables.Tables[0].Rows)
                {
                    string tableName = row[0].ToString();

                    // Tables with excluded prefixes and system-generated names are skipped, and
                    // their expected slot, if any, stays unmarked.
                    if (this.IsAxiumTable(tableName) && this.IsAxiumObject(tableName))
                    {
                        int idx;
                        // A table is looked up in the core list first, and in the other list only
                        // when that fails. CheckTable logs column and index differences as it goes
                        // and returns the table's position in the list it matched. A database
                        // table in neither list is ignored.
                        if ((idx = this.CheckTable(tableName, ref Result)) != -1)
                            tabcheck[idx] = 1;
                        else if ((idx = this.CheckTable(tableName, ref Result, true)) != -1)
                            tabcheck[idx + otheroffset] = 1;
                    }
                }
            }

            // Each expected table whose slot is still 0 is reported missing, unless its name is in
            // the optional list.
            for (int i = 0; i < tablecount + othercount; i++)
            {
                if (tabcheck[i] == 0)
                {
                    // Skip if is an optional object so not required
                    List<stHdrOO4Odb> tables = i < otheroffset ? axium_tables.GetAxiumTables() : axium_tables.GetOtherTables();
                    // Converts the flat slot back to a list position: slot 4 with otheroffset 3 is
                    // other table 1.
                    int index = i < otheroffset ? i : i - otheroffset;
                    if (IsAxiumOptionalObject(tables[index].szTableName))
                        continue;

                    Logger.Log(String.Format("{0} - Table missing in database.", tables[index].szTableName), ErrorSeverityLevel.Error);
                    Result = 2;
                }
            }

            return Result;
        }


        public int CheckObjects(string warnmsg)
        {
            int Result = 0;

            Logger.Log("*** Checking Oracle Objects");

            // Runs two passes over the same query. The first tries to recompile every invalid
            // object, and the second re-reads the list and reports whatever is still invalid.
            for (int i = 0; i < 2; i++)
            {
                // Only functions, package bodies, procedures, triggers and views with status
                // INVALID are returned. The dictionary is queried afresh on each pass, so objects
                // that compiled in pass 0 drop out of pass 1.
                DataSet dsObjects = dbManager.ExecuteQuery(@"SELECT object_name, object_type FROM user_objects  
                        WHERE status = 'INVALID' AND object_type IN ('FUNCTION', 'PACKAGE BODY', 'PROCEDURE', 'TRIGGER', 'VIEW')");

                if (dsObjects.Tables.Count > 0)
                {
                    foreach (DataRow row in dsObjects.Tables[0].Rows)
                    {
                        string objectName = row["object_name"].ToString();
                        string objectType = row["object_type"].ToString();

                        if (i == 0)
                        {
                            try
                            {
                                string sql = "ALTER ";
                                // A package body is recompiled with ALTER PACKAGE, as in ALTER
                                // PACKAGE "PKG" compile. Other types use their type name directly,
                                // as in ALTER VIEW "V1" compile. The double quotes keep the exact
                                // case of the stored name.
                                if (string.Compare(objectType, "PACKAGE BODY", true) == 0)
                                    sql += "PACKAGE";
                                else
                                    sql += objectType;
                                sql += " \"";
                                sql += objectName;
                                sql += "\" compile";
                                dbManager.ExecuteNonQuery(sql);
                            }
                            catch (Exception)
                            {
                                // A failed compile is ignored and the loop moves on to the next
                                // object. The second pass reports the object if it is still
                                // invalid.
                                continue;
                            }
                        }
                        else
                        {
                            // Only the second pass logs, and any object that is still invalid
                            // makes the result 2.
                            Logger.Log(String.Format("{0} {1} is invalid.", objectType, objectName), ErrorSeverityLevel.Error);
                            Result = 2;
                        }
                    }
                }
            }
            return Result;
        }

        public int CheckViews(string warnmsg)
        {
            int Result = 0;

            Logger.Log("*** Checking Views");

            // viewCheck flags, by position in GetViewList, each expected view seen in the
            // database.
            int viewCount = axium_objects.GetViewList().Count;
            int[] viewCheck = new int[viewCount];

            for (int i = 0; i < viewCount; i++)
                viewCheck[i] = 0;

            DataSet dsViews = dbManager.ExecuteQuery("SELECT view_name FROM user_views ORDER BY view_name");

            if (dsViews.Tables.Count > 0)
            {
                foreach (DataRow row in dsViews.Tables[0].Rows)
                {
                    string viewName = row["view_name"].ToString();
                    int found = 0;

                    // found ends as the position of the matching view, or equals viewCount when no
                    // expected view matches. With expected views A, B, C and a database holding B
                    // and X, B marks slot 1 and X ends with found 3.
                    foreach (string item in axium_objects.GetViewList())
                    {
                        if (string.Compare(item, viewName, true) == 0)
                        {
                            viewCheck[found] = 1;
                            break;
                        }
                        found++;
                    }

                    if (found >= viewCount)
                    {
                        // An unexpected view only produces a warning, and system-generated and
                        // optional names are skipped.
                        if (IsAxiumObject(viewName) && !IsAxiumOptionalObject(viewName))
                        {
                            Logger.Log(String.Format("{0} - View is non standard.", viewName), ErrorSeverityLevel.Warning);
                            Result = 1;
                        }
                    }
                }
            }

            // Any expected view that was never marked is missing and sets the result to 2. In the
            // example above, A and C would be reported.
            for (int i = 0; i < viewCount; i++)
            {
                if (viewCheck[i] == 0)
                {
                    Logger.Log(String.Format("{0} - View missing in database.", axium_objects.GetViewList()[i]), ErrorSeverityLevel.Error);
                    Result = 2;
                }
            }

            return Result;
        }


        public int CheckSequences(string warnmsg)
        {
            int Result = 0;

            Logger.Log("*** Checking Sequences");

            // Follows the same scheme as CheckViews: seqCheck flags expected sequences by list
            // position, unknown sequences produce warnings and unmarked expected sequences are
            // errors.
            int seqCount = axium_objects.GetSequenceList().Count;
            int[] seqCheck = new int[seqCount];

            for (int i = 0; i < seqCount; i++)
                seqCheck[i] = 0;

            DataSet dsSequences = dbManager.ExecuteQuery("SELECT sequence_name FROM user_sequences ORDER BY sequence_name");

            if (dsSequences.Tables.Count > 0)
            {
                foreach (DataRow row in dsSequences.Tables[0].Rows)
                {
                    string seqName = row["sequence_name"].ToString();
                    int found = 0;

                    foreach (string item in axium_objects.GetSequenceList())
                    {
                        if (string.Compare(item, seqName, true) == 0)
                        {
                            seqCheck[found] = 1;
                            break;
                        }
                        found++;

                    }

                    // No expected sequence matched. Names with system prefixes such as ISEQ$$_ are
                    // skipped, and so are optional sequences.
                    if (found >= seqCount)
                    {
                        if (IsAxiumObject(seqName) && !IsAxiumOptionalObject(seqName))
                        {
                            Logger.Log(String.Format("{0} - Sequence is non standard.", seqName), ErrorSeverityLevel.Warning);
                            Result = 1;
                        }
                    }
                }
            }

            for (int i = 0; i < seqCount; i++)
            {
                if (seqCheck[i] == 0)
                {
                    Logger.Log(String.Format("{0} - Sequence missing in database.", axium_objects.GetSequenceList()[i]), ErrorSeverityLevel.Error);
                    Result = 2;
                }
            }

            return Result;
        }


        public int CheckTriggers(string warnmsg)
        {
            int Result = 0;

            Logger.Log("*** Checking Triggers");

            // Uses the same position-flag scheme as views and sequences, but an unknown trigger is
            // considered only when it belongs to a known table.
            int trigCount = axium_objects.GetTriggerList().Count;
            int[] trigCheck = new int[trigCount];

            for (int i = 0; i < trigCount; i++)
                trigCheck[i] = 0;

            DataSet dsTriggers = dbManager.ExecuteQuery("SELECT trigger_name, table_name FROM user_triggers ORDER BY trigger_name");

            if (dsTriggers.Tables.Count > 0)
            {
                foreach (DataRow row in dsTriggers.Tables[0].Rows)
                {
                    string trigName = row["trigger_name"].ToString();
                    // A null table_name becomes an empty string through ToString.
                    // IsAxiumOptionalObject treats an empty name as optional, so such a trigger is
                    // never reported as non standard.
                    string tabName = row["table_name"].ToString();
                    int found = 0;

                    foreach (string item in axium_objects.GetTriggerList())
                    {
                        if (string.Compare(item, trigName, true) == 0)
                        {
                            trigCheck[found] = 1;
                            break;
                        }
                        found++;
                    }

                    if (found >= trigCount)
                    {
                        // We should only consider triggers which are for tables that we consider as Axium or Other table
                        bool isAxiumTableTrigger = false;
                        DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl pstOO4O = null;
                        // Triggers on optional tables are ignored; otherwise the table must be in
                        // the core or the other list of axium_tables. pstOO4O only receives the
                        // expected layout and is not read afterwards.
                        if (IsAxiumOptionalObject(tabName))
                            isAxiumTableTrigger = false;
                        else if (GetTableAttributesInAxium(tabName, ref pstOO4O) != -1)
                            isAxiumTableTrigger = true;
                        else if (GetTableAttributesInAxium(tabName, ref pstOO4O, true) != -1)
                            isAxiumTableTrigger = true;

                        if (isAxiumTableTrigger)
                        {
                            // Even on a known table, triggers with the AUTOMSG_ prefix and
                            // triggers with system-generated names are not reported.
                            if (IsAxiumTrigger(trigName) && IsAxiumObject(trigName))
                            {
                                Logger.Log(String.Format("{0} - Trigger is non standard.", trigName), ErrorSeverityLevel.Warning);
                                Result = 1;
                            }
                        }
                    }
                }
            }

            // Each expected trigger that was never marked is an error, whatever table it belongs
            // to.
            for (int i = 0; i < trigCount; i++)
            {
                if (trigCheck[i] == 0)
                {
                    Logger.Log(String.Format("{0} - Trigger missing in database.", axium_objects.GetTriggerList()[i]), ErrorSeverityLevel.Error);
                    Result = 2;
                }
            }

            return Result;
        }


        public int CheckInidefs(string warnmsg)
        {
            int Result = 0;

            Logger.Log("*** Checking Inidef Entries");

            // indefCheck flags expected entries by their position in GetInidefList.
            int indefCount = axium_objects.GetInidefList().Count;
            int[] indefCheck = new int[indefCount];

            for (int i = 0; i < indefCount; i++)
                indefCheck[i] = 0;

            // The column names are quoted, so they must exist in the INIDEF table with exactly
            // this case.
            DataSet dsInidef = dbManager.ExecuteQuery("SELECT \"Inidef\", \"Key\", \"Type\" FROM INIDEF ORDER BY \"Inidef\"");

            if (dsInidef.Tables.Count > 0)
            {
                foreach (DataRow row in dsInidef.Tables[0].Rows)
                {
                    long id = TELLELINConvert.ToLong(row["Inidef"]);
                    string name = row["Key"].ToString();
                    short type = (short)TELLELINConvert.ToLong(row["Type"]);
                    int found = 0;

                    // Entries are matched by numeric id only. The key name and type are then
                    // compared to classify the row.
                    foreach (var item in axium_objects.GetInidefList())
                    {
                        if (item.lId == id)
                        {
                            // The entry counts as present even when its key or type differs, so a
                            // mismatch is logged once as a mismatch and not again as missing.
                            indefCheck[found] = 1;
                            // Key names are compared ignoring case, and types exactly. A row (5,
                            // foo, 2) against the expected (5, Foo, 1) passes the name test and is
                            // reported as a data type mismatch.
                            if (string.Compare(item.szName, name, true) == 0 && item.siType == type)
                                break;

                            String Msg;
                            Msg = String.Format("\"{0}\" ({1}) - Inidef mismatch", item.szName, item.lId);

                            // A difference in key name takes precedence in the message, even when
                            // the type differs as well.
                            if (string.Compare(item.szName, name, true) != 0)
                            {
                                Msg += " in Key Name: ";
                                Msg += "\"";
                                Msg += name;
                                Msg += "\" in database.";
                            }
                            else
                            {
                                Msg += " in Data Type.";
                            }
                            Logger.Log(Msg, ErrorSeverityLevel.Error);
                            Result = 2;
                            break;
                        }
                        found++;
                    }

                    // found equals indefCount only when no expected entry has this id, because a
                    // mismatch breaks out earlier with found below indefCount.
                    if (found >= indefCount)
                    {
                        // Unknown ids above 10000 are never reported. Ids at or below 10000
                        // produce a warning unless they are listed in Optinidef.
                        if (id <= 10000)
                        {
                            if (!IsOptionalInidefs(id, name))
                            {
                                Logger.Log(String.Format("\"{0}\" ({1}) - Inidef entry not expected.", name, id), ErrorSeverityLevel.Warning);
                                Result = 1;
                            }
                        }
                    }
                }
            }

            // Expected entries that were never seen are errors, unless their id and key pair is
            // optional.
            for (int i = 0; i < indefCount; i++)
            {
                if (indefCheck[i] == 0)
                {
                    if (!IsOptionalInidefs(axium_objects.GetInidefList()[i].lId, axium_objects.GetInidefList()[i].szName))
                    {
                        Logger.Log(String.Format("\"{0}\" ({1}) - Inidef entry missing in database.", axium_objects.GetInidefList()[i].szName, axium_objects.GetInidefList()[i].lId), ErrorSeverityLevel.Error);
                        Result = 2;
                    }
                }
            }

            return Result;
        }

        public bool IsUnicode()
        {
            string result = null;

            // Reads the database character set from sys.props$. When no row comes back, result
            // stays null.
            DataSet ds = dbManager.ExecuteQuery("SELECT value$ FROM sys.props$ WHERE name = 'NLS_CHARACTERSET'");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                result = ds.Tables[0].Rows[0][0].ToString();

            // Only the exact, case-sensitive value AL32UTF8 counts, so any other character set, or
            // no row at all, returns false.
            return (result == "AL32UTF8") ? true : false;
        }

        /// <summary>
        /// Returns true only when some Optinidef entry has the same id and, ignoring case, the same
        /// key name.
        /// </summary>
        public bool IsOptionalInidefs(long lId, string Name)
        {
            foreach (var item in Optinidef)
            {
                if (item.lId == lId && string.Compare(item.szName, Name, true) == 0)
                    return true;
            }
            return false;
        }

        public bool IsAxiumTable(string TableName)
        {
            // Each prefix is compared on at most as many characters as the name has, which keeps
            // Substring in range. A name shorter than a prefix, such as EVT, is compared whole and
            // so is not excluded. SMP_FIRM_DATA yields SMP_ and returns false, and an empty name
            // returns true.
            int length = TableName.Length;
            if (string.Compare(TableName.Substring(0, length >= 4 ? 4 : length), "EVT_", true) != 0 && // EVT_HOLIDAYS
                string.Compare(TableName.Substring(0, length >= 4 ? 4 : length), "SMP_", true) != 0 && // SMS SMP_FIRM_DATA etc
                string.Compare(TableName.Substring(0, length >= 8 ? 8 : length), "SMHOST_S", true) != 0 && // SMS SMHOST_SMQ
                string.Compare(TableName.Substring(0, length >= 7 ? 7 : length), "SMRUN_S", true) != 0 && // SMS SMRUN_SM
                string.Compare(TableName.Substring(0, length >= 8 ? 8 : length), "SMCLIQUE", true) != 0) // SMS SMCLIQUES
            {
                return true;
            }
            return false;
        }

        public bool IsAxiumOptionalObject(string ObjectName)
        {
            // An empty name counts as optional, and CheckTriggers relies on this for triggers
            // whose table_name is null.
            if (ObjectName.Length == 0)
                return true;

            foreach (string item in _optionalList)
            {
                if (string.Compare(ObjectName, item, true) == 0)
                    return true;
            }
            return false;
        }


        public bool IsAxiumTrigger(string TrigName)
        {
            // Uses the same bounded-prefix comparison as IsAxiumTable: AUTOMSG_X returns false,
            // and any shorter or different name returns true.
            int length = TrigName.Length;

            // Exclude Automation triggers - AUTOMSG_*
            if (string.Compare(TrigName.Substring(0, length >= 8 ? 8 : length), "AUTOMSG_", true) != 0)
                return true;

            return false;
        }

        public bool IsAxiumObject(string ObjectName)
        {
            // Returns false for names starting with ISEQ$$_, SYS_IL or SYS_C_SNAP, compared
            // ignoring case on at most the length of the name. Any other name counts as an object
            // to check.
            int length = ObjectName.Length;

            // Exclude system generated objects
            if (string.Compare(ObjectName.Substring(0, length >= 7 ? 7 : length), "ISEQ$$_", true) != 0 &&
                string.Compare(ObjectName.Substring(0, length >= 6 ? 6 : length), "SYS_IL", true) != 0 &&
                string.Compare(ObjectName.Substring(0, length >= OO4O_MAXIDXCOLCOUNT ? OO4O_MAXIDXCOLCOUNT : length), "SYS_C_SNAP", true) != 0) // SYS_C_SNAP$_MV_2 materialized view index created by INFO$.SNAPPROCCOMPACTALERT2
                return true;

            return false;
        }

        public void InitTableAttributes()
        {
            // The snapshot is rebuilt from scratch on each call, so repeated runs don't accumulate
            // entries.
            m_vstOO4Os.Clear();

            // Rows arrive sorted by table and column id. That lets the loop build one table at a
            // time and keeps each table's columns in column-id order.
            DataSet dsTableAttr = dbManager.ExecuteQuery("SELECT table_name, column_id, column_name, data_type, data_length, data_precision, char_length \r\n" +
                  "                  FROM user_tab_columns where table_name not like '%_ARC' \r\n" +
                  "                  order by table_name, column_id");

            if (dsTableAttr.Tables.Count > 0)
            {
                stHdrOO4Otbl pstOO4Op = null;
                string tabName = string.Empty;
                string lastTabName = string.Empty;
                long lRecSize = 0;
                long lBufSize = 0;

                foreach (DataRow row in dsTableAttr.Tables[0].Rows)
                {
                    tabName = row["table_name"].ToString();
                    // A table name that differs, ignoring case, from the previous row's starts a
                    // new entry.
                    if (string.Compare(tabName, lastTabName, true) != 0)
                    {
                        // Before the next table starts, the finished one receives its accumulated
                        // record and buffer sizes and is added. Nothing is added on the first row.
                        if (pstOO4Op != null)
                        {
                            pstOO4Op.lRecSize = lRecSize;
                            pstOO4Op.lBufSize = lBufSize;
                            m_vstOO4Os.Add(pstOO4Op);
                        }
                        pstOO4Op = new stHdrOO4Otbl();
                        pstOO4Op.szTableName = tabName;
                        pstOO4Op.siNumCol = 0;
                        pstOO4Op.lRecSize = 0;
                        pstOO4Op.lBufSize = 0;
                        pstOO4Op.pColumn = new List<stHdrOO4Ocol>();
                        lastTabName = tabName;
                        lRecSize = 0;
                        lBufSize = 0;
                    }
                    string dataType = row["data_type"].ToString();
                    long lId = TELLELINConvert.ToLong(row["column_id"]);
                    string fldName = row["column_name"].ToString();
                    long lMaxLen = TELLELINConvert.ToLong(row["data_length"]);
                    long lCharLen = TELLELINConvert.ToLong(row["char_length"]);
                    long lPrec = TELLELINConvert.ToLong(row["data_precision"]);

                    stHdrOO4Ocol pstOO4Ocol = new stHdrOO4Ocol();

                    pstOO4Ocol.siColId = (short)lId;
                    pstOO4Ocol.szName = fldName;

                    // Maps the dictionary type to a SQLT code, a length and a precision, and
                    // CheckTable compares these with the expected columns. Changing a mapping here
                    // changes which columns get reported as mismatched.
                    if (string.Compare(dataType, "CHAR", true) == 0)
                    {
                        pstOO4Ocol.siType = SQLT_AFC;
                        // Character types use the length in characters plus one, so CHAR(10) gives
                        // lMaxLen 11 and lPrec 10.
                        pstOO4Ocol.lMaxLen = lCharLen + 1;
                        pstOO4Ocol.lPrec = lCharLen;
                    }
                    else if (string.Compare(dataType, "VARCHAR2", true) == 0)
                    {
                        pstOO4Ocol.siType = SQLT_CHR;
                        pstOO4Ocol.lMaxLen = lCharLen + 1;
                        pstOO4Ocol.lPrec = lCharLen;
                    }
                    else if (string.Compare(dataType, "NUMBER", true) == 0)
                    {
                        // Numbers always take 8 bytes and keep data_precision as lPrec.
                        pstOO4Ocol.siType = SQLT_NUM;
                        pstOO4Ocol.lMaxLen = 8;
                        pstOO4Ocol.lPrec = lPrec;
                    }
                    else if (string.Compare(dataType, "DATE", true) == 0)
                    {
                        pstOO4Ocol.siType = SQLT_DAT;
                        pstOO4Ocol.lMaxLen = 8;
                        pstOO4Ocol.lPrec = 1;
                    }
                    else if (string.Compare(dataType, "LONG", true) == 0)
                    {
                        pstOO4Ocol.siType = SQLT_LNG;
                        pstOO4Ocol.lMaxLen = 484; // Seems to be the current size by default for LONG type
                        pstOO4Ocol.lPrec = 1;
                    }
                    else if (string.Compare(dataType, "LONG RAW", true) == 0)
                    {
                        // LONG RAW, BLOB and CLOB take the same fixed length of 484 as LONG.
                        pstOO4Ocol.siType = SQLT_LBI;
                        pstOO4Ocol.lMaxLen = 484;
                        pstOO4Ocol.lPrec = 1;
                    }
                    else if (string.Compare(dataType, "BLOB", true) == 0)
                    {
                        pstOO4Ocol.siType = SQLT_BLOB;
                        pstOO4Ocol.lMaxLen = 484;
                        pstOO4Ocol.lPrec = 1;
                    }
                    else if (string.Compare(dataType, "CLOB", true) == 0)
                    {
                        pstOO4Ocol.siType = SQLT_CLOB;
                        pstOO4Ocol.lMaxLen = 484;
                        pstOO4Ocol.lPrec = 1;
                    }
                    else
                    {
                        // Any unlisted type keeps SQLT_UNKNOWN and uses data_length, so a column
                        // with data_length 16 gives lMaxLen 17 and lPrec 16.
                        pstOO4Ocol.siType = SQLT_UNKNOWN;
                        pstOO4Ocol.lMaxLen = lMaxLen + 1;
                        pstOO4Ocol.lPrec = lMaxLen;
                    }

                    // Each column after the first begins two past the end of the previous one, and
                    // its end is its start plus lMaxLen. If column 1 ends at 11, column 2 begins
                    // at 13.
                    if (pstOO4Op.siNumCol > 0)
                        pstOO4Ocol.lBegPos = pstOO4Op.pColumn[pstOO4Op.siNumCol - 1].lEndPos + 2;

                    pstOO4Ocol.lEndPos = pstOO4Ocol.lBegPos + pstOO4Ocol.lMaxLen;

                    // lRecSize is the plain sum of lMaxLen plus 2 for each column.
                    lRecSize += pstOO4Ocol.lMaxLen;

                    // lBufSize pads each non-character column to a multiple of 8 before it, pads
                    // every column to a multiple of 4 after it, and then adds 2. For VARCHAR2(10)
                    // then NUMBER: 0 + 11 = 11, padded to 12, plus 2 is 14. The NUMBER pads 14 to
                    // 16, adds 8 for 24 and 2 for 26. lRecSize over the same columns is 13 + 10 =
                    // 23.
                    if (pstOO4Ocol.siType != SQLT_CHR && pstOO4Ocol.siType != SQLT_AFC)
                    {
                        while ((long)(lBufSize % 8) != 0)
                            lBufSize++;
                    }

                    lBufSize += pstOO4Ocol.lMaxLen;

                    lRecSize += 2;

                    while ((long)(lBufSize % 4) != 0)
                        lBufSize++;

                    lBufSize += 2;

                    pstOO4Op.pColumn.Add(pstOO4Ocol);

                    pstOO4Op.siNumCol++;

                }

                // The last table is not followed by a name change, so it is flushed here. An empty
                // result leaves the list empty.
                if (pstOO4Op != null && pstOO4Op.szTableName.Length > 0)
                {
                    pstOO4Op.lRecSize = lRecSize;
                    pstOO4Op.lBufSize = lBufSize;

                    m_vstOO4Os.Add(pstOO4Op);
                }
            }
        }


        public void InitIndexAttributes()
        {

            // Rebuilt on every call. It reads m_vstOO4Os, so InitTableAttributes must already have
            // run for the same schema.
            m_vstIndexes.Clear();
            // The (+) outer join keeps an index row even when it has no match in user_ind_columns.
            // Sorting by table, index and position groups each index's columns together and in key
            // order.
            DataSet dsIndexAttr = dbManager.ExecuteQuery(
                        "SELECT distinct i.table_name, i.index_name, i.uniqueness, c.column_name, c.column_position \r\n" +
                     "                     FROM user_indexes i, user_ind_columns c WHERE i.table_name = c.table_name(+) and i.index_name = c.index_name(+) \r\n" +
                     "                     ORDER BY table_name, index_name, column_position");

            if (dsIndexAttr.Tables.Count > 0)
            {
                int tabidx = -1;
                short indexid = 0;
                string tabname = string.Empty;
                string lasttabname = string.Empty;
                string idxname = string.Empty;
                string lastidxname = string.Empty;
                string fldname = string.Empty;
                stHdrOO4Oindex pstOO4Op = null;

                foreach (DataRow row in dsIndexAttr.Tables[0].Rows)
                {
                    tabname = row["table_name"].ToString();

                    // On a new table name, the table's position in m_vstOO4Os is looked up. tabidx
                    // stays -1 for tables not found there, such as the excluded archive tables,
                    // and all of their rows are skipped.
                    if (string.Compare(tabname, lasttabname, true) != 0)
                    {
                        tabidx = -1;
                        for (int j = 0; j < m_vstOO4Os.Count; j++)
                        {
                            if (string.Compare(tabname, m_vstOO4Os[j].szTableName, true) == 0)
                            {
                                tabidx = j;
                                break;
                            }
                        }
                        lasttabname = tabname;
                        // indexid counts rows within a table, not indexes, and each row overwrites
                        // siIdxId. For a table whose index I1 has two columns and I2 has one, I1
                        // ends with 2 and I2 with 3.
                        indexid = 1;
                    }
                    else
                    {
                        indexid++;
                    }

                    if (tabidx != -1)
                    {
                        idxname = row["index_name"].ToString();
                        // A new index name closes the previous index, adding it to the list, and
                        // starts a new one.
                        if (string.Compare(idxname, lastidxname, true) != 0)
                        {
                            if (pstOO4Op != null)
                                m_vstIndexes.Add(pstOO4Op);
                            pstOO4Op = new stHdrOO4Oindex();
                            lastidxname = idxname;

                            pstOO4Op.szTableName = tabname;
                            pstOO4Op.szName = idxname;
                            // Has room for OO4O_MAXIDXCOLCOUNT column ids, and siFldsInKey is the
                            // next free slot.
                            pstOO4Op.siColIdxId = new short[OO4O_MAXIDXCOLCOUNT];
                        }

                        string uniqueness = row["uniqueness"].ToString();
                        pstOO4Op.siIdxId = indexid;
                        if (string.Compare(uniqueness, "UNIQUE", true) == 0)
                            pstOO4Op.siUnique = 1;
                        else
                            pstOO4Op.siUnique = 0;
                        // Every index starts as non-primary, and the primary key pass below sets
                        // the flag.
                        pstOO4Op.siPrimary = 0;

                        bool found = false;
                        fldname = row["column_name"].ToString();
                        // The column is looked up by name, ignoring case, among the table's
                        // columns.
                        for (int j = 1; j <= m_vstOO4Os[tabidx].siNumCol; j++)
                        {
                            if (string.Compare(fldname, m_vstOO4Os[tabidx].pColumn[j - 1].szName, true) == 0)
                            {
                                pstOO4Op.siColIdxId[pstOO4Op.siFldsInKey++] = (short)m_vstOO4Os[tabidx].pColumn[j - 1].siColId;
                                // Key length adds lMaxLen plus 2 for each key column, so an index
                                // on VARCHAR2(10) and NUMBER gives 13 + 10 = 23.
                                pstOO4Op.lKeyLen += m_vstOO4Os[tabidx].pColumn[j - 1].lMaxLen + 2;
                                found = true;
                                break;
                            }
                        }

                        // A column name not found among the table's columns, including the empty
                        // name of an unmatched outer-join row, still takes a key slot with id 0
                        // and adds nothing to the key length.
                        if (!found)
                            pstOO4Op.siColIdxId[pstOO4Op.siFldsInKey++] = 0;
                    }
                }

                // Adds the index that is still open after the last row.
                if (pstOO4Op != null)
                    m_vstIndexes.Add(pstOO4Op);
            }

            // Marks as primary each index whose name equals the name of a primary key constraint.
            // A primary key backed by an index with a different name stays unmarked.
            DataSet dsPrimaryKeys = dbManager.ExecuteQuery("SELECT constraint_name FROM user_constraints WHERE constraint_type = 'P' ORDER BY table_name");

            if (dsPrimaryKeys.Tables.Count > 0)
            {
                string indexName = string.Empty;

                foreach (DataRow row in dsPrimaryKeys.Tables[0].Rows)
                {
                    indexName = row["constraint_name"].ToString();

                    for (int i = 0; i < m_vstIndexes.Count; i++)
                    {
                        if (string.Compare(indexName, m_vstIndexes[i].szName, true) == 0)
                        {
                            m_vstIndexes[i].siPrimary = 1;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the table's position in the core list, or in the other list when bOther is true,
        /// and sets pstOO4O to its expected layout. Names are compared ignoring case, and when the
        /// result is -1, pstOO4O is left unchanged.
        /// </summary>
        public int GetTableAttributesInAxium(string szTabName, ref stHdrOO4Otbl pstOO4O, bool bOther = false)
        {
            List<stHdrOO4Odb> AxTables = bOther ? axium_tables.GetOtherTables() : axium_tables.GetAxiumTables();

            int Idx = 0;

            foreach (var item in AxTables)
            {
                if (string.Compare(item.szTableName, szTabName, true) == 0)
                {
                    pstOO4O = item.pTable;
                    return Idx;
                }
                Idx++;
            }

            return -1;
        }

        public int GetNumberTablesInAxium(bool bOther = false)
        {
            return (bOther == true ? axium_tables.GetOtherTables() : axium_tables.GetAxiumTables()).Count();
        }


        /// <summary>
        /// Validates one database table against its expected layout, logging each difference and
        /// writing 1 or 2 into Result, each write replacing the last. Returns the table's position
        /// in the chosen list, which CheckTables uses as the tabcheck slot, or -1 when the table is
        /// not in that list or has no columns in the snapshot.
        /// </summary>
        public int CheckTable(string szTabName, ref int Result, bool bOther = false)
        {
            stHdrOO4Otbl pstOO4O = null;

            // Version holds a list position, not a version number.
            int Version = this.GetTableAttributesInAxium(szTabName, ref pstOO4O, bOther);

            if (Version == -1)
                return Version; //Table not found so can not validate

            stHdrOO4Otbl pstOO4OO = null;
            for (int i = 0; i < m_vstOO4Os.Count; i++)
            {
                if (string.Compare(m_vstOO4Os[i].szTableName, szTabName, true) == 0)
                {
                    pstOO4OO = m_vstOO4Os[i];
                    break;
                }
            }

            if (pstOO4OO == null)
                return -1; //Table not found so can not validate

            // A difference in column count is logged, but the field-by-field comparison still
            // runs.
            if (pstOO4O.siNumCol != pstOO4OO.siNumCol)
            {
                Logger.Log(String.Format("{0} - Mismatch number of columns.", szTabName), ErrorSeverityLevel.Error);
                Result = 2;
            }

            // Other tables are matched by column name, so column order doesn't matter for them;
            // core tables further down are compared position by position.
            if (bOther)
            {
                List<stHdrOO4Ocol> pstOO4Op = pstOO4O.pColumn;
                // colCheck flags the expected columns that some database column matched.
                int[] colCheck = new int[pstOO4O.siNumCol];
                for (int i = 0; i < pstOO4O.siNumCol; i++)
                    colCheck[i] = 0;

                int k = 0, found = 0;
                for (k = 0; k < pstOO4OO.siNumCol; k++)
                {
                    // found stops at the first expected column with the same name, ignoring case,
                    // or reaches siNumCol when no column has it.
                    for (found = 0; found < pstOO4O.siNumCol; found++)
                    {
                        if (string.Compare(pstOO4OO.pColumn[k].szName, pstOO4Op[found].szName, true) == 0)
                        {
                            break;
                        }
                    }
                    if (found < pstOO4O.siNumCol)
                    {
                        colCheck[found] = 1;
                        // && binds tighter than ||, so a type difference counts only when the
                        // expected type is not SQLT_BFILEE and the database type is not SQLT_BLOB,
                        // while any difference in precision or length counts. VARCHAR2(10)
                        // expected at lMaxLen 11 against VARCHAR2(12) at 13 is logged as COL(11)
                        // vs COL(13).
                        if (pstOO4OO.pColumn[k].siType != pstOO4Op[found].siType && pstOO4Op[found].siType != SQLT_BFILEE && pstOO4OO.pColumn[k].siType != SQLT_BLOB ||
                            pstOO4OO.pColumn[k].lPrec != pstOO4Op[found].lPrec ||
                            pstOO4OO.pColumn[k].lMaxLen != pstOO4Op[found].lMaxLen)
                        {
                            Logger.Log(String.Format("{0} - Mismatch field: {1}({2}) vs {3}({4}).", szTabName, pstOO4Op[found].szName, pstOO4Op[found].lMaxLen, pstOO4OO.pColumn[k].szName, pstOO4OO.pColumn[k].lMaxLen), ErrorSeverityLevel.Error);
                            Result = 2;
                        }
                    }
                    else
                    {
                        Logger.Log(String.Format("{0} - Field not expected: {1}.", szTabName, pstOO4OO.pColumn[k].szName), ErrorSeverityLevel.Error);
                        Result = 2;
                    }
                }

                // Expected columns that no database column matched are missing.
                for (int i = 0; i < pstOO4O.siNumCol; i++)
                {
                    if (colCheck[i] == 0)
                    {
                        Logger.Log(String.Format("{0} - Missing field: {1}.", szTabName, pstOO4Op[i].szName), ErrorSeverityLevel.Error);
                        Result = 2;
                    }
                }

            }
            else // Only done for Core tables not Other tables
            {
                List<stHdrOO4Ocol> pstOO4Op = pstOO4O.pColumn;

                int k;

                // Core tables compare column k of the database with column k of the expected
                // layout, up to the shorter of the two.
                for (k = 0; k < pstOO4OO.siNumCol && k < pstOO4O.siNumCol; k++)
                {
                    // Here the column name must match with exact case, and the column id must
                    // match too, unlike in the other-table path.
                    if (pstOO4OO.pColumn[k].siColId != pstOO4Op[k].siColId ||
                        string.Compare(pstOO4OO.pColumn[k].szName, pstOO4Op[k].szName, false) != 0 ||
                        pstOO4OO.pColumn[k].siType != pstOO4Op[k].siType && pstOO4Op[k].siType != SQLT_BFILEE && pstOO4OO.pColumn[k].siType != SQLT_BLOB ||
                        pstOO4OO.pColumn[k].lPrec != pstOO4Op[k].lPrec ||
                        pstOO4OO.pColumn[k].lMaxLen != pstOO4Op[k].lMaxLen)
                    {
                        Logger.Log(String.Format("{0} - Mismatch field: {1}({2}) vs {3}({4}).", szTabName, pstOO4Op[k].szName, pstOO4Op[k].lMaxLen, pstOO4OO.pColumn[k].szName, pstOO4OO.pColumn[k].lMaxLen), ErrorSeverityLevel.Error);
                        Result = 2;
                    }
                }

                // The leftover columns of the longer side are reported. With 5 expected and 3
                // database columns, k stops at 3 and expected columns 3 and 4 are missing; in the
                // reverse case, the extra database columns are reported as not expected.
                if (k < pstOO4O.siNumCol)
                {
                    for (; k < pstOO4O.siNumCol; k++)
                    {
                        Logger.Log(String.Format("{0} - Missing field: {1}.", szTabName, pstOO4Op[k].szName), ErrorSeverityLevel.Error);
                        Result = 2;
                    }
                }
                else if (k < pstOO4OO.siNumCol)
                {
                    for (; k < pstOO4OO.siNumCol; k++)
                    {
                        Logger.Log(String.Format("{0} - Field not expected: {1}.", szTabName, pstOO4OO.pColumn[k].szName), ErrorSeverityLevel.Error);
                        Result = 2;
                    }
                }
            }

            // The index comparison below applies to both kinds of table.
            int idxCount = 0;
            int axIdxCount = 0;
            int sysIdxCount = 0;

            int[] idxCheck = new int[pstOO4O.siNumIdx];

            // Expected indexes with system-generated names are counted separately and pre-marked,
            // so they are never reported missing.
            for (int i = 0; i < pstOO4O.siNumIdx; i++)
            {
                if (!IsAxiumObject(pstOO4O.pIndex[i].szName))
                {
                    sysIdxCount++;
                    idxCheck[i] = 1;
                }
            }

            int idxOffset = -1;
            // m_vstIndexes is sorted by table name, so a table's indexes form one run. idxOffset
            // is the run's first position, and the loop stops at the first row after it. When the
            // table has no index, idxOffset stays -1 and idxCount stays 0.
            for (int i = 0; i < m_vstIndexes.Count; i++)
            {
                // This name comparison uses exact case, while the other lookups ignore it.
                if (string.Compare(szTabName, m_vstIndexes[i].szTableName, false) == 0)
                {
                    if (idxOffset == -1)
                        idxOffset = i;
                    idxCount++;
                    if (IsAxiumObject(m_vstIndexes[i].szName))
                        axIdxCount++;
                }
                else if (idxOffset != -1)
                {
                    break;
                }
            }

            // With no expected index and no non-system database index, nothing is left to compare.
            if (pstOO4O.siNumIdx == 0 && axIdxCount == 0)
                return Version;

            // The counts are compared without system indexes on either side. 4 expected indexes
            // with 1 system-named leaves 3, which must equal the number of non-system database
            // indexes.
            if (pstOO4O.siNumIdx - sysIdxCount != axIdxCount)
            {
                Logger.Log(String.Format("{0} - Mismatch number of indexes.", szTabName), ErrorSeverityLevel.Warning);
                Result = 1;
            }

            List<stHdrOO4Oindex> pstIndex = pstOO4O.pIndex;
            for (int i = 0; i < idxCount; i++)
            {
                if (IsAxiumObject(m_vstIndexes[idxOffset + i].szName))
                {
                    int j = 0;
                    for (j = 0; j < pstOO4O.siNumIdx; j++)
                    {
                        if (idxCheck[j] == 0)
                        {
                            // Each non-system database index is matched by name, ignoring case,
                            // against the expected indexes not yet matched.
                            if (string.Compare(m_vstIndexes[idxOffset + i].szName, pstIndex[j].szName, true) == 0)
                            {
                                if (m_vstIndexes[idxOffset + i].siPrimary != pstIndex[j].siPrimary ||
                                    m_vstIndexes[idxOffset + i].siUnique != pstIndex[j].siUnique ||
                                    m_vstIndexes[idxOffset + i].siFldsInKey != pstIndex[j].siFldsInKey ||
                                    m_vstIndexes[idxOffset + i].lKeyLen != pstIndex[j].lKeyLen)
                                {
                                    String type;
                                    // Only the first difference is named, checked in the order
                                    // field count, key length, primary, uniqueness.
                                    if (m_vstIndexes[idxOffset + i].siFldsInKey != pstIndex[j].siFldsInKey)
                                        type = "number of index fields are different";
                                    else if (m_vstIndexes[idxOffset + i].lKeyLen != pstIndex[j].lKeyLen)
                                        type = "index length is different";
                                    else if (m_vstIndexes[idxOffset + i].siPrimary != pstIndex[j].siPrimary)
                                        type = "primary state is different";
                                    else
                                        type = "uniqueness state is different";

                                    Logger.Log(String.Format("{0} - Mismatch index: {1} - {2}.", szTabName, pstIndex[j].szName, type), ErrorSeverityLevel.Error);
                                    Result = 1;
                                }
                                idxCheck[j] = 1;
                                break;
                            }
                        }
                    }

                    int len = m_vstIndexes[idxOffset + i].szName.Length;
                    // j reaching siNumIdx means no expected index matched this database index.
                    if (j >= pstOO4O.siNumIdx)
                    {
                        if (string.Compare(m_vstIndexes[idxOffset + i].szName.Substring(0, len >= 6 ? 6 : len), "SYS_IL", true) != 0)
                        {
                            Logger.Log(String.Format("{0} - Index not expected: {1}.", szTabName, m_vstIndexes[idxOffset + i].szName), ErrorSeverityLevel.Warning);
                            Result = 1;
                        }
                    }
                }
            }

            // Expected indexes that are still unmarked are missing, except for names starting with
            // SYS_IL.
            for (int i = 0; i < pstOO4O.siNumIdx; i++)
            {
                int len = pstIndex[i].szName.Length;
                if (idxCheck[i] == 0)
                {
                    if (string.Compare(pstIndex[i].szName.Substring(0, len >= 6 ? 6 : len), "SYS_IL", true) != 0)
                    {
                        Logger.Log(String.Format("{0} - Missing index: {1}.", szTabName, pstIndex[i].szName), ErrorSeverityLevel.Warning);
                        Result = 2;
                    }
                }
            };

            // Returns the list position, as the early return above does.
            return Version;
        }


        /// <summary>
        /// Only calls Logger.SaveLog; nothing on dbManager is released here.
        /// </summary>
        public void Dispose()
        {
            Logger.SaveLog();
        }
    }
}
