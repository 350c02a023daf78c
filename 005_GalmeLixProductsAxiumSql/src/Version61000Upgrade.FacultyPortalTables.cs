/*
 * Adds the FacultyAccess database objects to one part of the Version61000Upgrade class. It creates
 * two tables with their ID sequences, a set of indexes on new and existing tables, three trigger
 * scripts, two PL/SQL packages, and a settings table that is built only on CE databases. Each step
 * is a parameterless method tagged with an Order value, and the values rise through the file, so
 * the FAPTWATCH_USER index step (7727) sits above the FAPTWATCH table step (7683) that it needs.
 * All steps share DbManager for SQL and scripts and Log for progress. Table and index failures are
 * wrapped in AxiumDBUpgradeErrorException, while script and package failures are wrapped in
 * AxiumDBUpgradeWarningException.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region [+] FUSERTICKET

        /// <summary>
        /// Builds FUSERTICKET with an Id key, a User column and a Date column, then enforces NOT
        /// NULL on User and creates the ID sequence if they are missing. The NOT NULL and sequence
        /// steps check the current database state first, so running the method again does not
        /// repeat them.
        /// </summary>
        [Order(7643)]
        void CreateFUSERTICKETTable()
        {
            try {
                TableHelper fusertickettable = new TableHelper(DbManager, "FUSERTICKET", TableSpace.Static, false);
                fusertickettable.AddPKColumn("Id", "NUMBER(10)", "Primary key, internal ID from sequence.", "PK");
                fusertickettable.AddColumn("User", "NUMBER(10)", "The user logged in to FacultyAccess, ptr to USERS.User", false, "");
                fusertickettable.AddColumn("Date", "DATE", "Datetime that the ticket is created for.", true, "");

                // ExecuteCreateOrAlterTable takes the table comment as its argument and returns a
                // bool, and the log line is written only when that bool is true.
                if (fusertickettable.ExecuteCreateOrAlterTable("Tickets for FacultyAccess to track logged-in users.")) {
                    Log("Create or update FUSERTICKET table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }

                List<string> fusertickCmds = new List<string>();
                // The ALTER is queued only when the database reports User as nullable. If the
                // column is already NOT NULL, the list passed on below stays empty.
                if (IsColumnNullable("FUSERTICKET", "User")) {
                    fusertickCmds.Add("ALTER TABLE FUSERTICKET MODIFY (\"User\" NOT NULL)");
                }
                DbManager.ExecuteNonQueryCommands(fusertickCmds);

                // The sequence is created only when it is absent. An existing sequence keeps its
                // current value, so IDs it has already issued are not restarted at 1.
                if (!SequenceExists("FUSERTICKET_FUSERTICKET_SEQ")) {
                    string createFusertickSequence = "CREATE SEQUENCE FUSERTICKET_FUSERTICKET_SEQ START WITH 1 INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(createFusertickSequence);
                    Log("Created sequence FUSERTICKET_FUSERTICKET_SEQ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
            } catch (Exception ex) {
                Log(ex);
                // The original exception is logged first and then rethrown wrapped, so any failure
                // in the table, constraint or sequence steps leaves this method as
                // AxiumDBUpgradeErrorException.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region [+] FAPTWATCH

        /// <summary>
        /// Follows the same pattern as the FUSERTICKET step, but with two required columns,
        /// Appointment and Instructor, plus a nullable Date.
        /// </summary>
        [Order(7683)]
        void CreateFAPTWATCHTable()
        {
            try {
                TableHelper faptwatchtable = new TableHelper(DbManager, "FAPTWATCH", TableSpace.Static, false);
                faptwatchtable.AddPKColumn("Id", "NUMBER(10)", "Primary key, internal ID from sequence.", "PK");
                faptwatchtable.AddColumn("Appointment", "NUMBER(10)", "Appointment that is being watched, ptr to APPOINT.Appointment.", false, "");
                faptwatchtable.AddColumn("Instructor", "NUMBER(10)", "Instructor that is watching, ptr to USERS.User.", false, "");
                faptwatchtable.AddColumn("Date", "DATE", "Date that the appointment is being watched for. ", true, "");

                if (faptwatchtable.ExecuteCreateOrAlterTable("Watched appointments by instructor for FacultyAccess.")) {
                    Log("Create or update FAPTWATCH table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }

                List<string> faptwatchCmds = new List<string>();
                // The two nullability checks are independent. For example, if only Instructor is
                // still nullable, the list holds a single ALTER for Instructor.
                if (IsColumnNullable("FAPTWATCH", "Appointment")) {
                    faptwatchCmds.Add("ALTER TABLE FAPTWATCH MODIFY (\"Appointment\" NOT NULL)");
                }
                if (IsColumnNullable("FAPTWATCH", "Instructor")) {
                    faptwatchCmds.Add("ALTER TABLE FAPTWATCH MODIFY (\"Instructor\" NOT NULL)");
                }
                DbManager.ExecuteNonQueryCommands(faptwatchCmds);

                // As with FUSERTICKET, the sequence is created only when absent, so an existing
                // one keeps its value.
                if (!SequenceExists("FAPTWATCH_FAPTWATCH_SEQ")) {
                    string createFAPTWATCHuniqueSequence = "CREATE SEQUENCE FAPTWATCH_FAPTWATCH_SEQ START WITH 1 INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(createFAPTWATCHuniqueSequence);
                    Log("Created sequence FAPTWATCH_FAPTWATCH_SEQ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }

            } catch (Exception ex) {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region[+] CreateFAIndexes
        /// <summary>
        /// Creates ten indexes, each only when no index of that name exists. The check is by name
        /// alone, so an existing index with the same name keeps whatever columns and storage it
        /// already has.
        /// </summary>
        [Order(7727)]
        void CreateFAIndexes()
        {
            // One format template is reused for every index, and each branch overwrites it before
            // use.
            string createIndex = string.Empty;

            try {
                if (!IndexExists("NOTES2_USER")) {
                    // The {0} placeholder is filled with the tablespace name that TablespaceMap
                    // returns for the logical key TBLSPC_IGROW, so the physical tablespace comes
                    // from the mapping. Quoted column names match the case-sensitive identifiers
                    // on the table.
                    createIndex = "CREATE INDEX \"NOTES2_USER\" ON NOTES2 (\"User\", \"AppDate\") TABLESPACE {0} STORAGE (INITIAL 2048K NEXT 2048K PCTINCREASE 0)";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index NOTES2_USER", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information); 
                }
                if (!IndexExists("PITEM_USERAPPDATE")) {
                    createIndex = "CREATE INDEX \"PITEM_USERAPPDATE\" ON PITEM (\"User\", \"AppDate\") TABLESPACE {0} STORAGE( INITIAL 4096K  NEXT 4096K  PCTINCREASE 0 )";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index PITEM_USERAPPDATE", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                if (!IndexExists("RESERVE_DATEAVAILKEY")) {
                    createIndex = "CREATE INDEX \"RESERVE_DATEAVAILKEY\" ON RESERVE (\"Date\", \"Cancelled\", \"Unavailable\", \"Closed\") TABLESPACE {0} STORAGE( INITIAL 2048K  NEXT 2048K  PCTINCREASE 0 )";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index RESERVE_DATEAVAILKEY", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                if (!IndexExists("APPOINT_DATECLINIC")) {
                    createIndex = "CREATE INDEX \"APPOINT_DATECLINIC\" ON APPOINT (\"Date\", \"Clinic\") TABLESPACE {0} STORAGE(INITIAL 2048K NEXT 2048K PCTINCREASE 0)";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index APPOINT_DATECLINIC", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                if (!IndexExists("TREATME2_PROVIDERAPPDATEKEY")) {
                    createIndex = "CREATE INDEX \"TREATME2_PROVIDERAPPDATEKEY\" ON TREATME2 (\"Provider\", \"AppDate\") TABLESPACE {0} STORAGE( INITIAL 4096K  NEXT 4096K  PCTINCREASE 0 )";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index TREATME2_PROVIDERAPPDATEKEY", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                if (!IndexExists("TRX_TYPEGRADINGDELETED")) {
                    // The TRX and DISCIPL indexes take the TBLSPC_IHIGH mapping and use PCTFREE,
                    // INITRANS and MAXTRANS settings instead of a STORAGE clause.
                    createIndex = "CREATE INDEX TRX_TYPEGRADINGDELETED ON TRX (\"Type\", \"Grading\" ,\"Deleted\") PCTFREE 10 INITRANS 2 MAXTRANS 255 COMPUTE STATISTICS TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index TRX_TYPEGRADINGDELETED", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                if (!IndexExists("DISCIPL_CLASSGRADING")) {
                    createIndex = "CREATE INDEX DISCIPL_CLASSGRADING ON DISCIPL (\"Class\", \"GradingType\") PCTFREE 10 INITRANS 2 MAXTRANS 255 COMPUTE STATISTICS TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index DISCIPL_CLASSGRADING", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }

                // The PTPERIO and FAPTWATCH indexes take the TBLSPC_ISTATIC mapping with 120K
                // extents, smaller than the 2048K and 4096K extents used above.
                if (!IndexExists("PTPERIO_APPUSERKEY")) {
                    createIndex = "CREATE INDEX PTPERIO_APPUSERKEY on PTPERIO (\"AppUser\") TABLESPACE {0} STORAGE (INITIAL 120K NEXT 120K PCTINCREASE 0)";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                    Log("Created index PTPERIO_APPUSERKEY", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                if (!IndexExists("PTPERIO_APPUSERDELKEY")) {
                    createIndex = "CREATE INDEX PTPERIO_APPUSERDELKEY on PTPERIO (\"AppUser\", \"Deleted\") TABLESPACE {0} STORAGE (INITIAL 120K NEXT 120K PCTINCREASE 0)";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                    Log("Created index PTPERIO_APPUSERDELKEY", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
                // This index targets the FAPTWATCH table created by CreateFAPTWATCHTable and
                // covers Instructor and Date.
                if (!IndexExists("FAPTWATCH_USER")) {
                    createIndex = "CREATE INDEX FAPTWATCH_USER ON FAPTWATCH (\"Instructor\", \"Date\") TABLESPACE {0} STORAGE (INITIAL 120K NEXT 120K PCTINCREASE 0)";
                    DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                    Log("Created index FAPTWATCH_USER", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                }
            } catch (Exception ex) {
                Log(ex);
                // A failure stops the remaining indexes in this method. Because Oracle DDL commits
                // on its own, indexes created before the failure remain.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region[+] compileTrigger

        /// <summary>
        /// Create or Modify Trigger.
        /// </summary>
        [Order(7812)]
        void compileFUSERTICKETTrigger()
        {
            // A failure of the trigger script is reported as a warning, so the upgrade keeps
            // going. Only GalmeLixException is caught here, and any other exception
            // passes through unchanged.
            try {
                // The log line comes before the script runs, so a failure shows in the log after
                // the name of the script that caused it.
                Log("Execute script: FUSERTICKET_TRG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("FUSERTICKET_TRG.sql"), false);
            } catch (GalmeLixException upgradeexception) {
                Log(upgradeexception);
                throw new AxiumDBUpgradeWarningException(upgradeexception);
            }
        }

        /// <summary>
        /// Runs ILOG_TRG.sql with the same log, run and warning-wrap pattern as the FUSERTICKET
        /// trigger.
        /// </summary>
        [Order(7828)]
        void compileILOGTrigger()
        {
            try {
                Log("Execute script: ILOG_TRG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("ILOG_TRG.sql"), false);
            } catch (GalmeLixException upgradeexception) {
                Log(upgradeexception);
                throw new AxiumDBUpgradeWarningException(upgradeexception);
            }
        }

        /// <summary>
        /// Runs FAPTWATCH_TRG.sql, and a GalmeLixException becomes AxiumDBUpgradeWarningException
        /// just as in the trigger steps above.
        /// </summary>
        [Order(7844)]
        void compileFAPTWATCHTrigger()
        {
            try {
                Log("Execute script: FAPTWATCH_TRG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("FAPTWATCH_TRG.sql"), false);
            } catch (GalmeLixException upgradeexception) {
                Log(upgradeexception);
                throw new AxiumDBUpgradeWarningException(upgradeexception);
            }
        }

        #endregion compileTrigger

        #region[+] CreateOrUpdateFPORTALPackage

        /// <summary>
        /// Drops FPORTAL_PKG when it exists and then compiles its specification and body from
        /// scripts. On a database without the package, the method goes straight to compiling.
        /// </summary>
        [Order(7860)]
        void CreateOrUpdateFPORTALPackage()
        {

            if (PackageExists("FPORTAL_PKG")) {
                Log("Dropping package: FPORTAL_PKG", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                // The anonymous block tries the drop. If it fails with SQLCODE -4043, the third
                // space-separated word of SQLERRM is taken as the missing object name. When that
                // name starts with SYS_PLSQL_, a type of that name is created and the drop is
                // retried. Any other error code is re-raised.
                string fixType = @"DECLARE
                  vMissingTypeName VARCHAR2(4000);
               BEGIN
                  EXECUTE IMMEDIATE 'DROP PACKAGE FPORTAL_PKG';
               EXCEPTION WHEN OTHERS THEN
                  IF SQLCODE = -4043 THEN
                     vMissingTypeName := REGEXP_SUBSTR( SQLERRM, '[^ ]+', 1, 3);
                     IF vMissingTypeName LIKE 'SYS_PLSQL_%' THEN
                        EXECUTE IMMEDIATE 'CREATE TYPE ' || TRIM(vMissingTypeName);
                        EXECUTE IMMEDIATE 'DROP PACKAGE FPORTAL_PKG';
                     END IF;
                  ELSE
                     RAISE;
                  END IF;
               END;";

                // Any exception from the drop, including one re-raised by the block, is logged and
                // wrapped as a warning, and the compile step below is then not reached.
                try {
                    DbManager.ExecuteNonQuery(fixType);
                } catch (Exception ex) {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }

            }

            // The specification script runs before the body script. If the specification throws,
            // the body script is not run, and only GalmeLixException is caught here.
            try {
                Log("Compiling package: FPORTAL_PKG", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            } catch (GalmeLixException upgradeexception) {
                Log(upgradeexception);
                throw new AxiumDBUpgradeWarningException(upgradeexception);
            }
        }
        #endregion

        #region[+] CreateOrUpdateWEBMESSAGEPackage

        /// <summary>
        /// Unlike FPORTAL_PKG, WEB_MESSAGE_PKG is not dropped first. Its specification and body
        /// scripts are run directly in that order.
        /// </summary>
        [Order(7910)]
        void compileWEBMESSAGEPackage()
        {
            try {
                Log("Compiling package: WEB_MESSAGE_PKG", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("WEB_MESSAGE_PKG.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("WEB_MESSAGE_PKG_BODY.sql"), false);
            } catch (GalmeLixException upgradeexception) {
                Log(upgradeexception);
                throw new AxiumDBUpgradeWarningException(upgradeexception);
            }
        }
        #endregion

        #region[+] Meaningful Use

        /// <summary>
        /// Builds MSETTING only when IsCEDatabase returns true. On other databases the method does
        /// nothing and throws nothing.
        /// </summary>
        [Order(7929)]
        void CreateMSETTINGTable()
        {
            if (IsCEDatabase()) {
                try {
                    TableHelper msettingTable = new TableHelper(DbManager, "MSETTING", TableSpace.Static, false);
                    // User and Key together form the key. For example, one Key can have a row with
                    // User 0 and a separate row for each user id.
                    msettingTable.AddPKColumn("User", "NUMBER(10)", "Primary key component, the user that this setting is for (0=Global, otherwise ptr to USERS.User).", "PK");
                    msettingTable.AddPKColumn("Key", "VARCHAR2(255 CHAR)", "Primary key component, the name of the setting.", "PK");

                    msettingTable.AddColumn("Value", "VARCHAR2(4000 CHAR)", "The value of this setting.", true, "");
                    msettingTable.AddColumn("Description", "VARCHAR2(4000 CHAR)", "The long description of this setting.", true, "");
                    // SettingType is given "1" as its default value, matching the numeric type
                    // code described in the column text.
                    msettingTable.AddColumn("SettingType", "NUMBER(5)", "The type of setting (0 = Text, 1 = Numeric)", false, "1");
                    msettingTable.AddColumn("ShortDescription", "VARCHAR2(255 CHAR)", "The short description of this setting.", true, "");
                    msettingTable.AddColumn("DefaultValue", "VARCHAR2(4000 CHAR)", "The default value of this setting.", true, "");
                    msettingTable.AddColumn("Rules", "VARCHAR2(255 CHAR)", "Text description of the rules that should be followed for values for this setting.", true, "");

                    if (msettingTable.ExecuteCreateOrAlterTable("Stores both global and user-specific settings for Meaningful Use Dashboard.")) {
                        Log("Create or update MSETTING table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
                    }
                    List<string> msettingCmds = new List<string>();
                    // The default of 1 is reasserted on every run. It affects only rows inserted
                    // later, so existing nulls are handled separately below.
                    msettingCmds.Add("ALTER TABLE MSETTING MODIFY (\"SettingType\" DEFAULT 1)");
                    // Nulls are set to 1 before the NOT NULL change, because Oracle refuses to add
                    // NOT NULL while any row holds null. For example, a row with a null
                    // SettingType becomes 1 and then passes the constraint.
                    if (IsColumnNullable("MSETTING", "SettingType")) {
                        msettingCmds.Add("UPDATE MSETTING SET \"SettingType\" = 1 WHERE \"SettingType\" IS NULL");
                        msettingCmds.Add("ALTER TABLE MSETTING MODIFY (\"SettingType\" NOT NULL)");
                    }
                    DbManager.ExecuteNonQueryCommands(msettingCmds);
                } catch (Exception ex) {
                    // The try sits inside the CE check, so on CE databases any failure here
                    // becomes AxiumDBUpgradeErrorException, matching the other table steps.
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        #endregion
    }
}
