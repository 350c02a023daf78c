/*
 * Stores and reads periodontal statistics and soft-deletes periodontal exams. Each patient has
 * PTPERST rows holding six scores and six abnormal flags; the Recalculate method has database
 * package functions rewrite those scores. Other methods flag exam rows in ptperio and three
 * related tables as deleted, compute scores as of a given day, and load summary definitions. Every
 * method pings the connection and opens it only when it is not already open, then closes only what
 * it opened. The write methods each run one statement chain inside their own transaction. They
 * commit when rows changed and roll back on zero rows or an exception, and any exception is
 * rethrown after the rollback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DataAccessLib.Interface;

using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.Common;

using Library;
using TELLELIN.Common.DtoHelper.Common;
using TELLELIN.Common.Repository;
using TELLELIN.EHR.DatabaseInterface;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        #region Insert Methods

        /// <summary>
        /// Inserts the perio stats.
        /// </summary>
        /// <returns>Returns true if the operation was successfully done, else return false.</returns>
        public static bool InsertPtPerioStats(IDataAccess conn, ref PatientPerioStatisticsDto patientPerSt)
        {
            // isSuccess starts true and turns false only when no row is inserted or an exception
            // is thrown. The finally block reads it to choose between commit and rollback.
            bool isSuccess = true;

            // isOpen is true when the connection was not open yet. Only then does this method open
            // it and, in finally, close it again, so a connection the caller opened stays open
            // afterwards.
            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            // The transaction begins before try, so the finally block always has one to end.
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pPatient", DbType.Int32, patientPerSt.PatientId);
                conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, patientPerSt.PerioPrognosisId);
                conn.AddParamText("pPerType", DbType.AnsiStringFixedLength, patientPerSt.PerioTypeId);
                // PSScoreList and PSAbnormalList must each hold at least six entries, with index 0
                // mapping to PS1 and index 5 to PS6. A shorter list throws here inside try, so the
                // transaction rolls back and the exception reaches the caller.
                conn.AddParamText("pPS1Score", DbType.Int16, patientPerSt.PSScoreList[0]);
                conn.AddParamText("pPS2Score", DbType.Int16, patientPerSt.PSScoreList[1]);
                conn.AddParamText("pPS3Score", DbType.Int16, patientPerSt.PSScoreList[2]);
                conn.AddParamText("pPS4Score", DbType.Int16, patientPerSt.PSScoreList[3]);
                conn.AddParamText("pPS5Score", DbType.Int16, patientPerSt.PSScoreList[4]);
                conn.AddParamText("pPS6Score", DbType.Int16, patientPerSt.PSScoreList[5]);
                conn.AddParamText("pPS1Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[0]);
                conn.AddParamText("pPS2Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[1]);
                conn.AddParamText("pPS3Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[2]);
                conn.AddParamText("pPS4Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[3]);
                conn.AddParamText("pPS5Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[4]);
                conn.AddParamText("pPS6Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[5]);
                // Audit must refer to an existing audit record. A null Audit throws here and is
                // handled like any other failure.
                conn.AddParamText("pAudit", DbType.Int32, patientPerSt.Audit.Id);

                // The key PtPerSt is drawn from PTPERST_PTPERST_SEQ inside the statement and is
                // not read back, so the DTO's Id is left as it was even though the DTO is passed
                // by ref.
                string sqlStr = @"INSERT INTO PTPERST (""PtPerSt"", ""Patient"", ""PerProg"", ""PerType"", ""PS1Score"", ""PS1Abnormal"", 
            ""PS2Score"", ""PS2Abnormal"", ""PS3Score"", ""PS3Abnormal"", ""PS4Score"", ""PS4Abnormal"", 
            ""PS5Score"", ""PS5Abnormal"", ""PS6Score"", ""PS6Abnormal"", ""Audit"") 
            VALUES (PTPERST_PTPERST_SEQ.NEXTVAL, :pPatient, :pPerProg, :pPerType, :pPS1Score, :pPS1Abnormal, 
            :pPS2Score, :pPS2Abnormal, :pPS3Score, :pPS3Abnormal, :pPS4Score, :pPS4Abnormal, 
            :pPS5Score, :pPS5Abnormal, :pPS6Score, :pPS6Abnormal, :pAudit) ";

                // A row count of zero or less counts as failure and leads to a rollback in
                // finally.
                int count = conn.RunNonQuery(sqlStr);
                if (count <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                // Setting isSuccess before rethrowing makes the finally block roll back instead of
                // commit. The caller sees the exception rather than a false return.
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                // Closing comes after commit or rollback, and only for a connection this method
                // opened itself.
                if (isOpen)
                    conn.Close();
            }
            // Reached only when no exception escaped. It is true exactly when the insert reported
            // at least one row.
            return isSuccess;
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates the perio stats.
        /// </summary>
        /// <returns>Returns true if the operation was successfully done, else return false.</returns>
        public static bool UpdatePtPerioStats(IDataAccess conn, ref PatientPerioStatisticsDto patientPerSt)
        {
            // This follows the same commit and rollback contract as the insert: it returns true
            // only when at least one row changed.
            bool isSuccess = true;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            conn.BeginTransaction();
            try
            {
                // pPatient is used only in the WHERE clause; the Patient column itself is never
                // changed.
                conn.AddParamText("pPatient", DbType.Int32, patientPerSt.PatientId);                
                conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, patientPerSt.PerioPrognosisId);
                conn.AddParamText("pPerType", DbType.AnsiStringFixedLength, patientPerSt.PerioTypeId);
                // The same six-entry requirement as in the insert applies to both lists.
                conn.AddParamText("pPS1Score", DbType.Int16, patientPerSt.PSScoreList[0]);
                conn.AddParamText("pPS2Score", DbType.Int16, patientPerSt.PSScoreList[1]);
                conn.AddParamText("pPS3Score", DbType.Int16, patientPerSt.PSScoreList[2]);
                conn.AddParamText("pPS4Score", DbType.Int16, patientPerSt.PSScoreList[3]);
                conn.AddParamText("pPS5Score", DbType.Int16, patientPerSt.PSScoreList[4]);
                conn.AddParamText("pPS6Score", DbType.Int16, patientPerSt.PSScoreList[5]);
                conn.AddParamText("pPS1Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[0]);
                conn.AddParamText("pPS2Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[1]);
                conn.AddParamText("pPS3Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[2]);
                conn.AddParamText("pPS4Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[3]);
                conn.AddParamText("pPS5Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[4]);
                conn.AddParamText("pPS6Abnormal", DbType.Int16, patientPerSt.PSAbnormalList[5]);
                conn.AddParamText("pAudit", DbType.Int32, patientPerSt.Audit.Id);

                // Rows are matched by Patient, not by PtPerSt, so every PTPERST row of the patient
                // gets the same values. A patient with no row gives a count of zero, a false
                // result and a rollback.
                string sqlStr = @"UPDATE PTPERST SET ""PerProg"" = :pPerProg, ""PerType"" = :pPerType, ""PS1Score"" = :pPS1Score, 
            ""PS1Abnormal"" = :pPS1Abnormal, ""PS2Score"" = :pPS2Score, ""PS2Abnormal"" = :pPS2Abnormal, 
            ""PS3Score"" = :pPS3Score, ""PS3Abnormal"" = :pPS3Abnormal, ""PS4Score"" = :pPS4Score, 
            ""PS4Abnormal"" = :pPS4Abnormal, ""PS5Score"" = :pPS5Score, ""PS5Abnormal"" = :pPS5Abnormal, 
            ""PS6Score"" = :pPS6Score, ""PS6Abnormal"" = :pPS6Abnormal, ""Audit"" = :pAudit
            WHERE ""Patient"" = :pPatient ";

                int count = conn.RunNonQuery(sqlStr);
                // Zero updated rows means the patient has no statistics row, and nothing is
                // written.
                if (count <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (isOpen)
                    conn.Close();
            }
            return isSuccess;
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Marks the perio as deleted on ptperhis.
        /// </summary>
        /// <returns>Returns true if the operation was successfully done, else return false.</returns>
        public static bool MarkPerioDeletedPtperhis(IDataAccess conn, ref PatientPerioDto patientPerio)
        {
            // This sets Deleted to 1 on every ptperhis row whose PtPerio equals patientPerio.Id.
            // The rows are flagged, not removed.
            bool isSuccess = true;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);

                string sqlStr = @"UPDATE ptperhis SET ""Deleted"" = 1 " +
                @" WHERE ""PtPerio"" = :pPtPerio ";

                int count = conn.RunNonQuery(sqlStr);
                // An exam with no ptperhis rows updates nothing, so this returns false and rolls
                // back. Callers cannot tell that case from a failed update by the return value
                // alone.
                if (count <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                // An exception rolls back this method's transaction only; other Mark calls already
                // committed stay committed.
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (isOpen)
                    conn.Close();
            }
            return isSuccess;
        }

        /// <summary>
        /// Marks the perio as deleted on ptperit.
        /// </summary>
        /// <returns>Returns true if the operation was successfully done, else return false.</returns>
        public static bool MarkPerioDeletedptPtperit(IDataAccess conn, ref PatientPerioDto patientPerio)
        {
            // This works like the ptperhis variant but flags rows in ptperit, again keyed by the
            // exam Id.
            bool isSuccess = true;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);

                string sqlStr = @"UPDATE ptperit SET ""Deleted"" = 1 " +
                @" WHERE ""PtPerio"" = :pPtPerio ";

                // Zero matching ptperit rows gives false and a rollback, just as in the ptperhis
                // variant.
                int count = conn.RunNonQuery(sqlStr);
                if (count <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (isOpen)
                    conn.Close();
            }
            return isSuccess;
        }

        /// <summary>
        /// Marks the perio as deleted on ptperco.
        /// </summary>
        /// <returns>Returns true if the operation was successfully done, else return false.</returns>
        public static bool MarkPerioDeletedptPtperco(IDataAccess conn, ref PatientPerioDto patientPerio)
        {
            // This works like the other Mark methods, this time on ptperco, keyed by
            // patientPerio.Id.
            bool isSuccess = true;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);

                string sqlStr = @"UPDATE ptperco SET ""Deleted"" = 1 " +
                @" WHERE ""PtPerio"" = :pPtPerio ";

                // A count of zero or less gives false and a rollback, as in the other Mark
                // methods.
                int count = conn.RunNonQuery(sqlStr);
                if (count <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (isOpen)
                    conn.Close();
            }
            return isSuccess;
        }

        /// <summary>
        /// Recalculates the perio statistics.
        /// </summary>
        /// <returns>Returns true if the operation was successfully done, else return false.</returns>
        public static bool RecalculatePerioStatistics(IDataAccess conn, ref PatientPerioDto patientPerio)
        {
            // This rewrites the PS score columns of the patient's PTPERST rows with values
            // computed in the database, all inside one transaction.
            bool isSuccess = true;
            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            conn.BeginTransaction();
            try
            {
                // The stored country picks the path. Netherlands uses PPS_PKG.GetPtPPS for PS1 to
                // PS4 only; every other country uses PSR_PKG.GetPtPSR for PS1 to PS6.
                Country currentCountry = CommonRepository.GetCountry(conn);
                if (currentCountry == Country.Netherlands)
                {
                    // The key is patientPerio.PatientId, not the exam Id used by the delete
                    // methods.
                    conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                    // The database evaluates the package function for the patient and the score
                    // number given as its second argument. Its result is written straight into the
                    // column.
                    string sqlStr = @"UPDATE PTPERST SET ""PS1Score"" = " +
                                     " PPS_PKG.GetPtPPS(:pPatientId,1) WHERE \"Patient\" = :pPatientId ";
                    int executeCount = conn.RunNonQuery(sqlStr);
                    // Each step runs only if the one before changed at least one row. The first
                    // zero count stops the chain, and the finally block then rolls back, so
                    // columns already updated in this call revert as well.
                    if (executeCount <= 0)
                    {
                        isSuccess = false;
                    }
                    else
                    {
                        // The parameter is added again before every statement, as everywhere in
                        // this file, where parameters are bound right before the SQL that uses
                        // them.
                        conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                        sqlStr = @"UPDATE PTPERST SET ""PS2Score"" = " +
                                         " PPS_PKG.GetPtPPS(:pPatientId,2) WHERE \"Patient\" = :pPatientId ";
                        executeCount = conn.RunNonQuery(sqlStr);
                        if (executeCount <= 0)
                        {
                            isSuccess = false;
                        }
                        else
                        {
                            conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                            sqlStr = @"UPDATE PTPERST SET ""PS3Score"" = " +
                                             " PPS_PKG.GetPtPPS(:pPatientId,3) WHERE \"Patient\" = :pPatientId ";
                            executeCount = conn.RunNonQuery(sqlStr);
                            if (executeCount <= 0)
                            {
                                isSuccess = false;
                            }
                            else
                            {
                                conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                                sqlStr = @"UPDATE PTPERST SET ""PS4Score"" = " +
                                                 " PPS_PKG.GetPtPPS(:pPatientId,4) WHERE \"Patient\" = :pPatientId ";
                                executeCount = conn.RunNonQuery(sqlStr);
                                // On the Netherlands path, PS5Score and PS6Score are never
                                // touched.
                                if (executeCount <= 0)
                                {
                                    isSuccess = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For other countries the chain runs over six scores. For example, if the PS3
                    // update changes no rows, PS4 to PS6 are skipped, isSuccess becomes false, and
                    // the PS1 and PS2 updates are rolled back.
                    conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                    string sqlStr = @"UPDATE PTPERST SET ""PS1Score"" = " +
                                     " PSR_PKG.GetPtPSR(:pPatientId,1) WHERE \"Patient\" = :pPatientId ";
                    int executeCount = conn.RunNonQuery(sqlStr);
                    if (executeCount <= 0)
                    {
                        isSuccess = false;
                    }
                    else
                    {
                        conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                        sqlStr = @"UPDATE PTPERST SET ""PS2Score"" = " +
                                         " PSR_PKG.GetPtPSR(:pPatientId,2) WHERE \"Patient\" = :pPatientId ";
                        executeCount = conn.RunNonQuery(sqlStr);
                        if (executeCount <= 0)
                        {
                            isSuccess = false;
                        }
                        else
                        {
                            conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                            sqlStr = @"UPDATE PTPERST SET ""PS3Score"" = " +
                                             " PSR_PKG.GetPtPSR(:pPatientId,3) WHERE \"Patient\" = :pPatientId ";
                            executeCount = conn.RunNonQuery(sqlStr);
                            if (executeCount <= 0)
                            {
                                isSuccess = false;
                            }
                            else
                            {
                                conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                                sqlStr = @"UPDATE PTPERST SET ""PS4Score"" = " +
                                                 " PSR_PKG.GetPtPSR(:pPatientId,4) WHERE \"Patient\" = :pPatientId ";
                                executeCount = conn.RunNonQuery(sqlStr);
                                if (executeCount <= 0)
                                {
                                    isSuccess = false;
                                }
                                else
                                {
                                    conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                                    sqlStr = @"UPDATE PTPERST SET ""PS5Score"" = " +
                                                     " PSR_PKG.GetPtPSR(:pPatientId,5) WHERE \"Patient\" = :pPatientId ";
                                    executeCount = conn.RunNonQuery(sqlStr);
                                    if (executeCount <= 0)
                                    {
                                        isSuccess = false;
                                    }
                                    else
                                    {
                                        conn.AddParamText("pPatientId", DbType.Int32, patientPerio.PatientId);
                                        sqlStr = @"UPDATE PTPERST SET ""PS6Score"" = " +
                                                         " PSR_PKG.GetPtPSR(:pPatientId,6) WHERE \"Patient\" = :pPatientId ";
                                        executeCount = conn.RunNonQuery(sqlStr);
                                        // The last step of the six; reaching its else branch
                                        // leaves isSuccess true.
                                        if (executeCount <= 0)
                                        {
                                            isSuccess = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception from GetCountry or any statement also rolls back every score
                // written so far.
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (isOpen)
                    conn.Close();
            }
            // True only when every statement on the chosen path updated at least one row.
            return isSuccess;
        }

        /// <summary>
        /// This soft-deletes the exam row itself in ptperio, found by Id, and stamps DelDate and
        /// DelUser from the DTO. The related rows in ptperhis, ptperit and ptperco are flagged by
        /// the other Mark methods, each in a transaction of its own.
        /// </summary>
        public static bool MarkptPerioDeleted(IDataAccess conn, ref PatientPerioDto patientPerio)
        {
            bool isSuccess = true;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);
                conn.AddParamText("pDelDate", DbType.Date, patientPerio.DelDate);
                conn.AddParamText("pDelUser", DbType.Int32, patientPerio.DelUser);

                string sqlStr = @"UPDATE ptperio " +
                @" SET ""Deleted"" = 1, ""DelDate"" = :pDelDate," +
                @"""DelUser"" = :pDelUser " +
                @" WHERE ""PtPerio"" = :pPtPerio ";

                int count = conn.RunNonQuery(sqlStr);
                // An unknown exam Id updates nothing, so the result is false and the rollback
                // leaves ptperio untouched.
                if (count <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                isSuccess = false;
                throw;
            }
            finally
            {
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (isOpen)
                    conn.Close();
            }
            return isSuccess;
        }

        #endregion

        #region Get Methods
       

        /// <summary>
        /// Gets the patient perio statistics by date.
        /// </summary>
        /// <returns>Returns the list of the patient perio stats by the provided date, if not found, returns null</returns>
        public static PatientPerioStatisticsDto GetPtPerioStatsByDate(IDataAccess conn, int patientId, DateTime dtDate)
        {
            // This stays null unless the query returns exactly one row, so zero matches and
            // several matches both give null.
            PatientPerioStatisticsDto result = null;

            // Read methods open and close the connection the same way as the writes but begin no
            // transaction.
            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            try
            {
                string sqlStr = PerioSql.GetPtPerioStatsByDate();

                conn.AddParamText("pPatient", DbType.Int32, patientId);
                // dtDate.Date drops the time of day, so 09:00 and 14:30 on the same day bind the
                // same value.
                conn.AddParamText("pDate", DbType.Date, dtDate.Date);

                DataSet ds = conn.RunQuery(sqlStr, null);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // PSAbnormalList and PSScoreList use collection initializers. These call Add
                    // on the lists the DTO already holds rather than replacing them. Entries are
                    // appended in PS1 to PS6 order, which gives indexes 0 to 5, the same order
                    // Insert and Update read.
                    result = new PatientPerioStatisticsDto
                    {
                        Id = TELLELINConvert.ToInt(dr["PtPerSt"]),
                        PatientId = TELLELINConvert.ToInt(dr["Patient"]),
                        PerioPrognosisId = TELLELINConvert.ToString(dr["PerProg"]),
                        PerioTypeId = TELLELINConvert.ToString(dr["PerType"]),
                        PSAbnormalList = { TELLELINConvert.ToInt(dr["PS1Abnormal"]), TELLELINConvert.ToInt(dr["PS2Abnormal"]), TELLELINConvert.ToInt(dr["PS3Abnormal"]),
                             TELLELINConvert.ToInt(dr["PS4Abnormal"]), TELLELINConvert.ToInt(dr["PS5Abnormal"]), TELLELINConvert.ToInt(dr["PS6Abnormal"])  },
                        PSScoreList = { TELLELINConvert.ToInt(dr["PS1Score"]), TELLELINConvert.ToInt(dr["PS2Score"]), TELLELINConvert.ToInt(dr["PS3Score"]),
                            TELLELINConvert.ToInt(dr["PS4Score"]), TELLELINConvert.ToInt(dr["PS5Score"]), TELLELINConvert.ToInt(dr["PS6Score"])  },
                        Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                    };
                }
            }
            finally
            {
                if (isOpen)
                    conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Check if there is a deleted exam on a specific date
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="patientId"></param>
        /// <param name="dtDate"></param>
        /// <returns>true if more than 0 records found; otherwise, false.</returns>
        public static bool HasDeletedExamOnDate(IDataAccess conn, int patientId, DateTime dtDate)
        {
            // The count stays 0, which means false, when the query gives no usable result.
            int result = 0;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            try
            {
                conn.AddParamText("pPatient", DbType.Int32, patientId);
                conn.AddParamText("pDate", DbType.Date, dtDate.Date);

                // This counts the patient's ptperio rows flagged Deleted whose linked AUDITHIS
                // record has a Date equal to the day passed in. The audit row's date decides the
                // match, not a chart date.
                string sqlStr = @"SELECT COUNT (1) FROM PTPERIO PP, AUDITHIS A 
				WHERE PP.""Patient"" = :pPatient 
                AND PP.""Deleted"" = 1 
                AND PP.""Audit"" = A.""Audit"" 
                AND A.""Date"" = :pDate ";

                DataSet ds = conn.RunQuery(sqlStr, null);
                // COUNT returns a single row, so this guard mostly covers a null DataSet. For
                // example, two deleted exams audited that day give 2, so the method returns true.
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    result = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (isOpen)
                    conn.Close();
            }

            return result > 0;
        }

        /// <summary>
        /// Calculates the last perio statuses before the examination's date.
        /// </summary>
        /// <returns>Returns the array of the perio statuses.</returns>
        public static bool CalculatePSRByDate(IDataAccess conn, Country country, int patientId, DateTime dtDate, ref double[] siScores)
        {
            // isSuccess is never set to false here, so the method returns true whenever no
            // exception escapes. The scores themselves come back through siScores.
            bool isSuccess = true;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            try
            {
                // dValues holds each value as a double before it is narrowed into siScores.
                double[] dValues = new double[6];

                // index is the number of score positions to compute. It starts at
                // MAX_SCORES_WRITES, and only the Netherlands path can change it.
                int index = MAX_SCORES_WRITES;
                // This starts true, so a Dutch patient with no chart on or before the date is
                // treated as having empty fifth and sixth quadrants.
                bool isEmptyDws = true;

                if (country == Country.Netherlands)
                {

                    // This takes the patient's PTPERST scores joined to the latest PTPERIO
                    // ChartDate on or before the day. The score columns are matched by Patient
                    // alone; the date only decides whether a row exists at all.
                    string sqlCheckDws = " SELECT DISTINCT Pt.\"Patient\", Pt.\"PS1Score\",Pt.\"PS2Score\",Pt.\"PS3Score\" ,Pt.\"PS4Score\" ,Pt.\"PS5Score\",Pt.\"PS6Score\", \n                " +
                        "Po.\"ChartDate\"  FROM PTPERST Pt, PTPERIO Po \n                " +
                        "WHERE Pt.\"Patient\" = :pPatientId AND Pt.\"Patient\" = Po.\"Patient\"  AND (Po.\"ChartDate\" <= :pChartDate )  \n                " +
                        "ORDER BY Po.\"ChartDate\" DESC FETCH FIRST 1 ROW ONLY";
                    conn.AddParamText("pChartDate", DbType.Date, dtDate.Date);
                    conn.AddParamText("pPatientId", DbType.Int32, patientId);

                    DataSet dsCheckDws = conn.RunQuery(sqlCheckDws, null);
                    if (dsCheckDws != null && dsCheckDws.Tables.Count == 1 && dsCheckDws.Tables[0].Rows.Count == 1)
                    {
                        DataRow dr = dsCheckDws.Tables[0].Rows[0];
                        int ps5 = TELLELINConvert.ToInt(dr["PS5Score"]);
                        int ps6 = TELLELINConvert.ToInt(dr["PS6Score"]);
                        // The DPSI_PKG function is kept only when both PS5Score and PS6Score
                        // differ from EMPTY_DUTCH_QUADRANT. If either one equals it, or no row was
                        // found, the count becomes MAX_SCORES_DUTCH_WRITES and PPS_PKG is used
                        // instead.
                        if (ps5 != EMPTY_DUTCH_QUADRANT && ps6 != EMPTY_DUTCH_QUADRANT)
                        {
                            isEmptyDws = false;
                        }
                    }
                    if (isEmptyDws)
                    {
                        index = MAX_SCORES_DUTCH_WRITES;
                    }
                }
                // Each pass asks the database for one position, passing i + 1 as a 1-based index.
                // Pass 0 fills siScores[0] with position 1, and siScores must hold at least index
                // entries.
                for (int i = 0; i < index; i++)
                {
                    conn.AddParamText("pDate", DbType.Date, dtDate.Date);
                    conn.AddParamText("pPatientId", DbType.Int32, patientId);
                    conn.AddParamText("pIndex", DbType.Int16, i + 1);

                    string sqlStr;
                    // There are three choices. Netherlands with empty quadrants uses
                    // PPS_PKG.GetPtPPSByDate, Netherlands otherwise uses DPSI_PKG.GetPtPSRByDate,
                    // and every other country uses PSR_PKG.GetPtPSRByDate. All three take date,
                    // patient and index in that order.
                    if (country == Country.Netherlands)
                    {
                        if (isEmptyDws)
                        {
                            sqlStr = "SELECT PPS_PKG.GetPtPPSByDate(:pDate, :pPatientId, :pIndex) FROM DUAL";
                        }
                        else
                        {
                            sqlStr = "SELECT DPSI_PKG.GetPtPSRByDate(:pDate, :pPatientId, :pIndex) FROM DUAL";
                        }
                    }
                    else
                    {
                        sqlStr = "SELECT PSR_PKG.GetPtPSRByDate(:pDate, :pPatientId, :pIndex) FROM DUAL";
                    }

                    DataSet ds = conn.RunQuery(sqlStr, null);
                    // When no row comes back, that position of siScores keeps whatever the caller
                    // put there.
                    if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count >= 1)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        // The value is read as an int, held as a double, then cast to short before
                        // it is stored.
                        dValues[i] = TELLELINConvert.ToInt(dr[0]);
                        siScores[i] = (short)dValues[i];
                    }
                }

                // In the empty Dutch case, positions 5 and 6 are overwritten with
                // EMPTY_DUTCH_QUADRANT after the loop, so siScores then needs at least six
                // entries.
                if (country == Country.Netherlands)
                {
                    if (isEmptyDws)
                    {
                        siScores[4] = EMPTY_DUTCH_QUADRANT;
                        siScores[5] = EMPTY_DUTCH_QUADRANT;
                    }
                }
            }
            finally
            {
                if (isOpen)
                    conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Gets the perio summary lists.
        /// </summary>
        /// <returns>Returns the perio summary list.</returns>
        public static PerioSummaryDto GetPerioSummary(IDataAccess conn, string perioSummId)
        {
            // This stays null unless exactly one PERSUMM row has the given key.
            PerioSummaryDto result = null;

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            try
            {
                string sqlStr = @"SELECT P.""PerSumm"", P.""Description"", P.""FunctionName"" FROM PERSUMM P ";
                sqlStr += @" WHERE P.""PerSumm"" = :pPerSumm ";

                // The key is bound as fixed-length ANSI text, the same type used for PerProg and
                // PerType in the statistics writes.
                conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSummId);

                DataSet ds = conn.RunQuery(sqlStr, null);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    result = new PerioSummaryDto
                    {
                        Id = TELLELINConvert.ToString(dr["PerSumm"]),
                        Description = TELLELINConvert.ToString(dr["Description"]),
                        FunctionName = TELLELINConvert.ToString(dr["FunctionName"]),
                    };
                }
            }
            finally
            {
                if (isOpen)
                    conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Gets the patient perio summary lists.
        /// </summary>
        /// <returns>Returns the patient perio summary list.</returns>
        public static List<PatientPerioSummaryDto> GetPtPerioSummaryList(IDataAccess conn, string provider)
        {
            // The list starts empty, so a null DataSet or an empty table gives an empty list,
            // never null.
            var result = new List<PatientPerioSummaryDto>();

            bool isOpen = (conn.Ping() != DataAccessLib.Enum.PingState.Open);
            if (isOpen) conn.Open();
            try
            {
                string sqlStr = PerioSql.GetPtPerioSummaryDisplay;
                string sProvType = "";
                string sProviderId = "";
                // The provider string is read in one of two ways. If GetPerOptsCount finds entries
                // for it, the whole string is used as a provider id; otherwise only its first
                // character is kept as a provider type. A null or empty provider leaves both
                // filters empty.
                if (!string.IsNullOrEmpty(provider))
                {
                    if (GetPerOptsCount(conn, "", provider) > 0)
                    {
                        sProviderId = provider;
                    }
                    else
                    {
                        // For example, "AB" with no entries gives sProvType "A" and sProviderId
                        // "". Substring(0, 1) is safe here because the string was already checked
                        // to be non-empty.
                        sProvType = provider.Substring(0, 1);
                    }
                }
                // The sub-clause built from the two filters is appended before ORDER BY. It
                // therefore has to be text that can sit between the base query and that ORDER BY.
                sqlStr += PrepareProvTypeProviderSubClause(conn, sProvType, sProviderId);
                sqlStr += @" ORDER BY P.""Order"" ";

                // No parameter is bound in this method itself; the query runs with whatever the
                // sub-clause helper set up on conn.
                DataSet ds = conn.RunQuery(sqlStr, null);
                if (ds != null && ds.Tables.Count == 1)
                {
                    // Each row becomes one DTO, in the order given by P."Order". PatientId and
                    // FunctionResult are set to 0, and FunctionName is only read, never evaluated
                    // here.
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PatientPerioSummaryDto()
                    {
                        PatientId = 0,
                        PerioSummaryId = TELLELINConvert.ToString(dr["PerSumm"]),
                        Description = TELLELINConvert.ToString(dr["Description"]),
                        FunctionName = TELLELINConvert.ToString(dr["FunctionName"]),
                        FunctionResult = 0
                    }).ToList());
                }
            }
            finally
            {
                if (isOpen)
                    conn.Close();
            }
            return result;
        }

        #endregion
    }
}
