/*
 * Static data access for periodontal records: it inserts patient perio items and conditions, reads
 * conditions, statistics and an invalid-section value, swaps display order between two rows,
 * copies per-provider display settings, resolves the calculate-scores option and asks the database
 * for patient PSR scores. Every method checks the connection with Ping, opens it only if needed,
 * and closes it at the end only when it was opened here, so a caller's open connection stays open.
 * Each write binds its parameters on the connection, runs inside a transaction, and lets a local
 * result flag decide in the finally block whether to commit or roll back.
 * GetPerioCalcScoreOptsForProvider falls back to GetPerioCalcScoreOptsForNonProvider on the same
 * connection when no provider row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.Common;
using Library;
using TELLELIN.Common.DtoHelper.Common;
using TELLELIN.EHR.DatabaseInterface;

namespace TELLELIN.EHR.Repository
{
    /// <summary>
    ///     Data access for Perio tables
    /// </summary>
    public partial class PerioRepository
    {
        /// <summary>
        ///     Insert Perio Patient Items from PatientPerioDto object
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="patientPerio">Perio Patient data transfer object</param>
        /// <param name="perioCondition">Perio Condition data transfer object</param>
        /// <param name="backDated">Backdated</param>
        /// <returns>True if update was successful, false otherwise</returns>
        public static bool InsertPtPerItByCondition(IDataAccess conn, PatientPerioDto patientPerio,
            PerioConditionDto perioCondition, bool backDated)
        {
            // The finally block reads result to choose commit or rollback; here only the catch
            // sets it false, so the method either returns true or rethrows.
            var result = true;
            // A connection that is already open belongs to the caller and is left open afterwards;
            // only one opened here is closed in the finally block.
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            // The transaction starts once the connection is known to be open, so all item inserts
            // in the loop commit or roll back together.
            conn.BeginTransaction();

            try
            {
                // Only items whose PerioConditionId matches the condition's Id by exact ordinal
                // comparison are written. For example, items for conditions "A", "B", "A" with
                // perioCondition.Id "A" give two rows, and no match gives no insert and an empty
                // commit.
                foreach (var ptPerIt in patientPerio.PerioItemList.Where(ptPerIt =>
                    string.Compare(ptPerIt.PerioConditionId, perioCondition.Id, StringComparison.Ordinal) == 0))
                {
                    //condition list has been validated so will supply all fields of perio item
                    conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, ptPerIt.PerioConditionId);
                    conn.AddParamText("pSite", DbType.Int16, ptPerIt.Site);
                    conn.AddParamText("pSection", DbType.Int16, ptPerIt.Section);
                    // Text values map to Value1..Value3 by list position. A shorter list fills the
                    // remaining slots with an empty string, and entries after the third are not
                    // stored. For example, ["3","4"] writes "3", "4" and "".
                    conn.AddParamText("pValue1", DbType.AnsiStringFixedLength,
                        ptPerIt.ValueList.Count >= 1 ? ptPerIt.ValueList[0] : "");
                    conn.AddParamText("pValue2", DbType.AnsiStringFixedLength,
                        ptPerIt.ValueList.Count >= 2 ? ptPerIt.ValueList[1] : "");
                    conn.AddParamText("pValue3", DbType.AnsiStringFixedLength,
                        ptPerIt.ValueList.Count >= 3 ? ptPerIt.ValueList[2] : "");
                    // Numeric values follow the same positional mapping, with 0 for missing slots.
                    // For example, DValueList [1.5] writes 1.5, 0 and 0.
                    conn.AddParamText("pDValue1", DbType.Double,
                        ptPerIt.DValueList.Count >= 1 ? ptPerIt.DValueList[0] : 0);
                    conn.AddParamText("pDValue2", DbType.Double,
                        ptPerIt.DValueList.Count >= 2 ? ptPerIt.DValueList[1] : 0);
                    conn.AddParamText("pDValue3", DbType.Double,
                        ptPerIt.DValueList.Count >= 3 ? ptPerIt.DValueList[2] : 0);
                    // All rows written by one call share this flag: BackDated when backDated is
                    // true, otherwise No.
                    conn.AddParamText("pDeleted", DbType.Int32, 
                        backDated ? Deleted.BackDated : Deleted.No);
                    conn.AddParamText("pSiteName", DbType.AnsiStringFixedLength, ptPerIt.SiteName);

                    // The affected-row count is not checked here, so an insert that touches no row
                    // neither stops the loop nor changes result.
                    conn.RunNonQuery(
                        "INSERT INTO PTPERIT (\"PtPerio\", \"PerCond\", \"Site\", \"Section\", \"Value1\", \"Value2\", \"Value3\", \n" +
                        "\t\t\t\t\t\"DValue1\", \"DValue2\", \"DValue3\", \"Deleted\", \"SiteName\") \n" +
                        "            VALUES (:pPtPerio, :pPerCond, :pSite, :pSection, :pValue1, :pValue2, :pValue3, \n" +
                        "\t\t\t\t\t:pDValue1, :pDValue2, :pDValue3, :pDeleted, :pSiteName) ");
                }
            }
            catch (Exception)
            {
                // Failure is recorded before rethrowing so the finally block rolls back every row
                // inserted so far; the exception still reaches the caller.
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                // Closing only a connection opened here keeps a caller's shared connection usable
                // after this method returns.
                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return result;
        }

        /// <summary>
        ///     Insert Patient Perio Condition from list of PerioConditionDto objects
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="patientPerio">PatientPerioDto object</param>
        /// <param name="conditionList">List of conditions</param>
        /// <param name="backDatedConditionList">List of back dated conditions</param>
        /// <returns>True if update was successful, false otherwise</returns>
        public static bool InsertPtPerCoList(IDataAccess conn,
            PatientPerioDto patientPerio, List<PerioConditionDto> conditionList,
            List<PerioConditionDto> backDatedConditionList)
        {
            // Unlike the item insert, this flag is also cleared by an insert that reports no
            // affected row, so the method can return false without throwing.
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            // All condition rows of one call share this transaction, so a failure part way through
            // leaves none of them in the table.
            conn.BeginTransaction();

            try
            {
                // One PTPERCO row is written per entry of conditionList, in list order, and each
                // takes its key from the sequence in the SQL. An empty list writes nothing,
                // commits and returns true.
                foreach (var cond in conditionList)
                {
                    conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, cond.Id);
                    conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
                    // The flag is BackDated when any entry in backDatedConditionList has the same
                    // Id (ordinal compare), otherwise No. For example, conditions "A" and "B" with
                    // back-dated list ["B"] give No for A and BackDated for B.
                    conn.AddParamText("pDeleted", DbType.Int16,
                        backDatedConditionList.Any(c => string.Compare(c.Id, cond.Id, StringComparison.Ordinal) == 0)
                            ? Deleted.BackDated
                            : Deleted.No);
                    // patientPerio.Audit must not be null, because its Id is read for every row.
                    conn.AddParamText("pAudit", DbType.Int32, patientPerio.Audit.Id);
                    // A result of zero or less ends the loop with result false, so the rows
                    // already inserted in this call are rolled back in the finally block.
                    if (conn.RunNonQuery(
                            "INSERT INTO PTPERCO (\"PtPerCo\", \"PtPerio\", \"PerCond\", \"Patient\", \"Deleted\", \"Audit\") \n" +
                            "            VALUES (PTPERCO_PTPERCO_SEQ.NEXTVAL, :pPtPerio, :pPerCond, :pPatient, :pDeleted, :pAudit) ") <= 0)
                    {
                        result = false;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from binding or inserting marks failure so the finally block rolls
                // back before the exception propagates.
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return result;
        }

        /// <summary>
        ///     Retrieve PtPerCo from database
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="patientPerioId">Patient Perio Id</param>
        /// <returns>List of PatientPerioConditionDto objects</returns>
        public static List<PatientPerioConditionDto> GetPatientPerioConditionList(IDataAccess conn,
            int patientPerioId)
        {
            // The list starts empty and is returned as is when there is no data set, or not
            // exactly one table, so callers get an empty list rather than null.
            var perioConditionList = new List<PatientPerioConditionDto>();
            // This method only reads, so it uses no transaction; the finally block still closes a
            // connection opened here when the query throws.
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerioId);
                var querySql = PerioSql.GetPatientPerioConditions();
                var data = conn.RunQuery(querySql);
                // Requiring exactly one table guards the Tables[0] access below.
                if (data != null && data.Tables.Count == 1)
                {
                    // Each row becomes one DTO in row order. Deleted is read as an integer and
                    // cast to the enum, and the audit details are built by the helper from the
                    // same row using the name "Audit".
                    perioConditionList.AddRange(data.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                        new PatientPerioConditionDto
                        {
                            Id = TELLELINConvert.ToInt(dr["PtPerCo"]),
                            PatientId = TELLELINConvert.ToInt(dr["Patient"]),
                            PatientPerioId = TELLELINConvert.ToInt(dr["PtPerio"]),
                            PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                            Deleted = (Deleted) TELLELINConvert.ToInt(dr["Deleted"]),
                            Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                        }));
                }
            }
            finally
            {
                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return perioConditionList;
        }

        /// <summary>
        ///     Get Invalid Section Condition
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="patientPerioId">Patient Perio Id</param>
        /// <returns>Invalid Section</returns>
        public static string GetInvalidSectionCondition(IDataAccess conn, int patientPerioId)
        {
            // The caller gets an empty string back when the query returns no row.
            var invalidCondition = "";
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerioId);
                var querySql = PerioSql.GetInvalidSectionCondition;
                var data = conn.RunQuery(querySql);
                // Checking for at least one row prevents an index error on Rows[0].
                if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count >= 1)
                {
                    // Only the first column of the first row is used; any further rows are
                    // ignored.
                    invalidCondition = TELLELINConvert.ToString(data.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return invalidCondition;
        }

        /// <summary>
        ///     Swap Perio Condition Display Order
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="perCoDis1">First Perio Condition Display</param>
        /// <param name="perCoDis2">Second Perio Condition Display</param>
        /// <param name="auditId">Host Audit Id</param>
        /// <returns>true of false depending on status</returns>
        public static bool SwapPerioConditionDisplayOrder(IDataAccess conn,
            ref PerioConditionDisplayDto perCoDis1,
            ref PerioConditionDisplayDto perCoDis2, long auditId)
        {
            // Both display rows change inside one transaction, so the two orders are swapped
            // together or not at all.
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                //update first condition
                conn.AddParamText("pPerCondDis", DbType.Int32, perCoDis1.Id);
                conn.AddParamText("pAudit", DbType.Int32, auditId);
                // Row one receives the second display's current Order. For example, with
                // perCoDis1.Order 2 and perCoDis2.Order 5, row one is written with 5.
                conn.AddParamText("pOrder", DbType.Int16, perCoDis2.Order);
                var querySql = @"UPDATE PERCODIS P SET P.""Order"" = :pOrder,
                  P.""Audit"" = :pAudit WHERE P.""PerCondDis"" = :pPerCondDis ";
                // The second update runs only when the first touched a row. An Id that matches
                // nothing sets result false, and nothing is committed.
                if (conn.RunNonQuery(querySql) > 0)
                {
                    //update second condition
                    conn.AddParamText("pPerCondDis", DbType.Int32, perCoDis2.Id);
                    conn.AddParamText("pAudit", DbType.Int32, auditId);
                    // perCoDis1.Order still holds its old value here (2 in the example) because
                    // the in-memory swap waits until both updates succeed; row two is written with
                    // 2.
                    conn.AddParamText("pOrder", DbType.Int16, perCoDis1.Order);
                    querySql = @"UPDATE PERCODIS P SET P.""Order"" = :pOrder,
                  P.""Audit"" = :pAudit WHERE P.""PerCondDis"" = :pPerCondDis ";
                    // The DTOs are swapped only when the second row was also updated. On success
                    // the example ends with perCoDis1.Order 5 and perCoDis2.Order 2, matching the
                    // committed rows.
                    if (conn.RunNonQuery(querySql) > 0)
                    {
                        //order will be s.t. perio condition displays are in correct order for caller
                        var tempO = perCoDis1.Order;
                        perCoDis1.Order = perCoDis2.Order;
                        perCoDis2.Order = tempO;
                    }
                    else
                    {
                        // A zero-row second update rolls back the first update as well, and the
                        // caller's DTOs keep their original orders.
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                // An exception in either update also rolls back both and leaves the DTO orders
                // unchanged.
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return result;
        }

        /// <summary>
        ///     Swap Perio Summary Display Order
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="perSuDis1">First Perio Summary Display</param>
        /// <param name="perSuDis2">Second Perio Summary Display</param>
        /// <param name="auditId">Host Audit Id</param>
        /// <returns>true or false depending on status</returns>
        public static bool SwapPerioSummaryDisplayOrder(IDataAccess conn,
            ref PerioSummaryDisplayDto perSuDis1,
            ref PerioSummaryDisplayDto perSuDis2, long auditId)
        {
            // Same swap as the condition displays, applied to PERSUDIS rows keyed by PerSummDis,
            // with the same commit-or-rollback rule.
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                //update first condition
                conn.AddParamText("pPerSummDis", DbType.Int32, perSuDis1.Id);
                conn.AddParamText("pAudit", DbType.Int32, auditId);
                // This uses cross assignment: with perSuDis1.Order 1 and perSuDis2.Order 3, row
                // one is written with 3 and row two with 1.
                conn.AddParamText("pOrder", DbType.Int16, perSuDis2.Order);
                var querySql = @"UPDATE PERSUDIS P SET P.""Order"" = :pOrder,
                  P.""Audit"" = :pAudit WHERE P.""PerSummDis"" = :pPerSummDis ";
                // If the first row is not found, the second update is skipped and result false
                // makes the finally block roll back.
                if (conn.RunNonQuery(querySql) > 0)
                {
                    //update second condition
                    conn.AddParamText("pPerSummDis", DbType.Int32, perSuDis2.Id);
                    conn.AddParamText("pAudit", DbType.Int32, auditId);
                    // perSuDis1.Order is still the original value here, because the DTOs are not
                    // touched until both updates succeed.
                    conn.AddParamText("pOrder", DbType.Int16, perSuDis1.Order);
                    querySql = @"UPDATE PERSUDIS P SET P.""Order"" = :pOrder,
                  P.""Audit"" = :pAudit WHERE P.""PerSummDis"" = :pPerSummDis ";
                    // Swapping the DTO orders only after both rows were updated keeps the caller's
                    // objects in step with what is committed.
                    if (conn.RunNonQuery(querySql) > 0)
                    {
                        //order will be s.t. perio condition displays are in correct order for caller
                        var tempO = perSuDis1.Order;
                        perSuDis1.Order = perSuDis2.Order;
                        perSuDis2.Order = tempO;
                    }
                    else
                    {
                        // A missing second row undoes the first update through the rollback in the
                        // finally block.
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return result;
        }

        /// <summary>
        ///     Copy Perio Display Options
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="copyFromProvType">copy From Provider Type</param>
        /// <param name="copyFromProvider">copy From Provider</param>
        /// <param name="copyToProvType">copy To Provider Type</param>
        /// <param name="copyToProvider">copy To Provider</param>
        /// <param name="auditId">Host Audit Id</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        public static bool CopyPerioDisplayOpts(IDataAccess conn, string copyFromProvType, string copyFromProvider,
            string copyToProvType, string copyToProvider, long auditId)
        {
            // The statement selects every non-deleted PEROPTS row that matches the source filter
            // appended below. Each copy gets a new sequence key, the target type and provider, and
            // the new audit id; the other columns are copied unchanged. The parenthesis opened
            // after INSERT INTO PEROPTS stays open until the filter has been added.
            const string copyPerDisSql = @"INSERT INTO PEROPTS (SELECT PEROPTS_PEROPTS_SEQ.NEXTVAL,:pNewProdType,:pNewProvider,
            p.""ShowGraphics"",p.""ShowBorders"",p.""CalculateScores"",p.""Deleted"",
            :pNewAudit,p.""RequireExam"",p.""ApprovalMethod"",p.""CalculateAttach"",p.""NewExamCopy""
            FROM PEROPTS p where p.""Deleted"" = 0 ";
            // Failure is limited to an exception or a -1 return; copying zero rows still counts as
            // success.
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                var querySql = copyPerDisSql;
                // The target type, target provider and audit id are bound before the filter is
                // built, and the same connection is passed to PrepareProvTypeProviderSubClause.
                conn.AddParamText("pNewProdType", DbType.AnsiStringFixedLength, copyToProvType);
                conn.AddParamText("pNewProvider", DbType.AnsiStringFixedLength, copyToProvider);
                conn.AddParamText("pNewAudit", DbType.Int32, auditId);
                // The source filter has to be appended before the closing ") ", because it belongs
                // inside the parenthesised SELECT; added afterwards it would fall outside the
                // subquery and break the SQL.
                querySql += PrepareProvTypeProviderSubClause(conn, copyFromProvType, copyFromProvider);
                querySql += ") ";
                // Only -1 is treated as failure. When no source rows match, the call still commits
                // and returns true.
                if (conn.RunNonQuery(querySql) == -1)
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                // The exception is rethrown after marking failure, so no partly copied rows are
                // committed.
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }
            return result;
        }

        /// <summary>
        ///     Copy Perio Condition Display
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="copyFromProvType">copy From Provider Type</param>
        /// <param name="copyFromProvider">copy From Provider</param>
        /// <param name="copyToProvType">copy To Provider Type</param>
        /// <param name="copyToProvider">copy To Provider</param>
        /// <param name="auditId">Host Audit Id</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        public static bool CopyPerioCondDisplay(IDataAccess conn, string copyFromProvType, string copyFromProvider,
            string copyToProvType, string copyToProvider, long auditId)
        {
            // Each non-deleted PERCODIS row picked by the source filter is copied with its
            // PerCond, Section, Order, Color, Chart, Deleted and SiteRestricted values; the key,
            // provider type, provider and audit are replaced. Because Order is copied as is, the
            // target provider gets the same display sequence as the source.
            const string copyPerioCondSql = @"INSERT INTO PERCODIS (SELECT PERCODIS_PERCONDDIS_SEQ.NEXTVAL,:pNewProdType,:pNewProvider,
            p.""PerCond"",p.""Section"",p.""Order"",p.""Color"",p.""Chart"",p.""Deleted"",:pNewAudit,
            p.""SiteRestricted"" FROM PERCODIS p WHERE p.""Deleted""= 0 ";
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                var querySql = copyPerioCondSql;
                // The bound names match the placeholders in copyPerioCondSql, and the filter that
                // follows may bind further values on the same connection.
                conn.AddParamText("pNewProdType", DbType.AnsiStringFixedLength, copyToProvType);
                conn.AddParamText("pNewProvider", DbType.AnsiStringFixedLength, copyToProvider);
                conn.AddParamText("pNewAudit", DbType.Int32, auditId);
                // The filter must come before the closing ") " so it restricts the inner SELECT
                // rather than trailing the statement.
                querySql += PrepareProvTypeProviderSubClause(conn, copyFromProvType, copyFromProvider);
                querySql += ") ";
                // A return of zero or more commits, so a source provider with no condition display
                // rows yields true without copying anything.
                if (conn.RunNonQuery(querySql) == -1)
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return result;
        }

        /// <summary>
        ///     Copy Perio summary display options
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="copyFromProvType">copy From Provider Type</param>
        /// <param name="copyFromProvider">copy From Provider</param>
        /// <param name="copyToProvType">copy To Provider Type</param>
        /// <param name="copyToProvider">copy To Provider</param>
        /// <param name="auditId">Host Audit Id</param>
        /// <returns>True if operation was successful, false otherwise</returns>
        public static bool CopyPerioSummDisplay(IDataAccess conn, string copyFromProvType, string copyFromProvider,
            string copyToProvType, string copyToProvider, long auditId)
        {
            // Each matched non-deleted PERSUDIS row is copied with its PerSumm, Order and Deleted
            // values under the target type and provider, with a fresh sequence key and the new
            // audit id.
            const string copyPerioSumSql = @"INSERT INTO PERSUDIS (SELECT PERSUDIS_PERSUMMDIS_SEQ.NEXTVAL,:pNewProdType,:pNewProvider,
            p.""PerSumm"",p.""Order"",p.""Deleted"",:pNewAudit FROM PERSUDIS p WHERE p.""Deleted""= 0 ";
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            // The copy is a single INSERT ... SELECT, so the transaction covers one statement, and
            // a -1 result rolls it back.
            conn.BeginTransaction();
            try
            {
                var querySql = copyPerioSumSql;
                conn.AddParamText("pNewProdType", DbType.AnsiStringFixedLength, copyToProvType);
                conn.AddParamText("pNewProvider", DbType.AnsiStringFixedLength, copyToProvider);
                conn.AddParamText("pNewAudit", DbType.Int32, auditId);
                // The source filter is added inside the parenthesised SELECT before ") " closes
                // it.
                querySql += PrepareProvTypeProviderSubClause(conn, copyFromProvType, copyFromProvider);
                querySql += ") ";
                // Only -1 marks failure; copying no rows is a successful result.
                if (conn.RunNonQuery(querySql) == -1)
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                result = false;
                throw;
            }
            finally
            {
                //clean up operations
                if (result)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return result;
        }

        /// <summary>
        ///     Return whether Calculate Scores for Perio is calculated
        /// </summary>
        /// <param name="provider">PublicDto.SecurityDto.Provider</param>
        /// <param name="conn">Database connection</param>
        /// <returns>true if calculate scores, false if not</returns>
        public static bool GetPerioCalcScoreOptsForProvider(IDataAccess conn, string provider)
        {
            // This stays false when the query throws before assignment; in that case the exception
            // propagates.
            var calcScores = false;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            try
            {
                // provType is the first character of provider, so provider must be non-null and at
                // least one character long, otherwise Substring throws before any query runs. For
                // example, provider "D123" gives provType "D".
                var provType = provider.Substring(0, 1);

                //check for a per provider match on the database
                var querySql = @"SELECT P.""CalculateScores"" FROM PEROPTS P WHERE P.""Deleted"" = 0 ";
                // A row matches when it names this provider or this provider type. Rows are sorted
                // by ProdType and only the first row's value is read, so when several rows match,
                // that ordering decides which setting is used.
                querySql += @" AND (P.""Provider"" = :pProvider OR  P.""ProdType"" = :pProdType) ORDER BY P.""ProdType"" ";
                conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, provider);
                conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, provType);
                var data = conn.RunQuery(querySql);
                // A first-column value above zero means true; "1" gives true and "0" gives false.
                // With no matching row the method falls back to the default row on the same
                // connection, which is already open, so the fallback neither opens nor closes it.
                if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count > 0)
                {
                    //AnsiString data type in data, can't cast direct to bool, as it fails
                    calcScores = TELLELINConvert.ToInt(data.Tables[0].Rows[0][0]) > 0;
                }
                else
                {
                    //didn't find a match so let's use non-provider matching
                    calcScores = GetPerioCalcScoreOptsForNonProvider(conn);
                }
            }
            finally
            {
                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return calcScores;
        }

        /// <summary>
        ///     Return whether Calculate Scores for Perio is calculated when a provider record does not exist
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <returns>true if calculate scores, false if not</returns>
        public static bool GetPerioCalcScoreOptsForNonProvider(IDataAccess conn)
        {
            // Defaults to false when no single default row exists.
            var calcScores = false;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }

            try
            {
                //check for a non-provider match on the database
                var querySql = @"SELECT P.""CalculateScores"" FROM PEROPTS P WHERE P.""Deleted"" = 0 ";
                // TRIM(...) IS NULL in Oracle matches Provider and ProdType columns that hold no
                // value or only blanks, which selects the default options row rather than one tied
                // to a provider.
                querySql += @" AND TRIM(P.""Provider"") IS NULL AND  TRIM(P.""ProdType"") IS NULL ";
                var data = conn.RunQuery(querySql);
                // Exactly one default row is required; zero rows, or more than one, leave the
                // result false.
                if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count == 1)
                {
                    //AnsiString data type in data, can't cast direct to bool, as it fails
                    calcScores = TELLELINConvert.ToInt(data.Tables[0].Rows[0][0]) > 0;
                }
            }
            finally
            {
                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            return calcScores;
        }

        /// <summary>
        ///     Calculate Patient Perio Status Risk and numeric score
        /// </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="country">COUNTRY</param>
        /// <param name="patientId">Patient the data will be saved to</param>
        /// <param name="siScores">Out PSR numeric score, range 0 .. 4 (US) or 0.. 5 (AUS)</param>
        /// <returns>true or false</returns>
        public static bool CalculatePSR(IDataAccess conn, Country country, int patientId, ref short[] siScores)
        {
            // Nothing below clears this flag, so the method returns true or the exception from a
            // query propagates.
            var result = true;
            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }
            try
            {
                // There are six score slots. Each score is held here as a double after conversion
                // to int, then narrowed into siScores.
                var iScores = new double[6];
                //calculate six PSR Scores
                var max = MAX_SCORES_WRITES;
                if (country == Country.USA)
                {
                    max = 4;
                }

                //calculate psr Scores for each PS score column
                for (var i = 0; i < max; i++)
                {
                    // Each pass binds the patient and a 1-based index, so i = 0 asks the database
                    // function for score 1 and fills siScores[0].
                    conn.AddParamText("pPatientId", DbType.Int32, patientId);
                    conn.AddParamText("pIndex", DbType.Int16, i + 1);
                    string querySql;
                    // USA scores come from PPS_PKG.GetPtPPS and other countries' scores from
                    // PSR_PKG.GetPtPSR. Both are called through DUAL and return a single value.
                    if (country == Country.USA)
                    {
                        querySql = "SELECT PPS_PKG.GetPtPPS(:pPatientId, :pIndex) FROM DUAL";
                    }
                    else
                    {
                        querySql = "SELECT PSR_PKG.GetPtPSR(:pPatientId, :pIndex) FROM DUAL"; 
                    }
                    var data = conn.RunQuery(querySql);
                    // When a call returns no row, that slot of siScores keeps whatever the caller
                    // put there.
                    if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count >= 1)
                    {
                        var dRow = data.Tables[0].Rows[0];
                        // The value goes through an int conversion, so any fraction is dropped
                        // before it is cast to short for the caller's array.
                        iScores[i] = TELLELINConvert.ToInt(dRow[0]);
                        siScores[i] = (short) iScores[i];
                    }
                }

                // For USA the unused slots 4 and 5 are set to -99. siScores must therefore have at
                // least six elements for USA, and at least as many as the loop bound for other
                // countries.
                if (country == Country.USA)
                {
                    //clear dummy values for USA
                    siScores[4] = -99;
                    siScores[5] = -99;
                }
            }
            finally
            {
                if (connectionOpenedHere)
                {
                    conn.Close();
                    
                }
            }
            return result;
        }

        /// <summary>
        ///         Retrieve a patient's Perio Statitics from the database
        ///     </summary>
        /// <param name="conn">Database connection</param>
        /// <param name="patientId">Patient Id</param>
        /// <returns>PatientPerioStatisticsDto with patient perio stats data</returns>
        public static PatientPerioStatisticsDto GetPtPerioStats(IDataAccess conn, int patientId)
        {
            // This stays null unless the query returns exactly one row, so callers must check for
            // null.
            PatientPerioStatisticsDto perioStats = null;

            var connectionOpenedHere = conn.Ping() != PingState.Open;
            if (connectionOpenedHere)
            {
                conn.Open();
            }
            try
            {
                // The SQL comes from PerioSql, and the patient id is bound under the name pPatient
                // before the query runs.
                var querySql = PerioSql.GetPtPerioStats();
                conn.AddParamText("pPatient", DbType.Int32, patientId);
                var data = conn.RunQuery(querySql);
                // Zero rows and more than one row both leave perioStats null. The PSAbnormalList
                // and PSScoreList initializers have no new, so C# calls Add on the lists the DTO
                // already holds and appends six values in order: PS1 goes to index 0 and PS6 to
                // index 5.
                if (data != null && data.Tables.Count == 1 && data.Tables[0].Rows.Count == 1)
                {
                    //as each patient can only have one record,
                    //we don't need to check for duplicates.
                    //this is confirmed in the save.
                    var dRow = data.Tables[0].Rows[0];

                    //build up perio stats object with dRow data.
                    //abnormal counts and PS arrays are sparse lists and have to be filled in manually.
                    perioStats = new PatientPerioStatisticsDto
                    {
                        Id = TELLELINConvert.ToInt(dRow["PtPerSt"]),
                        PatientId = TELLELINConvert.ToInt(dRow["Patient"]),
                        PerioPrognosisId = TELLELINConvert.ToString(dRow["PerProg"]),
                        PerioTypeId = TELLELINConvert.ToString(dRow["PerType"]),
                        PSAbnormalList =
                        {
                            TELLELINConvert.ToInt(dRow["PS1Abnormal"]), TELLELINConvert.ToInt(dRow["PS2Abnormal"]),
                            TELLELINConvert.ToInt(dRow["PS3Abnormal"]), TELLELINConvert.ToInt(dRow["PS4Abnormal"]),
                            TELLELINConvert.ToInt(dRow["PS5Abnormal"]), TELLELINConvert.ToInt(dRow["PS6Abnormal"])
                        },
                        PSScoreList =
                        {
                            TELLELINConvert.ToInt(dRow["PS1Score"]), TELLELINConvert.ToInt(dRow["PS2Score"]),
                            TELLELINConvert.ToInt(dRow["PS3Score"]), TELLELINConvert.ToInt(dRow["PS4Score"]),
                            TELLELINConvert.ToInt(dRow["PS5Score"]), TELLELINConvert.ToInt(dRow["PS6Score"])
                        },
                        Audit = AuditHisDtoHelper.GetAuditHisDto(dRow, "Audit")
                    };
                }
            }
            finally
            {
                // No transaction is used for this read; the finally block only closes a connection
                // opened here, even when the query or a conversion throws.
                if (connectionOpenedHere)
                {
                    conn.Close();
                }
            }

            // The result is a fully built statistics object or null; no partially filled object is
            // returned.
            return perioStats;
        } //end GetPtPerioStats method

    } //end PerioRepository
}
