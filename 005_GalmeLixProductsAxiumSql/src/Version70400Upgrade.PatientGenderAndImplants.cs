/*
 * Upgrade steps for one database version that seed default RTF colour rows and create tables for
 * patient sexual orientation and gender identity, implants, language code mapping and their
 * history. They also run packaged SQL scripts and, on development databases only, refresh column
 * comments. Each private step carries an Order value, so each history table and its script come
 * after the base table they rely on. Most steps log a failure and rethrow it wrapped as an upgrade
 * error. A few use run-once markers or downgrade failures to log-and-continue or warning
 * exceptions.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Runs at most once per database, as tracked by RunOnceScripts.ADDDEFAULTRTFCOLORS.
        /// </summary>
        [Order(529)]
        private void AddDefaultRtfColors()
        {
            // Only the upgrade error exception type is caught below, so any other exception from
            // the query escapes without being logged here.
            try
            {
                // The block deletes every existing RTFCOLOR row, so the run-once check keeps a
                // later run from wiping colours changed after the first seeding.
                if (ScriptHasBeenExecuted(RunOnceScripts.ADDDEFAULTRTFCOLORS))
                    return;

                // One anonymous PL/SQL block clears the table and inserts 14 rows, each taking its
                // first column from the sequence. The marker is written only when ExecuteNonQuery
                // reports true.
                if (DbManager.ExecuteNonQuery("BEGIN\r\n" +
	                    "\t                    DELETE FROM RTFCOLOR;\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,0,1);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,8355711,2);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,9437184,3);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,35328,4);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,2588671,5);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,255,6);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,1048712,7);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,4482724,8);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,12829635,9);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,16759840,10);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,1102724,11);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,50943,12);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,13217535,13);\r\n" +
	                    "\t                    INSERT INTO RTFCOLOR VALUES (RTFCOLOR_RTFCOLOR_SEQ.NEXTVAL,10766755,14);\r\n" +
                    "                    END;"))
                    ScriptExecutedSuccessfully(RunOnceScripts.ADDDEFAULTRTFCOLORS);
                // Runs whether or not the block reported success, so this line alone does not show
                // the marker was written.
                Log("Added default RTF Colors into RTFCOLOR table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                // The caught exception is wrapped in a new exception of the same type rather than
                // rethrown unchanged.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Has no run-once marker, so TRX_PKG.sql is executed again on every run of this step.
        /// </summary>
        [Order(566)]
        private void UpdateTrxPackage()
        {
            // Unlike the table steps, this catches every exception type, so any failure in the
            // script is logged and turned into an upgrade error.
            try
            {
                Log("Execute script: TRX_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("TRX_PKG.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(582)]
        private void UpdateTrxPolDeniedComment()
        {
            // Column comments are refreshed only on development databases. There is no try/catch,
            // so a failing COMMENT statement propagates unwrapped.
            if (IsDev)
            {
                Log("Update TRXPOL.Denied comment");
                // ExecuteInsert is used to send the DDL COMMENT statement; the text lists the
                // allowed TRXPOL.Denied values 0, 1 and 2.
                DbManager.ExecuteInsert("COMMENT ON COLUMN TRXPOL.\"Denied\" IS 'Preauthorization denied? (0=No (accepted), 1=Yes (denied entirely, rebill to patient), 2=Accepted as university claim - DentiCal only)'");
            }
        }

        /// <summary>
        /// Order 594 places PTGENDER ahead of its history table (625) and the CREATEPTGENDRH.sql
        /// script (657).
        /// </summary>
        [Order(594)]
        private void CreatePtGenderTable()
        {
            try
            {
                // Patient is the primary key, so this table holds at most one current row per
                // patient.
                var tableHelper = new TableHelper(DbManager, "PTGENDER", TableSpace.Medium);
                tableHelper.AddPKColumn("Patient", "NUMBER(10)", "Primary key, Patient Id");
                tableHelper.AddColumn("PtSexOrient", "NUMBER(5)", "Sexual Orientation: 0-N/A; 1-straight/heterosexual;2-lesbian/gay; 3-bisexual; 4-do not know");
                tableHelper.AddColumn("PtSOther", "VARCHAR2(255 CHAR)", "Free format text to specify other sexual orientation; PtSOrient has to be zero if this is entered");
                tableHelper.AddColumn("PtSDeclined", "NUMBER(5)", "Declined to answer sexual orientation: 0-no; 1-yes");
                // The column comment describes combinable flag values. For example, 2 and 4
                // together are stored as 6, and 0 means none.
                tableHelper.AddColumn("PtGenderId", "NUMBER(5)", "Gender Identity: 0-N/A; 1-male; 2-female; 4-transgender male; 8-transgender female; 16-genderqueer; can be a combination of one or more");
                tableHelper.AddColumn("PtGOther", "VARCHAR2(255 CHAR)", "Free format text to specify other gender identity");
                tableHelper.AddColumn("PtGDeclined", "NUMBER(5)", "Declined to answer gender identity: 0-no; 1-yes");
                tableHelper.AddColumn("Audit", "NUMBER(10)", "Audit Id, audit record of the user/station that last updated this information");

                // The create-table message is logged only when ExecuteCreateOrAlterTable returns
                // true.
                if (tableHelper.ExecuteCreateOrAlterTable("Table for storing patient sexual orientation / gender identity information"))
                    Log("Create PTGENDER table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// The history table repeats every PTGENDER column but adds its own sequence key.
        /// </summary>
        [Order(625)]
        private void CreatePtGendrHTable()
        {
            try
            {
                var tableHelper = new TableHelper(DbManager, "PTGENDRH", TableSpace.Medium);
                // A sequence primary key lets this table hold many rows for the same patient.
                tableHelper.AddSeqPKColumn("PtGendrH", "NUMBER(10)", "Primary key, sequence field");
                // Patient is an indexed, non-key column here, unlike in PTGENDER, so one patient's
                // entries can be looked up without a unique constraint.
                tableHelper.AddIndexColumn("Patient", "NUMBER(10)", "Primary key, Patient Id", "PTGENDRH_PATIENT", true);
                tableHelper.AddColumn("PtSexOrient", "NUMBER(5)", "Sexual Orientation: 0-N/A; 1-straight/heterosexual;2-lesbian/gay; 3-bisexual; 4-do not know");
                tableHelper.AddColumn("PtSOther", "VARCHAR2(255 CHAR)", "Free format text to specify other sexual orientation; PtSOrient has to be zero if this is entered");
                tableHelper.AddColumn("PtSDeclined", "NUMBER(5)", "Declined to answer sexual orientation: 0-no; 1-yes");
                tableHelper.AddColumn("PtGenderId", "NUMBER(5)", "Gender Identity: 0-N/A; 1-male; 2-female; 4-transgender male; 8-transgender female; 16-genderqueer; can be a combination of one or more");
                tableHelper.AddColumn("PtGOther", "VARCHAR2(255 CHAR)", "Free format text to specify other gender identity");
                tableHelper.AddColumn("PtGDeclined", "NUMBER(5)", "Declined to answer gender identity: 0-no; 1-yes");
                tableHelper.AddColumn("Audit", "NUMBER(10)", "Audit Id, audit record of the user/station that last updated this information");

                if (tableHelper.ExecuteCreateOrAlterTable("Table for storing history of patient sexual orientation / gender identity information"))
                    Log("Create PTGENDRH table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs at Order 657, after both PTGENDER (594) and PTGENDRH (625) exist.
        /// </summary>
        [Order(657)]
        private void AddUpdatePtGenderTrigger()
        {
            // No run-once marker guards this script, so it runs on every pass of the step.
            try
            {
                Log("Execute script: CREATEPTGENDRH.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATEPTGENDRH.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Order 673 runs this audit-log script after the PTGENDER history script.
        /// </summary>
        [Order(673)]
        private void AddUpdatePtGenderAuditLog()
        {
            try
            {
                Log("Execute script: AUDITLOG_PtGender.sql");
                DbManager.ExecuteScript(GetScriptPath("AUDITLOG_PtGender.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(689)]
        private void UpdateEhraccForImplant()
        {
            // The run-once check sits outside the try block, so an exception from it is not
            // wrapped.
            if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_EHRACC_FORIMPLANT))
            {
                try
                {
                    Log("Updating EHR access level for Chart & O/S modules");
                    // Existing tab-11 access rows are moved to 12 before new tab-11 rows are
                    // inserted. Reversing these steps would also shift the newly added rows to 12.
                    DbManager.ExecuteUpdate(string.Format(@"UPDATE EHRACC SET ""EHRTab"" = 12 WHERE ""EHRTab"" = 11"));

                    Log("Updating EHROpts TabOrder value for Chart & O/S modules");
                    // REPLACE rewrites every '11' substring in TabOrder, so a value of '0,11,3'
                    // becomes '0,12,3'.
                    DbManager.ExecuteUpdate(string.Format(@"UPDATE EHROPTS SET ""TabOrder"" = REPLACE(""TabOrder"", '11', '12')"));

                    Log("Adding EHR access level for Implant tracking module");
                    // One EHRACC row per security level is added below with EHRTab 11 and a third
                    // value of 0.
                    var slevelDataset = DbManager.ExecuteQuery(@"SELECT ""SLevel"" FROM SLEVEL");

                    // When SLEVEL is empty, no rows are inserted, but the marker is still written.
                    if (slevelDataset.Tables.Count > 0 && slevelDataset.Tables[0].Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow row in slevelDataset.Tables[0].Rows)
                        {
                            // Convert.ToInt64 throws on a DBNull SLevel, and the catch below wraps
                            // that error like any other failure.
                            DbManager.ExecuteInsert(string.Format(@"INSERT INTO EHRACC VALUES (11, {0}, 0)", Convert.ToInt64(row["SLevel"])));
                        }
                    }

                    // The marker is written only after all three statements succeed. A failure
                    // partway leaves it unset, so a later run repeats the update, the replace and
                    // the inserts.
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_EHRACC_FORIMPLANT);
                }
                catch (Exception ex)
                {
                    // This catch does not call Log before wrapping, unlike most steps here.
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(723)]
        private void UpdateEHRTabComment()
        {
            // Only development databases get these comments, which list tab 11 as Implants and 12
            // as Oral Surgery, matching the shift done at Order 689.
            if (IsDev)
            {
                Log("Update EHRACC.EHRTab comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EHRACC.\"EHRTab\" IS 'Primary key component, the EHR tab that access is being defined for (0=Chart, 1=In Progress, 2=Tx History, 3=Forms, 4=Attachments, 5=Perio, 6=Imaging, 7=Tx Plan, 8=Labs, 9=Prescriptions, 10=Medical Tests, 11=Implants, 12-Oral Surgery)'");

                Log("Update EHROPTS.DefaultTab comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EHROPTS.\"DefaultTab\" IS 'Default Tab to display when the EHR opens (0=Chart, 1=In Progress, 2=Tx History, 3=Forms, 4=Attachments, 5=Perio, 6=Imaging, 7=Tx Plan, 8=Labs, 9=Prescriptions, 10=Medical Tests, 11=Implants, 12-Oral Surgery)'");
            }
        }

        /// <summary>
        /// Order 740 runs this package script after the security-level rows were used to seed
        /// EHRACC at 689.
        /// </summary>
        [Order(740)]
        private void ExecuteSLevelPkg()
        {
            try
            {
                Log("Execute script: SLEVEL_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                // Failures are wrapped in the log-and-continue exception type instead of the
                // upgrade error type, and no Log call is made here.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Order 757 creates the implant table before its history table (796) and the
        /// CREATEPTIMPLNH.sql script (837).
        /// </summary>
        [Order(757)]
        private void CreatePtImplntTable()
        {
            try
            {
                // A sequence primary key lets a patient have several implant rows; Patient is
                // indexed for lookup.
                var tableHelper = new TableHelper(DbManager, "PTIMPLNT", TableSpace.Medium);
                tableHelper.AddSeqPKColumn("PtImplnt", "NUMBER(10)", "Primary key, Unique sequence Id");
                tableHelper.AddIndexColumn("Patient", "NUMBER(10)", "Patient Id", "PTIMPLNT_PatientKey", true);
                tableHelper.AddColumn("Date", "DATE", "Entry date of this record (default) or placement date of implant");
                tableHelper.AddColumn("Comment", "VARCHAR2(1000 CHAR)", "User comment / note");
                tableHelper.AddColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code");
                tableHelper.AddColumn("DeviceId", "VARCHAR2(255 CHAR)", "Device Id (Product Code)");
                tableHelper.AddColumn("SerialNumber", "VARCHAR2(255 CHAR)", "Serial number");
                tableHelper.AddColumn("LotNumber", "VARCHAR2(255 CHAR)", "Lot / Batch number");
                tableHelper.AddColumn("DistinctIdCode", "VARCHAR2(255 CHAR)", "Distinct Id code (optional)");
                tableHelper.AddColumn("ManufacturedDate", "DATE", "Manufactured date");
                tableHelper.AddColumn("ExpiryDate", "DATE", "Expiry date");
                tableHelper.AddColumn("IsRemoved", "NUMBER(5)", "Is implant removed: 0-no; 1-yes");
                // Deleted is kept as a 0/1 column rather than removing rows.
                tableHelper.AddColumn("Deleted", "NUMBER(5)", "Deleted entry: 0-no; 1-yes");
                tableHelper.AddColumn("CreateAudit", "NUMBER(10)", "Audit Id, audit record of the user/station that first created this record");
                tableHelper.AddColumn("Audit", "NUMBER(10)", "Audit Id, audit record of the user/station that last updated this information");
                tableHelper.AddColumn("Site", "CHAR(3 CHAR)", "Site/Tooth # for implant");

                // Logs only when ExecuteCreateOrAlterTable returns true.
                if (tableHelper.ExecuteCreateOrAlterTable("Table for storing patient implant information"))
                    Log("Create PTIMPLNT table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(796)]
        private void CreatePtImplnHTable()
        {
            try
            {
                // The history table carries the same columns as PTIMPLNT, plus an indexed PtImplnt
                // column that links each history row to its implant record.
                var tableHelper = new TableHelper(DbManager, "PTIMPLNH", TableSpace.Medium);
                tableHelper.AddSeqPKColumn("PtImplnH", "NUMBER(10)", "Primary key, Unique sequence Id");
                tableHelper.AddIndexColumn("PtImplnt", "NUMBER(10)", "PtImplnt sequence Id", "PTIMPLNH_PtImplntKey", true);
                // Patient is a plain column here, with no index, so history lookups go through
                // PtImplnt.
                tableHelper.AddColumn("Patient", "NUMBER(10)", "Patient Id");
                tableHelper.AddColumn("Date", "DATE", "Entry date of this record (default) or placement date of implant");
                tableHelper.AddColumn("Comment", "VARCHAR2(1000 CHAR)", "User comment / note");
                tableHelper.AddColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code");
                tableHelper.AddColumn("DeviceId", "VARCHAR2(255 CHAR)", "Device Id (Product Code)");
                tableHelper.AddColumn("SerialNumber", "VARCHAR2(255 CHAR)", "Serial number");
                tableHelper.AddColumn("LotNumber", "VARCHAR2(255 CHAR)", "Lot / Batch number");
                tableHelper.AddColumn("DistinctIdCode", "VARCHAR2(255 CHAR)", "Distinct Id code (optional)");
                tableHelper.AddColumn("ManufacturedDate", "DATE", "Manufactured date");
                tableHelper.AddColumn("ExpiryDate", "DATE", "Expiry date");
                tableHelper.AddColumn("IsRemoved", "NUMBER(5)", "Is implant removed: 0-no; 1-yes");
                tableHelper.AddColumn("Deleted", "NUMBER(5)", "Deleted entry: 0-no; 1-yes");
                tableHelper.AddColumn("CreateAudit", "NUMBER(10)", "Audit Id, audit record of the user/station that first created this record");
                tableHelper.AddColumn("Audit", "NUMBER(10)", "Audit Id, audit record of the user/station that last updated this information");
                tableHelper.AddColumn("Site", "CHAR(3 CHAR)", "Site/Tooth # for implant");

                if (tableHelper.ExecuteCreateOrAlterTable("Table for storing history of patient implant information"))
                    Log("Create PTIMPLNH table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs at Order 837, after both PTIMPLNT (757) and PTIMPLNH (796) exist.
        /// </summary>
        [Order(837)]
        private void AddUpdatePtImplntTrigger()
        {
            try
            {
                Log("Execute script: CREATEPTIMPLNH.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATEPTIMPLNH.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Order 853 follows the implant history script at 837.
        /// </summary>
        [Order(853)]
        private void AddUpdatePtImplntAuditLog()
        {
            try
            {
                Log("Execute script: AUDITLOG_PtImplnt.sql");
                DbManager.ExecuteScript(GetScriptPath("AUDITLOG_PtImplnt.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(869)]
        private void UpdatePPORTAL_PKG()
        {
            // The spec and body share one try block, so if the spec script throws, the body script
            // is not attempted.
            try
            {
                Log("Compile script: PPORTAL_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"));
                // The package spec is compiled before its body. Failures are downgraded to a
                // warning, and only GalmeLixException is caught.
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"));
            }
            catch (GalmeLixException ex)
            {
                // The exception is logged before being wrapped in the warning type.
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(886)]
        private void UpdatePtCaseJTTypeComment()
        {
            // Only development databases get this comment, whose Type list now includes 10 for
            // PTIMPLNT, the table created at Order 757.
            if (IsDev)
            {
                Log("Update PTCASEJT.Type comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN PTCASEJT.\"Type\" IS 'Primary key component, type of record referenced by the Id column (0 = APPOINT, 1 = PTRECALL, 2 = TREATME2/TRX, 3 = NOTES2, 4 = TXPLAN, 5 = PTLETTER, 6 = PTCONT, 7 = LABORDER, 8 = PFORM, 9 = PTREFER, 10 = PTIMPLNT)'");
            }
        }

        [Order(899)]
        private void UpdateLanguageComment()
        {
            if (IsDev)
            {
                Log("Update LANGCD.ISOCode comment");
                // The ISOCode comment names the ISO 639-2/B code set, which the ISOMAP table
                // created next uses as its key.
                DbManager.ExecuteInsert("COMMENT ON COLUMN LANGCD.\"ISOCode\" IS 'Optional ISO 639-2/B code'");
            }
        }

        /// <summary>
        /// Order 910 places this after the LANGCD.ISOCode comment update at 899.
        /// </summary>
        [Order(910)]
        private void CreateISOMAPTable()
        {
            try
            {
                var tableHelper = new TableHelper(DbManager, "ISOMAP", TableSpace.Medium);
                // The three-character ISO 639-2/B code is the primary key, so each code maps to a
                // single ISO 639-1 value.
                tableHelper.AddPKColumn("ISO639_2B", "CHAR(3 CHAR)", "ISO639-2/B Code. Primary key.");
                tableHelper.AddColumn("ISO639_1", "CHAR(2 CHAR)", "ISO639-1 Code.");

                // The create-table message is logged only when ExecuteCreateOrAlterTable returns
                // true.
                if (tableHelper.ExecuteCreateOrAlterTable("Mapping table for Patient Language codes"))
                    Log("Create ISOMAP table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
