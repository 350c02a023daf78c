/*
 * Adds one database upgrade's schema and settings steps, each a private method with an Order
 * number that builds its change through TableHelper or raw SQL on DbManager. Most steps define a
 * table column by column, call ExecuteCreateOrAlterTable, and log only when that call returns
 * true; several then run a SQL script found through GetScriptPath. Vitals, stages and artifacts
 * come in base and history pairs: the history table repeats the base columns and adds an indexed
 * pointer back to the base row. The OSVITMON steps build on one another: a rename if the table
 * exists, the create, then a widening, at Order 12371, 12395 and 12428. Table steps log and
 * rethrow AxiumDBUpgradeErrorException, while the package and INIDEF-default steps raise
 * log-and-continue or warning exceptions instead.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        #region Initial Set up for 2024.01
        #region Update Expert's INIDEF
        /// <summary>
        /// Inserts one scheduler INIDEF row with id 1000 by passing a one-item list to
        /// ExecuteNonQueryCommands; more statements could be appended to the same list. Unlike the
        /// table steps further down, this catch takes every exception type, logs it and rethrows it
        /// wrapped in AxiumDBUpgradeErrorException.
        /// </summary>
        [Order(12082)]
        private void AddUpdateExpertINIDEFs()
        {
            try
            {
                // The VALUES list has no column list, so its twelve values must match INIDEF's
                // column count and order. Oracle's CHR(13)||CHR(10) puts a carriage return and
                // line feed between '0 - No,' and '1 - Yes' in the stored text. No existence check
                // runs first, so a repeat run depends on INIDEF's keys to deal with a second id
                // 1000.
                List<string> expertCommands = new List<string>
                {
                    "INSERT INTO INIDEF VALUES (1000,'Scheduler','ApptExpert','UseWorkSchFor2ndProv',0," +
                    "'Indicate if expert should take work schedule for 2nd provider into consideration when searching for reserved chairs'," +
                    "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')"
                };

                // The log line is written before the insert, so it appears in the log even when
                // the insert then fails.
                Log("Adding new INIDEF for Appt Expert Option", ErrorSeverityLevel.Information, "AddUpdateExpertINIDEFs");
                DbManager.ExecuteNonQueryCommands(expertCommands);
            }
            catch (Exception e)
            {
                Log(e, "AddUpdateExpertINIDEFs");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion

        /// <summary>
        /// Drops QuestionId from EF_CONDITION using ExecuteAlterTable, not the create-or-alter call
        /// the new tables use, and with TableSpace.Static where every new table here uses Grow.
        /// Like the INIDEF step, it catches any exception type, logs it and rewraps it.
        /// </summary>
        [Order(12105)]
        private void AlterEfCondition()
        {
            try
            {
                TableSpace SpaceToUse = TableSpace.Static;

                TableHelper expertConditionTable = new TableHelper(DbManager, "EF_CONDITION", SpaceToUse);

                expertConditionTable.DropColumn("QuestionId");

                // The log line depends on ExecuteAlterTable returning true; a false return passes
                // with no log and no exception.
                if (expertConditionTable.ExecuteAlterTable())
                {
                    Log("Alter EF_CONDITION table", ErrorSeverityLevel.Information, "AlterEfCondition");
                }
            }

            catch (Exception catchAllException)
            {
                Log(catchAllException, "AlterEfCondition");
                throw new AxiumDBUpgradeErrorException(catchAllException);
            }
        }

        /// <summary>
        /// Defines PTVITAL, a row of seven vital readings per entry for an appointment, and then
        /// runs auditlog_PTVITAL.sql against it.
        /// </summary>
        [Order(12126)]
        private void CreatePTVITAL()
        {
            try
            {
                #region Create Table PTVITAL
                TableSpace SpacetToUseCreatePTVITAL = TableSpace.Grow;

                TableHelper ptVital = new TableHelper(DbManager, "PTVITAL", SpacetToUseCreatePTVITAL);

                // PtVital is the key that PTVITALH, PTVTLART, PTVTLARH and PTVTLERR each point
                // back to through a PtVital column of the same NUMBER(10) type.
                ptVital.AddSeqPKColumn("PtVital", "NUMBER(10)", "Primary key, unique code to identify single entry of Vitals.", "Primary");
                // Appointment and EntryTime both pass the index name PTVITAL_ApptEntryTimeKey;
                // renaming it in one call and not the other gives the two columns different names.
                ptVital.AddIndexColumn("Appointment", "NUMBER(10)", "Appointment, ptr to APPOINT.Appointment.", "PTVITAL_ApptEntryTimeKey", true);
                ptVital.AddColumn("EntryMode", "NUMBER(5)", "(0 = manual entry; 1 = regular/timer; 2 = capture now)", true);
                ptVital.AddIndexColumn("EntryTime", "DATE", "Entry date and time.", "PTVITAL_ApptEntryTimeKey", true);
                // The width 7 of Error and Artifact matches the seven vital types, numbered 1 to 7
                // in the reading columns below and in the VitalType texts of PTVTLART and
                // PTVTLERR; adding a vital type means revisiting this width.
                ptVital.AddColumn("Error", "CHAR(7 CHAR)", "Bitwise string to show if specific vital type has an error.", true);
                ptVital.AddColumn("Artifact", "CHAR(7 CHAR)", "Bitwise string to show if specific vital type has an artifact.", true);
                // The seven readings pass false where other columns pass true, plus a default of
                // -1, which the column text gives as the invalid marker. Temperature is held in
                // tenths of a degree, so 37.2 °C is stored as 372 and the 0-500 range tops out at
                // 50.0 °C.
                ptVital.AddColumn("HeartRate", "NUMBER(5)", "Vital Type 1. Range 0-300 bpm. -1 if invalid.", false, "-1");
                ptVital.AddColumn("Temperature", "NUMBER(5)", "Vital Type 2. Range 0-500 (in 10th degree Celsius). -1 if invalid.", false, "-1");
                ptVital.AddColumn("RespRate", "NUMBER(5)", "Vital Type 3. Range 0-120 bpm. -1 if invalid.", false, "-1");
                ptVital.AddColumn("SystolicBP", "NUMBER(5)", "Vital Type 4. Range 0-300 mmHg. -1 if invalid.", false, "-1");
                ptVital.AddColumn("DiastolicBP", "NUMBER(5)", "Vital Type 5. Range 0-300 mmHg. -1 if invalid.", false, "-1");
                ptVital.AddColumn("SpO2", "NUMBER(5)", "Vital Type 6. Range 0-100 %. -1 if invalid.", false, "-1");
                ptVital.AddColumn("ECO2", "NUMBER(5)", "Vital Type 7. Range 0-150 mmHg. -1 if invalid", false, "-1");
                ptVital.AddColumn("Audit", "NUMBER(10)", "Audit record for this Vital entry, ptr to AUDITHIS.Audit.", true);
                // VitMon is six characters wide, the width AlterOSVITMON later gives
                // OSVITMON.VitMon after CreateOSVITMON declares it as CHAR(4).
                ptVital.AddColumn("VitMon", "CHAR(6 CHAR)", "Vital Monitor used to capture these vital info.", true);
                ptVital.AddColumn("Deleted", "NUMBER(5)", "Is vital record deleted? (0 = No, 1 = Yes).", true);

                // The string argument is the table description. A false return is neither logged
                // nor raised, and the script below runs either way.
                if (ptVital.ExecuteCreateOrAlterTable("Patient Vitals for Surgery module."))
                {
                    Log("Alter PTVITAL table", ErrorSeverityLevel.Information, "CreatePTVITAL");
                }
                #endregion

                #region Create Trigger PTVITAL_AUDITLOG
                // The audit script sits outside the if, so it is executed on every run of this
                // step, including one where ExecuteCreateOrAlterTable returns false.
                Log("Execute script: auditlog_PTVITAL.sql", ErrorSeverityLevel.Information, "CreatePTVITAL");
                DbManager.ExecuteScript(GetScriptPath("auditlog_PTVITAL.sql"));
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                // Only AxiumDBUpgradeErrorException reaches this catch; an exception of any other
                // type, from the table helper or ExecuteScript, leaves the method without this log
                // call or rewrap. The same holds for each step that catches only this type.
                Log(e, "CreatePTVITAL");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }


        /// <summary>
        /// Defines PTVITALH with PTVITAL's columns and types plus a PtVital pointer to the base
        /// row, then runs CREATEPTVITALHIS.sql instead of an audit-log script. A column added to
        /// CreatePTVITAL has no copy here unless it is added to both methods.
        /// </summary>
        [Order(12166)]
        private void CreatePTVITLH()
        {
            try
            {

                #region Create Table PTVITALH
                TableSpace SpacetToUseCreatePTVITALH = TableSpace.Grow;

                TableHelper ptVitalH = new TableHelper(DbManager, "PTVITALH", SpacetToUseCreatePTVITALH);

                ptVitalH.AddSeqPKColumn("PtVitalH", "NUMBER(10)", "Primary key, unique code to identify history entry of Vitals", "Primary");
                // PtVital gets its own index name, PTVITALH_PtVitalKey, apart from
                // PTVITALH_ApptEntryTimeKey, which Appointment and EntryTime share as in the base
                // table.
                ptVitalH.AddIndexColumn("PtVital", "NUMBER(10)", "History record for specific Vitals, ptr to PTVITAL.PtVital.", "PTVITALH_PtVitalKey", true);
                ptVitalH.AddIndexColumn("Appointment", "NUMBER(10)", "Appointment, ptr to APPOINT.Appointment.", "PTVITALH_ApptEntryTimeKey", true);
                ptVitalH.AddColumn("EntryMode", "NUMBER(5)", "(0 = manual entry; 1 = regular/timer; 2 = capture now)", true);
                ptVitalH.AddIndexColumn("EntryTime", "DATE", "Entry date and time.", "PTVITALH_ApptEntryTimeKey", true);
                ptVitalH.AddColumn("Error", "CHAR(7 CHAR)", "Bitwise string to show if specific vital type has an error.", true);
                ptVitalH.AddColumn("Artifact", "CHAR(7 CHAR)", "Bitwise string to show if specific vital type has an artifact.", true);
                ptVitalH.AddColumn("HeartRate", "NUMBER(5)", "Vital Type 1. Range 0-300 bpm. -1 if invalid.", false, "-1");
                ptVitalH.AddColumn("Temperature", "NUMBER(5)", "Vital Type 2. Range 0-500 (in 10th degree Celsius). -1 if invalid.", false, "-1");
                ptVitalH.AddColumn("RespRate", "NUMBER(5)", "Vital Type 3. Range 0-120 bpm. -1 if invalid.", false, "-1");
                ptVitalH.AddColumn("SystolicBP", "NUMBER(5)", "Vital Type 4. Range 0-300 mmHg. -1 if invalid.", false, "-1");
                ptVitalH.AddColumn("DiastolicBP", "NUMBER(5)", "Vital Type 5. Range 0-300 mmHg. -1 if invalid.", false, "-1");
                ptVitalH.AddColumn("SpO2", "NUMBER(5)", "Vital Type 6. Range 0-100 %. -1 if invalid.", false, "-1");
                ptVitalH.AddColumn("ECO2", "NUMBER(5)", "Vital Type 7. Range 0-150 mmHg. -1 if invalid", false, "-1");
                ptVitalH.AddColumn("Audit", "NUMBER(10)", "Audit record for this Vital entry, ptr to AUDITHIS.Audit.", true);
                ptVitalH.AddColumn("VitMon", "CHAR(6 CHAR)", "Vital Monitor used to capture these vital info.", true);
                ptVitalH.AddColumn("Deleted", "NUMBER(5)", "Is vital record deleted? (0 = No, 1 = Yes).", true);

                if (ptVitalH.ExecuteCreateOrAlterTable("History of Patient Vitals for Surgery module."))
                {
                    Log("Alter PTVITALH table", ErrorSeverityLevel.Information, "CreatePTVITLH");
                }
                #endregion

                #region Execute script CREATEPTVITALHIS
                Log("Execute script: CREATEPTVITALHIS.sql", ErrorSeverityLevel.Information, "CreatePTVITLH");
                // As in the base step, this script runs outside the if, on every run, whatever
                // ExecuteCreateOrAlterTable returned.
                DbManager.ExecuteScript(base.GetScriptPath("CREATEPTVITALHIS.sql"));
                #endregion 
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreatePTVITLH");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Defines PTSTAGE, one row per surgery stage of an appointment with its start time, then
        /// runs auditlog_PTSTAGE.sql. Only Appointment is indexed here, under PTSTAGE_ApptKey.
        /// </summary>
        [Order(12207)]
        private void CreatePTSTAGE()
        {
            try
            {

                #region Create Table PTSTAGE
                TableSpace SpacetToUseCreatePTSTAGE = TableSpace.Grow;

                TableHelper ptStage = new TableHelper(DbManager, "PTSTAGE", SpacetToUseCreatePTSTAGE);

                ptStage.AddSeqPKColumn("PtStage", "NUMBER(10)", "Primary key, unique code of stage for specific surgery.", "Primary");
                ptStage.AddIndexColumn("Appointment", "NUMBER(10)", "Appointment, ptr to APPOINT.Appointment.", "PTSTAGE_ApptKey", true);
                ptStage.AddColumn("StageSet", "NUMBER(10)", "Stage Set, ptr to OSSTAGE.Set", true);
                // StageCode is CHAR(1 CHAR), so each stage code is one character; StageSet and
                // StageCode are plain columns with no index added in this step.
                ptStage.AddColumn("StageCode", "CHAR(1 CHAR)", "Stage code, ptr to OSSTAGE.Code. If empty - End of Surgery", true);
                ptStage.AddColumn("StageStart", "DATE", "Start date and time for the stage.", true);
                ptStage.AddColumn("Audit", "NUMBER(10)", "Audit record for this Stage entry, ptr to AUDITHIS.Audit.", true);

                if (ptStage.ExecuteCreateOrAlterTable("Patient Surgery stages."))
                {
                    Log("Alter PTSTAGE table", ErrorSeverityLevel.Information, "CreatePTSTAGE");
                }
                #endregion

                #region Execute script auditlog_PTSTAGE
                Log("Execute script: auditlog_PTSTAGE.sql", ErrorSeverityLevel.Information, "CreatePTSTAGE");
                DbManager.ExecuteScript(GetScriptPath("auditlog_PTSTAGE.sql"));
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreatePTSTAGE");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Defines PTSTAGEH with PTSTAGE's columns plus an indexed PtStage pointer to the base row,
        /// then runs CREATEPTSTAGEHIS.sql. Its column list has to be changed together with
        /// CreatePTSTAGE's to stay a copy.
        /// </summary>
        [Order(12237)]
        private void CreatePTSTAGEH()
        {
            try
            {
                #region Create Table PTSTAGEH
                TableSpace SpacetToUseCreatePTSTAGE = TableSpace.Grow;

                TableHelper ptStageH = new TableHelper(DbManager, "PTSTAGEH", SpacetToUseCreatePTSTAGE);

                ptStageH.AddSeqPKColumn("PtStageH", "NUMBER(10)", "Primary key, unique code to identify history of surgery stage.", "Primary");
                // PtStage and Appointment each get their own index name, PTSTAGEH_PtStageKey and
                // PTSTAGEH_ApptKey.
                ptStageH.AddIndexColumn("PtStage", "NUMBER(10)", "History record for specific Stage, ptr to PTSTAGE.PtStage", "PTSTAGEH_PtStageKey", true);
                ptStageH.AddIndexColumn("Appointment", "NUMBER(10)", "Appointment, ptr to APPOINT.Appointment.", "PTSTAGEH_ApptKey", true);
                ptStageH.AddColumn("StageSet", "NUMBER(10)", "Stage Set, ptr to OSSTAGE.Set", true);
                ptStageH.AddColumn("StageCode", "CHAR(1 CHAR)", "Stage code, ptr to OSSTAGE.Code. If empty - End of Surgery", true);
                ptStageH.AddColumn("StageStart", "DATE", "Start date and time for the stage.", true);
                ptStageH.AddColumn("Audit", "NUMBER(10)", "Audit record for this Stage entry, ptr to AUDITHIS.Audit.", true);

                if (ptStageH.ExecuteCreateOrAlterTable("History of Patient Surgery stages."))
                {
                    Log("Alter PTSTAGEH table", ErrorSeverityLevel.Information, "CreatePTSTAGEH");
                }
                #endregion

                #region Execute script CREATEPTSTAGEHIS
                Log("Execute script: CREATEPTSTAGEHIS.sql", ErrorSeverityLevel.Information, "CreatePTSTAGEH");
                DbManager.ExecuteScript(GetScriptPath("CREATEPTSTAGEHIS.sql"));
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreatePTSTAGEH");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Defines PTVTLART, user-entered artifact text tied to one PTVITAL row and one vital type,
        /// then runs auditlog_PTVTLART.sql.
        /// </summary>
        [Order(12268)]
        private void CreatePTVTLART()
        {
            try
            {
                #region Create Table PTVTLART
                TableSpace SpacetToUseCreatePTVTLART = TableSpace.Grow;

                TableHelper ptVitalArt = new TableHelper(DbManager, "PTVTLART", SpacetToUseCreatePTVTLART);

                ptVitalArt.AddSeqPKColumn("PtVtlArt", "NUMBER(10)", "Primary key, unique code to identify Artifact.", "Primary");
                ptVitalArt.AddIndexColumn("PtVital", "NUMBER(10)", "Patient Vitals. Ptr to PTVITAL.PtVital.", "PTVTLART_PtVitalKey", true);
                // VitalType uses the same 1-7 numbering as PTVITAL's reading columns, so an
                // artifact on an SpO2 reading carries 6; ArtifactText holds up to 1000 characters.
                ptVitalArt.AddColumn("VitalType", "NUMBER(5)", "Vital Type (1=HeartRate;2=Temperature;3=RespRate;4=SystolicBP;5=DiastolicBP;6=SpO2;7=ECO2)", true);
                ptVitalArt.AddColumn("ArtifactText", "VARCHAR2(1000 CHAR)", "Artifact text, entered by user", true);
                ptVitalArt.AddColumn("Audit", "NUMBER(10)", "Audit record for this Artifact, ptr to AUDITHIS.Audit.", true);

                if (ptVitalArt.ExecuteCreateOrAlterTable("Vitals entry Artifact for Surgery."))
                {
                    Log("Alter PTVTLART table", ErrorSeverityLevel.Information, "CreatePTVTLART");
                }
                #endregion

                #region Execute script auditlog_PTVTLART
                Log("Execute script: auditlog_PTVTLART.sql", ErrorSeverityLevel.Information, "CreatePTVTLART");
                DbManager.ExecuteScript(GetScriptPath("auditlog_PTVTLART.sql"));
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreatePTVTLART");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Defines PTVTLARH with PTVTLART's columns plus an indexed PtVtlArt pointer, then runs
        /// CREATEPTVTLARTHIS.sql. The key column is spelled PtVtlArH and the script
        /// CREATEPTVTLARTHIS, and any code naming them has to use these spellings as written.
        /// </summary>
        [Order(12297)]
        private void CreatePTVTLARH()
        {
            try
            {
                #region Create Table PTVTLARH
                TableSpace SpacetToUseCreatePTVTLARH = TableSpace.Grow;

                TableHelper ptVitalArtH = new TableHelper(DbManager, "PTVTLARH", SpacetToUseCreatePTVTLARH);

                ptVitalArtH.AddSeqPKColumn("PtVtlArH", "NUMBER(10)", "Primary key, unique code to identify history of Vitals Artifact.", "Primary");
                ptVitalArtH.AddIndexColumn("PtVtlArt", "NUMBER(10)", "History record for specific Artifact, ptr to PTVTLART.PtVtlArt.", "PTVTLARH_PtVtlArtKey", true);
                ptVitalArtH.AddIndexColumn("PtVital", "NUMBER(10)", "Patient Vitals. Ptr to PTVITAL.PtVital.", "PTVTLARH_PtVitalKey", true);
                ptVitalArtH.AddColumn("VitalType", "NUMBER(5)", "Vital Type (1=HeartRate;2=Temperature;3=RespRate;4=SystolicBP;5=DiastolicBP;6=SpO2;7=ECO2)", true);
                ptVitalArtH.AddColumn("ArtifactText", "VARCHAR2(1000 CHAR)", "Artifact text, entered by user", true);
                ptVitalArtH.AddColumn("Audit", "NUMBER(10)", "Audit record for this Artifact, ptr to AUDITHIS.Audit.", true);

                if (ptVitalArtH.ExecuteCreateOrAlterTable("History of Vitals entry Artifact for Surgery."))
                {
                    Log("Alter PTVTLARH table", ErrorSeverityLevel.Information, "CreatePTVTLARH");
                }
                #endregion

                #region Execute script CREATEPTVTLARTHIS
                Log("Execute script: CREATEPTVTLARTHIS.sql", ErrorSeverityLevel.Information, "CreatePTVTLARH");
                DbManager.ExecuteScript(GetScriptPath("CREATEPTVTLARTHIS.sql"));
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreatePTVTLARH");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }


        /// <summary>
        /// Defines PTVTLERR, per-reading error entries for one PTVITAL row and one vital type;
        /// ErrorCode holds up to 20 characters and ErrorText up to 1000. The step ends after the
        /// table definition and runs no script.
        /// </summary>
        [Order(12327)]
        private void CreatePTVTLERR()
        {
            try
            {
                #region Create Table PTVTLERR

                TableSpace SpacetToUseCreatePTVTLERR = TableSpace.Grow;

                TableHelper ptVitalErr = new TableHelper(DbManager, "PTVTLERR", SpacetToUseCreatePTVTLERR);

                ptVitalErr.AddSeqPKColumn("PtVtlErr", "NUMBER(10)", "Primary key, unique code to identify Vitals Error.", "Primary");
                ptVitalErr.AddIndexColumn("PtVital", "NUMBER(10)", "Patient Vitals. Ptr to PTVITAL.PtVital.", "PTVTLERR_PtVitalKey", true);
                ptVitalErr.AddColumn("VitalType", "NUMBER(5)", "Vital Type (1=HeartRate;2=Temperature;3=RespRate;4=SystolicBP;5=DiastolicBP;6=SpO2;7=ECO2)", true);
                ptVitalErr.AddColumn("ErrorCode", "VARCHAR2(20 CHAR)", "Error Code (returned from Vitals monitor API)", true);
                ptVitalErr.AddColumn("ErrorText", "VARCHAR2(1000 CHAR)", "Error Text (translated/transcribed by axiUm)", true);
                ptVitalErr.AddColumn("Audit", "NUMBER(10)", "Audit record for this Error, ptr to AUDITHIS.Audit.", true);

                if (ptVitalErr.ExecuteCreateOrAlterTable("Vitals entry Errors for Surgery."))
                {
                    Log("Alter PTVTLERR table", ErrorSeverityLevel.Information, "CreatePTVTLERR");
                }
                #endregion

            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreatePTVTLERR");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion

        /// <summary>
        /// Runs AR_DEPT_pkg.sql. Any exception is rethrown as AxiumDBUpgradeLogAndContinueException
        /// with no Log call of its own here, a different path from the AxiumDBUpgradeErrorException
        /// the table steps throw.
        /// </summary>
        [Order(12356)]
        private void ExecuteARDEPTPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_pkg.sql", ErrorSeverityLevel.Information, "ExecuteARDEPTPkg");
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_pkg.sql"));
            }
            catch (Exception ignore)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ignore);
            }
        }

        /// <summary>
        /// Renames OSVITMON.SupportSp02, spelled with a zero, to SupportSpO2 with a letter O, and
        /// only when OSVITMON already exists; without the table the step does nothing. Its Order,
        /// 12371, is below CreateOSVITMON's 12395, so if steps run in ascending Order the column
        /// already has the name CreateOSVITMON declares.
        /// </summary>
        [Order(12371)]
        private void FixOSVITMONFieldIfAlreadyExist()
        {
            try
            {
                if (TableExists("OSVITMON"))
                {
                    TableHelper osvitmon = new TableHelper(DbManager, "OSVITMON", TableSpace.Grow);

                    osvitmon.RenameColumn("SupportSp02", "SupportSpO2");

                    if (osvitmon.ExecuteCreateOrAlterTable("Vital Monitors for Surgery."))
                    {
                        Log("Fix OSVITMON table (if applicable)", ErrorSeverityLevel.Information, "FixOSVITMONFieldIfAlreadyExist");
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "FixOSVITMONFieldIfAlreadyExist");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Defines OSVITMON, the list of vital monitors, with AddPKColumn where the other new
        /// tables use AddSeqPKColumn. Its Order, 12395, falls between the rename step and
        /// AlterOSVITMON.
        /// </summary>
        [Order(12395)]
        private void CreateOSVITMON()
        {
            try
            {
                #region Create Table OSVITMON
                TableSpace SpacetToUseCreateOSVITMON = TableSpace.Grow;

                TableHelper osVitMon = new TableHelper(DbManager, "OSVITMON", SpacetToUseCreateOSVITMON);

                // VitMon starts at CHAR(4) and Description at 20 characters; AlterOSVITMON widens
                // them to CHAR(6) and 30, so any change to these widths has to agree with that
                // step.
                osVitMon.AddPKColumn("VitMon", "CHAR(4)", "Primary key, unique code to identify the Vital Monitor", "Primary");
                osVitMon.AddColumn("Description", "VARCHAR2(20 CHAR)", "name/description of the monitor e.g. OS Mortara Mon#1", true);
                osVitMon.AddColumn("IsMobile", "NUMBER(5)", "0=No (stationary), 1=Yes", true);
                osVitMon.AddColumn("Interface", "NUMBER(5)", "interface to use e.g. 0 = Mortara, 1 = Mindray, etc.", true);
                // Each Support column is a 0/1 flag. Blood pressure has one flag while PTVITAL
                // splits it into SystolicBP and DiastolicBP, and EKG and Panic have flags but no
                // reading column in PTVITAL.
                osVitMon.AddColumn("SupportHeartRate", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportTemperature", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportRespRate", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportBloodPressure", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportSpO2", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportECO2", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportEKG", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("SupportPanic", "NUMBER(5)", "flag 0/1 if supported", true);
                osVitMon.AddColumn("Inactive", "NUMBER(5)", "flag 0/1 if active (in service or out of service)", true);

                if (osVitMon.ExecuteCreateOrAlterTable("Vital Monitors for Surgery."))
                {
                    Log("Create OSVITMON table", ErrorSeverityLevel.Information, "CreateOSVITMON");
                }
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "CreateOSVITMON");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Widens VitMon from CHAR(4) to CHAR(6) and Description from 20 to 30 characters, so
        /// VitMon matches the six-character VitMon columns of PTVITAL and PTVITALH.
        /// </summary>
        [Order(12428)]
        private void AlterOSVITMON()
        {
            try
            {
                #region Alter Table OSVITMON
                TableSpace SpacetToUseAlterOSVITMON = TableSpace.Grow;

                TableHelper osVitMon = new TableHelper(DbManager, "OSVITMON", SpacetToUseAlterOSVITMON);

                // Both columns keep the last argument true that CreateOSVITMON gave them, so only
                // the type changes between the two steps.
                osVitMon.ModifyColumn("VitMon", "CHAR(6)", "", true);
                osVitMon.ModifyColumn("Description", "VARCHAR2(30 CHAR)", "", true);

                if (osVitMon.ExecuteCreateOrAlterTable("Vital Monitors for Surgery."))
                {
                    Log("Alter OSVITMON table", ErrorSeverityLevel.Information, "AlterOSVITMON");
                }
                #endregion
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e, "AlterOSVITMON");
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        #region Update Package
        /// <summary>
        /// Recompiles FPORTAL_PKG from the body script FPORTAL_PKG_BODY.sql. Only GalmeLixException
        /// is caught; it is logged and turned into AxiumDBUpgradeWarningException, not the error
        /// exception the table steps throw.
        /// </summary>
        [Order(12449)]
        private void UpdateFPortalPackage()
        {
            try
            {
                Log("Compiling package: FPORTAL_PKG", ErrorSeverityLevel.Information, "UpdateFPortalPackage");
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e, "UpdateFPortalPackage");
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion

        /// <summary>
        /// Sets the Default of INIDEF row 990 to '0'. The double quotes make Oracle match "Default"
        /// and "Inidef" case-sensitively, so they must equal the stored column names exactly, and
        /// they let the reserved word Default serve as a column name. The \r\n and padding inside
        /// the literal are only whitespace to the SQL.
        /// </summary>
        [Order(12466)]
        private void UpdatePrintReportDefault()
        {
            try
            {
                // Update INIDEF default
                if(DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Default\" = '0' \r\n" +
                    "                                    WHERE \"Inidef\" = 990 ") > 0)
                {
                    // ExecuteUpdate's result is compared with zero: one or more matched rows
                    // writes this line, while zero, when no row has Inidef 990, passes with no log
                    // and no exception. Oracle counts a row as updated even if it already held
                    // '0', so reruns log as well.
                    Log("INIDEF entry '990' has been updated!", ErrorSeverityLevel.Information, "UpdatePrintReportDefault");
                }
            }
            catch (Exception e)
            {
                // Any failure is rethrown as AxiumDBUpgradeLogAndContinueException with no Log
                // call of its own, as in ExecuteARDEPTPkg.
                throw new AxiumDBUpgradeLogAndContinueException(e);
            }
        }
    }
}
