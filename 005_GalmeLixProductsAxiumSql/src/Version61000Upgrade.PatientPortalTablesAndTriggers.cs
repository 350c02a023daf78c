/*
 * Adds schema steps to the Version61000Upgrade partial class. Four methods build the ISTICKYNOTE,
 * PAPASRES, IUSERPWH and PACCDA tables through TableHelper and give each table its own sequence.
 * One method renames a PAPASRES column, and ten methods run trigger scripts by file name through
 * DbManager. Every method carries an Order attribute with a distinct value, and every method wraps
 * its work in the same try/catch, which logs the exception and rethrows it as
 * AxiumDBUpgradeErrorException. Existence checks guard the sequences, the rename and the NOT NULL
 * change, so repeating a step on a database that already has them does not issue the same DDL
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeController;
using DbUpgradeUtils.Exceptions;
using static DbUpgradeController.VersionUpgrade;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region Database changes.

        /// <summary>
        /// Column definitions are only collected on the helper and sent to the database as one call
        /// in ExecuteCreateOrAlterTable below. The sequence is created afterwards and does not
        /// depend on that call's result.
        /// </summary>
        [Order(5313)]
        private void CreateISTICKYNOTETable()
        {
            try
            {
                // The helper is bound to DbManager, the table name and the Static tablespace, and
                // it gathers the AddPKColumn and AddColumn calls until it is executed.
                var table = new TableHelper(DbManager, "ISTICKYNOTE", TableSpace.Static);

                // Table columns (pay attention to the use of quotation marks - important for Oracle, since Oracle is case-sensitive for quoted strings).
                //
                //    Column Name                    Data Type              Explaination                                                    Nullable?
                //    ------------------------------ ---------------------- --------------------------------------------------------------- -----------
                table.AddPKColumn("Auto",             /*------*/ "NUMBER(10)",          "Primary key, internal ID from sequence.", "PK");
                // The true argument marks the column as nullable, matching the last column of the
                // header table above. IUSERPWH.iUser passes false instead.
                table.AddColumn("Patient",            /*------*/ "NUMBER(10)",          "Patient that this sticky note is for, ptr to PATIENT.Patient.", true);
                table.AddColumn("AP_NOTE_AutoDec",    /*------*/ "NUMBER(10)",          "Sticky note, ptr to AP_NOTE.AP_NOTE_AutoDec.", true);
                // Type selects how SecondaryId on the next line is read, so a row's SecondaryId
                // only has meaning together with its Type value.
                table.AddColumn("Type",               /*------*/ "NUMBER(5)",           "Area in PatientAccess that generated this sticky note (1 = Insurance Policy, 2 = Patient Profile).", true);
                table.AddColumn("SecondaryId",        /*------*/ "NUMBER(10)",          "If Type = 1, then ptr to PTPOL.PolicyId. If Type = 2, then one of the following: 1 = Patient Updated [ (Patient has permission to update demographic information], 2 = Patient Flagged [patient has ability to mark demographic as correct/incorrect].", true);

                // The log line is written only when the helper returns true. A false result is not
                // treated as an error, and execution goes on to the sequence check.
                if (table.ExecuteCreateOrAlterTable("Records of sticky notes managed by PatientAccess."))
                {
                    Log("Create or update ISTICKYNOTE table");
                }

                // Create sequence.
                if (!SequenceExists("ISTICKYNOTE_ISTICKYNOTE_SEQ"))
                {
                    // Without the SequenceExists guard, running this step again would fail because
                    // the sequence already exists, and that failure would be turned into an
                    // upgrade exception by the catch below.
                    string sql1 = "CREATE SEQUENCE ISTICKYNOTE_ISTICKYNOTE_SEQ START WITH 1 INCREMENT BY 1";
                    // The boolean result of ExecuteNonQuery is ignored here, so the "Created
                    // sequence" message is logged whenever the call returns without throwing.
                    DbManager.ExecuteNonQuery(sql1);

                    Log("Created sequence ISTICKYNOTE_ISTICKYNOTE_SEQ");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before it is wrapped, so its details reach the upgrade
                // log even if a caller handles the wrapper in a different way.
                Log(ex);
                // Every exception type is wrapped, including database errors from the sequence
                // step, so callers of this step only need to handle AxiumDBUpgradeErrorException.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        /// <summary>
        /// Order 5347 is lower than CreatePAPASRESTable's 5369. Where steps are taken by Order
        /// value, this rename runs before that method declares the Error column on the same table.
        /// </summary>
        [Order(5347)]
        private void RenamePapasresIsValid()
        {
            try
            {
                // The column check lets the step pass quietly on databases where IsValid is
                // missing, either because it was never created or because it was already renamed
                // by an earlier run.
                if (TableHasColumn("PAPASRES", "IsValid"))
                {
                    // Both identifiers are quoted, so Oracle matches the mixed-case names exactly.
                    // Unquoted, IsValid would be folded to ISVALID and the rename would not find
                    // the column.
                    string sql = "ALTER TABLE PAPASRES RENAME COLUMN \"IsValid\" TO \"Error\" ";
                    // The rename is logged only when ExecuteNonQuery returns true, while an
                    // exception from the statement goes to the catch block.
                    if (DbManager.ExecuteNonQuery(sql))
                    {
                        Log("Renamed PAPARES.IsValid to PAPASRES.Error");
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Follows the same create-or-alter-then-sequence pattern as CreateISTICKYNOTETable, using
        /// the PAPASRES table and the PAPASRES_PASRESID_SEQ sequence.
        /// </summary>
        [Order(5369)]
        private void CreatePAPASRESTable()
        {
            try
            {
                var table = new TableHelper(DbManager, "PAPASRES", TableSpace.Static);

                // Table columns (pay attention to the use of quotation marks - important for Oracle, since Oracle is case-sensitive for quoted strings).
                //                           
                //    Column Name             Data Type              Explaination                                                                                                                 Nullable?
                //    ----------------------- ---------------------- ---------------------------------------------------------------------------------------------------------------------------- -----------
                table.AddPKColumn("PasResId",          /*--*/"NUMBER(10)",          "Primary key, internal ID from sequence.", "PK");
                table.AddColumn("PatientId",           /*--*/"NUMBER(10)",          "Patient that the ticket is for, ptr to PATIENT.Patient.", true);
                // UserName uses CHAR length semantics, so it holds up to 100 characters whatever
                // their byte size. Email, declared as plain VARCHAR2(100), gets no such length
                // qualifier.
                table.AddColumn("UserName",            /*--*/"VARCHAR2(100 CHAR)",  "PatientAccess username for the patient, ptr to IUSER.UserName.", true);
                table.AddColumn("First",               /*--*/"CHAR(30 CHAR)",       "First or preferred name of the patient. ", true);
                table.AddColumn("Birth",               /*--*/"DATE",                "Birthdate of the patient.", true);
                table.AddColumn("Email",               /*--*/"VARCHAR2(100)",       "Email address of the patient.", true);
                table.AddColumn("RequestDateTime",     /*--*/"DATE",                "Date/time that the ticket was created.", true);
                table.AddColumn("ExpiryDateTime",      /*--*/"DATE",                "Date/time that the ticket expires.", true);
                table.AddColumn("Error",               /*--*/"NUMBER(5)",           "Is this ticket valid (0 = No, 1 = Yes).", true);
                table.AddColumn("ProcessType",         /*--*/"NUMBER(5)",           "Process that the ticket is for (1 = Password Reset, 2 = Self Registration).", true);

                // Create or alter is used so that a PAPASRES already holding the renamed Error
                // column is adjusted rather than created a second time.
                if (table.ExecuteCreateOrAlterTable("Password reset and self-registration tickets for PatientAccess."))
                {
                    Log("Create or update PAPASRES table");
                }

                // Create sequence.
                if (!SequenceExists("PAPASRES_PASRESID_SEQ"))
                {
                    // The sequence name follows the table_column_SEQ pattern here, while
                    // ISTICKYNOTE and IUSERPWH repeat the table name instead.
                    string sql1 = "CREATE SEQUENCE PAPASRES_PASRESID_SEQ START WITH 1 INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql1);

                    Log("Created sequence PAPASRES_PASRESID_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Besides the table and its sequence, this step can also tighten iUser to NOT NULL after
        /// the table is created or altered, so the three actions run in a fixed order.
        /// </summary>
        [Order(5408)]
        private void CreateIUSERPWHTable()
        {
            try
            {
                var table = new TableHelper(DbManager, "IUSERPWH", TableSpace.Static);

                // Table columns (pay attention to the use of quotation marks - important for Oracle, since Oracle is case-sensitive for quoted strings).
                //                           
                //        Column Name             Data Type              Explaination                                                                                                                 Nullable?
                //        ----------------------- ---------------------- ---------------------------------------------------------------------------------------------------------------------------- -----------
                table.AddPKColumn("iUserPwhId",        /*--*/ "NUMBER(10)",          "Primary key, internal ID from sequence.", "PK");
                // Of all the columns in this file, this is the only one passed false for
                // nullability. The check after table creation enforces that on an existing table
                // where iUser is still nullable.
                table.AddColumn("iUser",               /*--*/ "NUMBER(10)",          "PatientAccess user that this history is for, ptr to IUSER.iUser.", false);
                table.AddColumn("Password",            /*--*/ "VARCHAR2(32)",        "Password (encrypted hash).", true);
                table.AddColumn("PasswordSetDate",     /*--*/ "DATE",                "Date/time that this password was set.", true);

                if (table.ExecuteCreateOrAlterTable("Password reset history for PatientAccess. Old passwords are stored as hashes only."))
                {
                    Log("Create or update IUSERPWH table");
                }

                // Drop null constraint for iUser column, because Oracle refuses to add an FK Constraint otherwise
                List<string> alterStatements = new List<string>();
                // The statement is added only while iUser is still nullable. On a second run the
                // column is already NOT NULL, nothing is added, and Oracle is not asked to apply a
                // constraint the column already has.
                if (IsColumnNullable("IUSERPWH", "iUser"))
                {
                    // MODIFY with NOT NULL fails in Oracle if existing rows hold a null iUser, and
                    // that failure ends this step through the catch block.
                    alterStatements.Add("ALTER TABLE IUSERPWH MODIFY (\"iUser\" NOT NULL)");
                }
                // The list may be empty when the column is already NOT NULL. The call is still
                // made, with zero statements in that case.
                DbManager.ExecuteNonQueryCommands(alterStatements);

                // Create sequence.
                if (!SequenceExists("IUSERPWH_IUSERPWH_SEQ"))
                {
                    // The sequence is created only after the NOT NULL change, so a failure in that
                    // change leaves IUSERPWH without its sequence until the step is run again.
                    string sql1 = "CREATE SEQUENCE IUSERPWH_IUSERPWH_SEQ START WITH 1 INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql1);

                    Log("Created sequence IUSERPWH_IUSERPWH_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Follows the same table-and-sequence pattern as the other create methods, for the PACCDA
        /// table, with one difference in the key column's width.
        /// </summary>
        [Order(5449)]
        private void CreatePACCDATable()
        {
            try
            {
                // The key column below is declared NUMBER(5), while the other tables in this file
                // use NUMBER(10) keys, so PACCDA keys are limited to five digits.
                var table = new TableHelper(DbManager, "PACCDA", TableSpace.Static);

                // Table columns (pay attention to the use of quotation marks - important for Oracle, since Oracle is case-sensitive for quoted strings).
                //                           
                //        Column Name             Data Type              Explaination                                                                                                                 Nullable?
                //        ----------------------- ---------------------- ---------------------------------------------------------------------------------------------------------------------------- -----------
                table.AddPKColumn("PaccdaId",          /*--*/"NUMBER(5)",            "Primary key, internal ID from sequence.", "PK");
                table.AddColumn("Patient",             /*--*/"NUMBER(10)",          "Patient that this audit is for, ptr to PATIENT.Patient.", true);
                table.AddColumn("Date",                /*--*/"DATE",                "Audit date.", true);
                table.AddColumn("User",                /*--*/"NUMBER(10)",          "User that this audit is for, ptr to USERS.User.", true);
                table.AddColumn("ActionType",          /*--*/"NUMBER(5)",           "Type of action (0 = Viewed, 1 = Downloaded, 2 = Transmitted).", true);

                // As in the other create methods, a false return only skips the log line and does
                // not stop the sequence step.
                if (table.ExecuteCreateOrAlterTable("Audit history of patient CCDA generation and transmission in PatientAccess."))
                {
                    Log("Create or update PACCDA table");
                }

                // Create sequence.
                if (!SequenceExists("PACCDA_PACCDAID_SEQ"))
                {
                    string sql1 = "CREATE SEQUENCE PACCDA_PACCDAID_SEQ START WITH 1 INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql1);

                    Log("Created sequence PACCDA_PACCDAID_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #region Stored procedures, packages, and triggers.

        /// <summary>
        /// Order values from 5483 to 5627 rise in steps of 16 across the ten trigger methods, and
        /// all of them are higher than the table steps above.
        /// </summary>
        [Order(5483)]
        private void UpdateISECUREQ_TRG()
        {
            try
            {
                // Logging the script name before running it means that, on a failure, the last
                // "Execute script" line in the log names the script whose exception follows.
                Log("Execute script: ISECUREQ_TRG.sql");
                // GetScriptPath turns the bare file name into the path that ExecuteScript reads.
                // The second argument is false in all ten trigger methods.
                DbManager.ExecuteScript(GetScriptPath("ISECUREQ_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5499)]
        private void UpdateISETTING_TRG()
        {
            try
            {
                Log("Execute script: ISETTING_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("ISETTING_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5515)]
        private void UpdateISETTINGGRP_TRG()
        {
            try
            {
                Log("Execute script: ISETTINGGRP_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("ISETTINGGRP_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5531)]
        private void UpdateISETTINGOVR_TRG()
        {
            try
            {
                Log("Execute script: ISETTINGOVR_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("ISETTINGOVR_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5547)]
        private void UpdatePATEMPLATE_TRG()
        {
            try
            {
                Log("Execute script: PATEMPLATE_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("PATEMPLATE_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5563)]
        private void UpdatePANAV_TRG()
        {
            try
            {
                Log("Execute script: PANAV_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("PANAV_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5579)]
        private void UpdatePANAVCONTENT_TRG()
        {
            try
            {
                Log("Execute script: PANAVCONTENT_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("PANAVCONTENT_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [Order(5595)]
        private void UpdatePAFILES_TRG()
        {
            try
            {
                Log("Execute script: PAFILES_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("PAFILES_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// The ISTICKYNOTE trigger script is ordered at 5611, above CreateISTICKYNOTETable's 5313,
        /// so by Order value the table and its sequence are built before this script runs.
        /// </summary>
        [Order(5611)]
        private void UpdateISTICKYNOTE_TRG()
        {
            try
            {
                Log("Execute script: ISTICKYNOTE_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("ISTICKYNOTE_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// The IUSERPWH trigger script is ordered at 5627, above CreateIUSERPWHTable's 5408, which
        /// also puts it after the NOT NULL change to iUser.
        /// </summary>
        [Order(5627)]
        private void UpdateIUSERPWH_TRG()
        {
            try
            {
                Log("Execute script: IUSERPWH_TRG.sql");
                DbManager.ExecuteScript(GetScriptPath("IUSERPWH_TRG.sql"), false);
            }
            catch (Exception ex)
            {
                // As in every method here, the original exception is logged first and then passed
                // to the AxiumDBUpgradeErrorException constructor when it is rethrown.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
    }
}
