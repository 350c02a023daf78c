/*
 * Static data-access helpers for periodontal conditions, their answer values (PERVAL), their site
 * flags (PERSITE) and perio exams, each running parameterized SQL through a caller-supplied
 * IDataAccess. Every method checks the connection with Ping, opens it only if it was not already
 * open, and closes it in finally only in that case, so a connection the caller opened stays open
 * afterwards. Read methods run a count or select and turn the first cell or the rows into a bool,
 * int or list, falling back to false, zero or an empty list when the result set is missing or
 * shaped differently. Write methods wrap one INSERT, UPDATE or DELETE in a transaction they begin
 * themselves, commit only when at least one row was affected, and roll back otherwise or on an
 * exception, which is rethrown. The check methods only read and never change data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessLib.Interface;
using DataAccessLib.Enum;
using System.Data;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.EHR.Perio;
using Library;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        /// <summary>
        /// Returns true only when neither a display row in PERCODIS nor a row in PTPERIT refers to
        /// the condition's Id, judged by both counts being zero.
        /// </summary>
        public static bool CanDeletePerioCondition(IDataAccess conn, PerioConditionDto perioCond)
        {
            bool bCanDelete = false;

            // bOpened is true when this method had to open the connection itself; only then is it
            // closed in finally, so a connection the caller already opened is left open. The same
            // pattern is used by every method below.
            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                // UNION, unlike UNION ALL, removes duplicate rows, so two equal counts collapse
                // into one row while two different counts come back as two rows.
                string sSql = @"SELECT count(1) FROM PERCODIS
            WHERE ""PerCond"" = :pPerCond UNION 
            SELECT count(1) FROM PTPERIT
            WHERE ""PerCond"" = :pPerCond";

                DataSet ds = conn.RunQuery(sSql);

                // Two rows, as when PERCODIS has 3 references and PTPERIT has 0, fail the
                // single-row test and the result stays false. One row means both counts were
                // equal, and only an equal count of 0 allows deletion.
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // A single row of zero means neither table references the condition.
                        if (TELLELINConvert.ToInt(dr[0]) == 0)
                        { 
                            bCanDelete = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bCanDelete;
        }

        /// <summary>
        /// Counts active conditions (Status 0) that share the given condition's Type; the given
        /// condition is counted too if it is stored with that type and that status.
        /// </summary>
        public static int GetPerioConditionTypeCount(IDataAccess conn, PerioConditionDto perioCond)
        {
            int iCount = 0;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pCondType", DbType.Int16, perioCond.Type);
                string sSql = @"SELECT count(1) FROM PERCOND
            WHERE ""CondType"" = :pCondType and ""Status"" = 0";

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    // A missing or differently shaped result leaves the count at 0.
                    iCount = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return iCount;
        }

        /// <summary>
        /// Check if Perio Condition has values for both Buccal/Facial and Lingual displays
        /// </summary>
        public static bool HasPerioCondBuccalLingualDisplay(IDataAccess conn, PerioConditionDto perioCond)
        {
            // Both counts must be positive for a true result: a condition with 2 non-deleted
            // buccal (Section 0) display rows and 0 lingual (Section 1) rows returns false.
            int iBuccalCount = 0;
            int iLingualCount = 0;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                string sSql = @"SELECT count(1) FROM PERCODIS
            WHERE ""PerCond"" = :pPerCond and ""Section"" = 0 and ""Deleted"" = 0";

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    iBuccalCount = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }

                // Supplies the condition Id again for the second, lingual query.
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                sSql = @"SELECT count(1) FROM PERCODIS
            WHERE ""PerCond"" = :pPerCond and ""Section"" = 1 and ""Deleted"" = 0";

                ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    iLingualCount = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            // Either count staying 0, including when a query returned no usable result, makes the
            // answer false.
            return iBuccalCount > 0 && iLingualCount > 0;
        }

        /// <summary>
        /// Check if Perio Condition has answer display counts over allowed
        /// </summary>
        public static bool HasPerioCondDisplayExceedMaxAllowed(IDataAccess conn, PerioConditionDto perioCond)
        {
            // Set true as soon as one shared display slot holds more conditions than the
            // condition's display type permits.
            bool bReturnValue = false;
            int iProviderCount = 0;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }
            
            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                // The condition's own DisplayType filters the other conditions, so only conditions
                // shown with the same kind of display are compared.
                conn.AddParamText("pDispType", DbType.Int16, perioCond.DisplayType);

                // For each (ProdType, Provider, Section) slot that this condition uses in a
                // non-deleted display row, counts the non-deleted display rows of other active
                // conditions (Status 0, CondType 1 to 5, same DisplayType) in that slot. Section 2
                // rows are left out, and the GROUP BY yields one result row per shared slot.
                string sSql = "SELECT COUNT (1) FROM PERCODIS PD, PERCOND P \n         \tWHERE NOT PD.\"Section\" = 2 AND PD.\"PerCond\"=P.\"PerCond\" AND PD.\"Deleted\"=0 AND PD.\"PerCond\" != :pPerCond\t\n\t\t\t\tAND P.\"DisplayType\"=:pDispType AND P.\"CondType\" IN (1, 2, 3, 4, 5) AND P.\"Status\" = 0 AND \n            EXISTS(SELECT * FROM PERCODIS PD2 WHERE PD2.\"PerCond\"=:pPerCond AND \n            PD2.\"ProdType\" = PD.\"ProdType\" AND PD2.\"Provider\" = PD.\"Provider\"\n\t\t\t\tAND PD2.\"Section\" = PD.\"Section\" AND PD2.\"Deleted\" = 0) \n\t\t\t\tGROUP BY PD.\"ProdType\", PD.\"Provider\", PD.\"Section\" ";

                DataSet ds = conn.RunQuery(sSql);

                // No rows means no other condition shares a slot, so the result stays false; the
                // null-conditional operators also cover a null DataSet or table collection.
                if (ds?.Tables?.Count == 1 && ds.Tables[0].Rows.Count >= 1)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Each row's count is the number of other-condition rows in one slot, not
                        // a total over all slots.
                        iProviderCount = TELLELINConvert.ToInt(dr[0]);

                        // Fixed-order button displays allow no other condition in a slot, so any
                        // count above 0 fails; variable-order displays allow one, so a count of 2
                        // fails while 1 passes. Any other DisplayType never sets the result to
                        // true.
                        if ((perioCond.DisplayType == PerioDisplayType.BUTTONS_PROV_ORDER_FIXED && iProviderCount > 0) || 
                            (perioCond.DisplayType == PerioDisplayType.BUTTONS_PROV_ORDER_VAR && iProviderCount > 1))
                        {
                            bReturnValue = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bReturnValue;
        }

        public static bool InsertPerioValue(IDataAccess conn, ref PerioValueDto perioValue)
        {
            // Starts true so that only a zero affected-row count or an exception switches the
            // finally block to a rollback.
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            // The transaction is begun before the try, so it already exists whenever finally
            // commits or rolls it back.
            conn.BeginTransaction();

            try
            {
                // The eight parameters match by name the placeholders in the INSERT below.
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioValue.PerioConditionId);
                conn.AddParamText("pTextValue", DbType.AnsiStringFixedLength, perioValue.TextValue);
                conn.AddParamText("pValue", DbType.Double, perioValue.Value);
                conn.AddParamText("pDescription", DbType.String, perioValue.Description);
                conn.AddParamText("pAlert", DbType.Int16, perioValue.IsAlert);
                conn.AddParamText("pKeyValue", DbType.AnsiStringFixedLength, perioValue.KeyValue);
                conn.AddParamText("pShiftKey", DbType.Int16, perioValue.ShiftKey);
                conn.AddParamText("pJumpKey", DbType.Int16, perioValue.IsJumpKey);

                int iResult = conn.RunNonQuery(@"INSERT INTO PERVAL (
              ""PerCond"",""TextValue"",""Value"",""Description"",""Alert"",
              ""KeyValue"",""ShiftKey"",""JumpKey""
              ) VALUES ( 
              :pPerCond,:pTextValue,:pValue,:pDescription,:pAlert,
              :pKeyValue,:pShiftKey,:pJumpKey) ");

                // An affected-row count of 0 or less is treated as failure and leads to a rollback
                // instead of a commit.
                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                // Marks failure so finally rolls back, then rethrows the original exception to the
                // caller unchanged.
                bRetVal = false;
                throw;
            }
            finally
            {
                // The transaction is resolved before a self-opened connection is closed.
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Rows are matched on PerCond and TextValue, so these two act as the key and are never
        /// changed here; pPerCond and pTextValue feed only the WHERE clause.
        /// </summary>
        public static bool UpdatePerioValue(IDataAccess conn, ref PerioValueDto perioValue)
        {
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioValue.PerioConditionId);
                conn.AddParamText("pTextValue", DbType.AnsiStringFixedLength, perioValue.TextValue);
                conn.AddParamText("pValue", DbType.Double, perioValue.Value);
                conn.AddParamText("pDescription", DbType.String, perioValue.Description);
                conn.AddParamText("pAlert", DbType.Int16, perioValue.IsAlert);
                conn.AddParamText("pKeyValue", DbType.AnsiStringFixedLength, perioValue.KeyValue);
                conn.AddParamText("pShiftKey", DbType.Int16, perioValue.ShiftKey);
                conn.AddParamText("pJumpKey", DbType.Int16, perioValue.IsJumpKey);

                int iResult = conn.RunNonQuery(@"UPDATE PERVAL SET
              ""Value"" = :pValue,
              ""Description"" = :pDescription,
              ""Alert"" = :pAlert,
              ""KeyValue"" = :pKeyValue,
              ""ShiftKey"" = :pShiftKey,
              ""JumpKey"" = :pJumpKey
              WHERE ""PerCond"" = :pPerCond
              and ""TextValue"" = :pTextValue ");

                // When no row has that PerCond and TextValue pair the update affects 0 rows, so
                // the method rolls back and returns false instead of throwing.
                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                bRetVal = false;
                throw;
            }
            finally
            {
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Removes the answer keyed by PerCond and TextValue; deleting a pair that does not exist
        /// affects 0 rows, rolls back and returns false.
        /// </summary>
        public static bool DeletePerioValue(IDataAccess conn, ref PerioValueDto perioValue)
        {
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioValue.PerioConditionId);
                conn.AddParamText("pTextValue", DbType.AnsiStringFixedLength, perioValue.TextValue);

                int iResult = conn.RunNonQuery(@"DELETE FROM PERVAL 
              WHERE ""PerCond"" = :pPerCond
              and ""TextValue"" = :pTextValue ");

                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                bRetVal = false;
                throw;
            }
            finally
            {
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Counts every stored answer of the condition, whatever its TextValue or key, against the
        /// answer limit.
        /// </summary>
        public static bool IsPerioValueExceedMax(IDataAccess conn, PerioValueDto perioValue)
        {
            bool bIsExceed = false;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioValue.PerioConditionId);
                string sSql = @"SELECT count(1) FROM PERVAL
            WHERE ""PerCond"" = :pPerCond ";

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    // Uses >=, so a condition already holding exactly MAX_CONDITION_ANSWERS
                    // answers is reported as at the limit.
                    bIsExceed = (TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) >= MAX_CONDITION_ANSWERS);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bIsExceed;
        }

        /// <summary>
        /// Counts other answers of the same condition that use the same KeyValue and ShiftKey; a
        /// result of 0 means the key combination is free within that condition.
        /// </summary>
        public static int GetPerioValueDistinctCheckCount(IDataAccess conn, PerioValueDto perioValue)
        {
            int iDistinctCheckCount = 0;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioValue.PerioConditionId);
                conn.AddParamText("pKeyValue", DbType.AnsiStringFixedLength, perioValue.KeyValue);
                conn.AddParamText("pShiftKey", DbType.Int16, perioValue.ShiftKey);
                conn.AddParamText("pTextValue", DbType.AnsiStringFixedLength, perioValue.TextValue);

                // The answer's own TextValue is excluded so the answer being checked is not
                // counted against itself, and the join skips the condition entirely if its Status
                // is 1.
                string sSql = "SELECT COUNT (1) FROM PERVAL V, PERCOND C WHERE C.\"PerCond\" = :pPerCond\n\t\t\t\t\tAND C.\"PerCond\" = V.\"PerCond\" AND C.\"Status\" <> 1 \n\t\t\t\t\tAND V.\"KeyValue\" = :pKeyValue AND V.\"ShiftKey\"= :pShiftKey \n               AND V.\"TextValue\" != :pTextValue";

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    iDistinctCheckCount = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return iDistinctCheckCount;
        }

        /// <summary>
        /// Looks for key clashes across all conditions whose Status is not 1, including the
        /// answer's own condition, and returns true when any clash exists.
        /// </summary>
        public static bool PerioValueAddJumpKeyCheck(IDataAccess conn, PerioValueDto perioValue)
        {
            bool bDuplicateCheckJumpKey = false;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pKeyValue", DbType.AnsiStringFixedLength, perioValue.KeyValue);
                conn.AddParamText("pShiftKey", DbType.Int16, perioValue.ShiftKey);

                string sSql;
                // A jump-key answer clashes with any answer on the same KeyValue and ShiftKey,
                // while a plain answer clashes only with an existing jump-key answer there.
                // Example: if KeyValue A with ShiftKey 0 is used only by a plain answer, a new
                // jump-key answer gets true but a new plain one gets false.
                if (perioValue.IsJumpKey)
                {
                    sSql = @"SELECT count(1) FROM PERVAL WHERE 
            ""KeyValue"" = :pKeyValue and ""ShiftKey"" = :pShiftKey and ""PerCond"" in 
            (SELECT P.""PerCond"" FROM PERCOND P WHERE P.""Status"" <> 1)";
                }
                else
                {
                    sSql = @"SELECT count(1) FROM PERVAL WHERE 
            ""KeyValue"" = :pKeyValue and ""ShiftKey"" = :pShiftKey and ""JumpKey"" = 1 and ""PerCond"" in 
            (SELECT P.""PerCond"" FROM PERCOND P WHERE P.""Status"" <> 1)";
                }

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    bDuplicateCheckJumpKey = (TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) > 0);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bDuplicateCheckJumpKey;
        }

        /// <summary>
        /// Same rules as the add check, but every answer of the answer's own condition is ignored,
        /// not only the row being edited.
        /// </summary>
        public static bool PerioValueEditJumpKeyCheck(IDataAccess conn, PerioValueDto perioValue)
        {
            bool bDuplicateCheckJumpKey = false;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioValue.PerioConditionId);
                conn.AddParamText("pKeyValue", DbType.AnsiStringFixedLength, perioValue.KeyValue);
                conn.AddParamText("pShiftKey", DbType.Int16, perioValue.ShiftKey);

                string sSql;
                if (perioValue.IsJumpKey)
                {
                    sSql = @"SELECT count(1) FROM PERVAL WHERE ""PerCond"" <> :pPerCond 
            and ""KeyValue"" = :pKeyValue and ""ShiftKey"" = :pShiftKey and ""PerCond"" in 
            (SELECT P.""PerCond"" FROM PERCOND P WHERE P.""Status"" <> 1)";
                }
                else
                {
                    sSql = @"SELECT count(1) FROM PERVAL WHERE ""PerCond"" <> :pPerCond 
            and ""KeyValue"" = :pKeyValue and ""ShiftKey"" = :pShiftKey and ""JumpKey"" = 1 and ""PerCond"" in 
            (SELECT P.""PerCond"" FROM PERCOND P WHERE P.""Status"" <> 1)";
                }

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    bDuplicateCheckJumpKey = (TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) > 0);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bDuplicateCheckJumpKey;
        }

        /// <summary>
        /// Each PERSITE row holds three facial and three lingual flags for one Site plus an Arch
        /// value.
        /// </summary>
        public static bool InsertPerioSite(IDataAccess conn, ref PerioSiteDto perioSite)
        {
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioSite.PerioConditionId);
                conn.AddParamText("pSite", DbType.Int16, perioSite.Site);
                // IsFacialList and IsLingualList need at least three entries; indexing a shorter
                // list throws inside the try, so the transaction is rolled back and the exception
                // rethrown.
                conn.AddParamText("pFacial1", DbType.Int16, perioSite.IsFacialList[0]);
                conn.AddParamText("pFacial2", DbType.Int16, perioSite.IsFacialList[1]);
                conn.AddParamText("pFacial3", DbType.Int16, perioSite.IsFacialList[2]);
                conn.AddParamText("pLingual1", DbType.Int16, perioSite.IsLingualList[0]);
                conn.AddParamText("pLingual2", DbType.Int16, perioSite.IsLingualList[1]);
                conn.AddParamText("pLingual3", DbType.Int16, perioSite.IsLingualList[2]);
                conn.AddParamText("pArch", DbType.Int16, perioSite.Arch);

                int iResult = conn.RunNonQuery(@"INSERT INTO PERSITE (
              ""PerCond"",""Site"",""Facial1"",""Facial2"",""Facial3"",
              ""Lingual1"",""Lingual2"",""Lingual3"",""Arch""
              ) VALUES ( 
              :pPerCond,:pSite,:pFacial1,:pFacial2,:pFacial3,
              :pLingual1,:pLingual2,:pLingual3,:pArch) ");

                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                bRetVal = false;
                throw;
            }
            finally
            {
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// The row is selected by PerCond and Site; only the six flags and Arch are changed, and a
        /// missing row gives false after a rollback.
        /// </summary>
        public static bool UpdatePerioSite(IDataAccess conn, ref PerioSiteDto perioSite)
        {
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                // The list indexing below has the same three-entry requirement as in the insert.
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioSite.PerioConditionId);
                conn.AddParamText("pSite", DbType.Int16, perioSite.Site);
                conn.AddParamText("pFacial1", DbType.Int16, perioSite.IsFacialList[0]);
                conn.AddParamText("pFacial2", DbType.Int16, perioSite.IsFacialList[1]);
                conn.AddParamText("pFacial3", DbType.Int16, perioSite.IsFacialList[2]);
                conn.AddParamText("pLingual1", DbType.Int16, perioSite.IsLingualList[0]);
                conn.AddParamText("pLingual2", DbType.Int16, perioSite.IsLingualList[1]);
                conn.AddParamText("pLingual3", DbType.Int16, perioSite.IsLingualList[2]);
                conn.AddParamText("pArch", DbType.Int16, perioSite.Arch);

                int iResult = conn.RunNonQuery(@"UPDATE PERSITE SET
              ""Facial1"" = :pFacial1,
              ""Facial2"" = :pFacial2,
              ""Facial3"" = :pFacial3,
              ""Lingual1"" = :pLingual1,
              ""Lingual2"" = :pLingual2,
              ""Lingual3"" = :pLingual3,
              ""Arch"" = :pArch
              WHERE ""PerCond"" = :pPerCond
              and ""Site"" = :pSite ");

                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                bRetVal = false;
                throw;
            }
            finally
            {
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Removes the one site row keyed by PerCond and Site; a missing row affects 0 rows and
        /// returns false.
        /// </summary>
        public static bool DeletePerioSite(IDataAccess conn, ref PerioSiteDto perioSite)
        {
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioSite.PerioConditionId);
                conn.AddParamText("pSite", DbType.Int16, perioSite.Site);

                int iResult = conn.RunNonQuery(@"DELETE FROM PERSITE 
              WHERE ""PerCond"" = :pPerCond
              and ""Site"" = :pSite ");

                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                bRetVal = false;
                throw;
            }
            finally
            {
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// iArch -1 is the default and means every arch; any other value limits the delete to rows
        /// with that Arch.
        /// </summary>
        public static bool DeletePerioSiteForPerioCond(IDataAccess conn, string perioCondId, int iArch = -1)
        {
            bool bRetVal = true;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {
                string sSql = @"DELETE FROM PERSITE 
              WHERE ""PerCond"" = :pPerCond ";
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondId);
                // The Arch filter and its parameter are appended only for an explicit arch, so the
                // default call removes all site rows of the condition.
                if (iArch != -1)
                {
                    conn.AddParamText("pArch", DbType.Int16, iArch);
                    sSql += @" AND ""Arch"" = :pArch";
                }

                int iResult = conn.RunNonQuery(sSql);

                // A condition with no matching site rows deletes 0 rows and so reports false and
                // rolls back, even though nothing was left to remove.
                if (iResult <= 0)
                {
                    bRetVal = false;
                }
            }
            catch (Exception)
            {
                bRetVal = false;
                throw;
            }
            finally
            {
                if (bRetVal)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (bOpened)
                {
                    conn.Close();
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// A null or empty perioExamId returns every exam; any other value returns only the rows
        /// whose PerExam matches it.
        /// </summary>
        public static List<PerioExamDto> GetPerioExamsList(IDataAccess conn, string perioExamId)
        {
            List<PerioExamDto> arrs = new List<PerioExamDto>();

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                string sqlstr = @"SELECT P.""PerExam"", P.""Description"", P.""Inactive"" FROM PEREXAM P ";

                if (!string.IsNullOrEmpty(perioExamId))
                {
                    conn.AddParamText("pPerExam", DbType.AnsiStringFixedLength, perioExamId);
                    sqlstr += @" WHERE ""PerExam"" = :pPerExam";
                }

                DataSet ds = conn.RunQuery(sqlstr);

                // Only a single-table result is read; a null or other result leaves the list
                // empty, and the method never returns null.
                if (ds != null && ds.Tables.Count == 1)
                {
                    arrs.AddRange(from DataRow dr in ds.Tables[0].Rows
                               select new PerioExamDto
                               {
                                   // Each row becomes one PerioExamDto, with Inactive converted to
                                   // a bool.
                                   Id = TELLELINConvert.ToString(dr["PerExam"]),
                                   Description = TELLELINConvert.ToString(dr["Description"]),
                                   Inactive = TELLELINConvert.ToBoolean(dr["Inactive"])
                               });
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            return arrs;
        }

        /// <summary>
        /// Counts non-deleted PTPERIO rows that reference the exam's Id; one or more such rows make
        /// the exam in use.
        /// </summary>
        public static bool IsPerioExamInUse(IDataAccess conn, PerioExamDto PerioExam)
        {
            int iCount = 0;

            bool bOpened = (conn.Ping() != PingState.Open);
            if (bOpened)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerExam", DbType.AnsiStringFixedLength, PerioExam.Id);
                string sSql = "SELECT COUNT(1) FROM PTPERIO\n\t\t      WHERE \"PerExam\" = :pPerExam AND \"Deleted\" = 0 ";

                DataSet ds = conn.RunQuery(sSql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    iCount = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (bOpened)
                {
                    conn.Close();
                }
            }

            // A missing or differently shaped result leaves the count at 0, so the exam is then
            // reported as not in use.
            return (iCount > 0);
        }
    }
}
