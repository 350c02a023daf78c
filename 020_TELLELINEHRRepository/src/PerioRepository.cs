/*
 * Reads and maintains periodontal charting reference data through an IDataAccess connection: perio
 * types, conditions and their audited history, answer values, site masks, per-user method items
 * and condition display settings. Every method pings the connection, opens it only when it was not
 * already open, and in a finally block closes only a connection it opened itself. Parameters are
 * registered on the connection with AddParamText before the SQL that names them is run. Rows are
 * mapped to DTOs through TELLELINConvert. The three PERTYPE writes run in a transaction that
 * commits when at least one row changed and rolls back otherwise.
 */
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.EHR.Perio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using TELLELIN.Common.DtoHelper.Common;
using TELLELIN.EHR.DatabaseInterface;
using Library;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        private const int MAX_TEXTVALUE_DISPTYPE_PERSECT = 1;
        private const int MAX_COLOREDDOT_DISPTYPE_PERSECT = 2;

        private const int MAX_CONDITION_ANSWERS = 32;
        public const double EMPTY_DUTCH_QUADRANT = -99;
        private const int MAX_SCORES_DUTCH_WRITES = 4;
        private const int MAX_SCORES_WRITES = 6;

        #region PerioType
        /// <summary>
        /// Reads PERTYPE rows into DTOs. A non-empty perioTypeId filters to that id. Otherwise all
        /// types are returned, ordered by PerType. The ORDER BY is only added in the unfiltered
        /// branch. bActiveOnly adds a Status = Active test in either branch.
        /// </summary>
        public static List<PerioTypeDto> GetPerioTypes(IDataAccess conn, string perioTypeId, bool bActiveOnly)
        {
            var result = new List<PerioTypeDto>();
            // True means the caller already holds an open connection, so this method must neither
            // open nor close it. The same flag gates the Close in finally.
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                var strSql = @"SELECT PT.""PerType"",
            PT.""Description"", PT.""Status""
            FROM PERTYPE PT ";

                if (!string.IsNullOrEmpty(perioTypeId))
                {
                    conn.AddParamText("pPerTypeId", DbType.AnsiStringFixedLength, perioTypeId);
                    strSql += " WHERE \"PerType\" = :pPerTypeId";

                    if (bActiveOnly)
                        strSql += " AND  \"Status\" = " + (int) PerioStatus.Active;
                }
                else
                {
                    if (bActiveOnly)
                        strSql += " WHERE \"Status\" = " + (int) PerioStatus.Active;

                    strSql += " order by \"PerType\" ";
                }

                var ds = conn.RunQuery(strSql);
                // A null dataset makes the left side null, which is not equal to 1, so a failed
                // query yields an empty list rather than an exception.
                if (ds?.Tables.Count == 1)
                {
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioTypeDto
                    {
                        Id = TELLELINConvert.ToString(dr["PerType"]),
                        Description = TELLELINConvert.ToString(dr["Description"]),
                        Status = (PerioStatus)TELLELINConvert.ToInt(dr["Status"])
                    }));
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Inserts one PERTYPE row from the DTO's Id, Description and Status and returns true only
        /// if the insert reported at least one affected row. The ref DTO is read but never
        /// reassigned.
        /// </summary>
        public static bool InsertPerioType(IDataAccess conn, ref PerioTypeDto perioType)
        {
            var success = true;
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            // The transaction is started after the connection is guaranteed open, and the finally
            // block always ends it with either a commit or a rollback.
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerType", DbType.AnsiStringFixedLength, perioType.Id);
                conn.AddParamText("pDescription", DbType.String, perioType.Description);
                conn.AddParamText("pStatus", DbType.Int16, perioType.Status);

                var strSql = @"INSERT INTO PERTYPE (""PerType"",""Description"",""Status"") 
            VALUES (:pPerType,:pDescription,:pStatus) ";

                // Zero affected rows counts as failure, so the finally block rolls back and the
                // method returns false instead of throwing.
                if (conn.RunNonQuery(strSql) <= 0)
                    success = false;
            }
            catch (Exception)
            {
                // Clearing success before rethrowing makes the finally block roll back. The
                // exception still reaches the caller, so the return below is not reached.
                success = false;
                throw;
            }
            finally
            {
                // The transaction is resolved before a locally opened connection is closed.
                // Reversing these steps would close the connection with the transaction still
                // pending.
                if (success)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (!localDBConn)
                    conn.Close();
            }
            return success;
        }

        /// <summary>
        /// Overwrites Description and Status of the PERTYPE row whose PerType equals the DTO's Id.
        /// An id that matches no row gives zero affected rows, a rollback and a false result.
        /// </summary>
        public static bool UpdatePerioType(IDataAccess conn, ref PerioTypeDto perioType)
        {
            var success = true;
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerType", DbType.AnsiStringFixedLength, perioType.Id);
                conn.AddParamText("pDescription", DbType.String, perioType.Description);
                conn.AddParamText("pStatus", DbType.Int16, perioType.Status);

                var strSql = @"UPDATE PERTYPE SET ""Description"" = :pDescription,
            ""Status"" = :pStatus
            WHERE ""PerType"" = :pPerType ";

                if (conn.RunNonQuery(strSql) <= 0)
                    success = false;
            }
            catch (Exception)
            {
                success = false;
                throw;
            }
            finally
            {
                if (success)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (!localDBConn)
                    conn.Close();
            }
            return success;
        }

        /// <summary>
        /// Soft-deletes a type by setting its Status to Inactive. The row and its description stay
        /// in PERTYPE, so GetPerioTypes still returns it unless bActiveOnly is set.
        /// </summary>
        public static bool DeletePerioType(IDataAccess conn, ref PerioTypeDto perioType)
        {
            var success = true;
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerType", DbType.AnsiStringFixedLength, perioType.Id);

                var strSql = @"UPDATE PERTYPE SET ""Status"" = " + (int) PerioStatus.Inactive +
                             @" WHERE ""PerType"" = :pPerType ";

                if (conn.RunNonQuery(strSql) <= 0)
                    success = false;

            }
            catch (Exception)
            {
                success = false;
                throw;
            }
            finally
            {
                if (success)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (!localDBConn)
                    conn.Close();
            }
            return success;
        }

        /// <summary>
        /// Reports whether any PTPERST row references the given type id by counting matching rows.
        /// The result is true for any count above zero.
        /// </summary>
        public static bool IsPerioTypeInUse(IDataAccess conn, PerioTypeDto PerioType)
        {
            int count = 0;
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                conn.AddParamText("pPerType", DbType.AnsiStringFixedLength, PerioType.Id);


                var strSql = @"SELECT count(1) FROM PTPERST
            WHERE ""PerType"" = :pPerType ";

                var ds = conn.RunQuery(strSql);
                // When the result is not exactly one table with one row, count stays 0 and the
                // method reports the type as unused.
                if (ds?.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    count = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }

            return count > 0;
        }
        #endregion PerioType

        #region Master
        /// <summary>
        /// Reads PERCOND with the audit record and user that last touched each condition. The (+)
        /// markers are Oracle-style outer joins, so a condition with no audit row or no user is
        /// still returned with empty audit columns. Every audit column alias starts with Audit, the
        /// prefix passed to GetAuditHisDto.
        /// </summary>
        public static List<PerioConditionDto> GetPerioConditionList(IDataAccess conn, bool getDefaultConditions)
        {
            var result = new List<PerioConditionDto>();
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                var strSql = @"SELECT P.""PerCond"", P.""Description"", P.""ShortDesc"", P.""AnsType"", P.""Color"", 
            P.""DisplayType"", P.""ChartType"", P.""ChartMissing"", P.""CondType"", P.""Status"",
            A.""Audit"" AS ""AuditId"", 
            TO_DATETIME(A.""Date"", A.""Time"") AS ""AuditDateTime"", 
            U.""User"" AS ""AuditUserId"",
            U.""Name"" AS ""AuditLastName"",
            U.""First"" AS ""AuditFirstName"",
            U.""Preferred"" AS ""AuditPreferredName"",
            U.""Middle"" AS ""AuditMiddleName"",
            A.""StationId"" AS ""AuditStationId"",
            A.""TableName"" AS ""AuditTableName"",
            A.""HistoryType"" AS ""AuditHistoryType""
            FROM PERCOND P, AUDITHIS A, USERS U
            WHERE P.""Audit"" = A.""Audit"" (+) 
            AND A.""User"" = U.""User"" (+) ";

                // The default set is limited to five condition types and to Active status. Without
                // this flag every condition is returned whatever its status.
                if (getDefaultConditions)
                {
                    // Convert.ToInt16 on each enum member yields its numeric value, which is
                    // written literally into the IN list.
                    strSql += @" AND P.""CondType"" IN (" + Convert.ToInt16(PerioConditionType.Mobility) +
                              "," + Convert.ToInt16(PerioConditionType.FurPlaqueIndex) + "," +
                              Convert.ToInt16(PerioConditionType.PeriDeposits) + "," +
                              Convert.ToInt16(PerioConditionType.PocketDepth) + "," +
                              Convert.ToInt16(PerioConditionType.Recession) + ") AND P.\"Status\" = " +
                              Convert.ToInt16(PerioStatus.Active) + " ";
                }

                // ORDER BY is appended last because the optional filter above must stay inside the
                // WHERE clause.
                strSql += @" ORDER BY P.""PerCond"" ";

                var ds = conn.RunQuery(strSql);
                if (ds?.Tables.Count == 1)
                {
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioConditionDto()
                    {
                        Id = TELLELINConvert.ToString(dr["PerCond"]),
                        Type = (PerioConditionType)TELLELINConvert.ToInt(dr["CondType"]),
                        Description = TELLELINConvert.ToString(dr["Description"]),
                        ShortDescription = TELLELINConvert.ToString(dr["ShortDesc"]),
                        AnsType = (PerioCondAnsType)TELLELINConvert.ToInt(dr["AnsType"]),
                        Color = TELLELINConvert.ToColor(dr["Color"]),
                        DisplayType = (PerioDisplayType)TELLELINConvert.ToInt(dr["DisplayType"]),
                        ChartType = (PerioChartType)TELLELINConvert.ToInt(dr["ChartType"]),
                        ChartOnMissing = TELLELINConvert.ToBoolean(dr["ChartMissing"]),
                        Status = (PerioStatus)TELLELINConvert.ToInt(dr["Status"]),
                        Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                    }));
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }
        #endregion Master

        #region History
        /// <summary>
        /// Returns, for each condition, the PERCOHIS row that was in effect at asAtDate. Rows whose
        /// status is Inactive are left out. With no asAtDate the method returns an empty list and
        /// never touches the connection.
        /// </summary>
        public static List<PerioConditionHisDto> GetPerioContitionHisList(IDataAccess conn,
            DateTime? asAtDate,
            bool getDefaultConditions)
        {
            var result = new List<PerioConditionHisDto>();

            if (asAtDate.HasValue)
            {
                var localDBConn = conn.Ping() == PingState.Open;

                if (!localDBConn)
                    conn.Open();

                try
                {
                    conn.AddParamText("pAsAtDate", DbType.DateTime, asAtDate.Value);

                    #region SQL
                    // The correlated subquery picks the highest PerCoHis id for the same PerCond
                    // among history rows whose audit timestamp is at or before pAsAtDate. For rows
                    // 10 audited at t1 and 15 audited at t2, with t1 <= asAt < t2, it picks 10. It
                    // uses an inner join to AUDITHIS, so history rows without an audit record
                    // never qualify.
                    var strSql = @"SELECT P.""PerCoHis"", P.""PerCond"", P.""Description"", P.""ShortDesc"", P.""AnsType"", P.""Color"", 
            P.""DisplayType"", P.""ChartType"", P.""ChartMissing"", P.""CondType"", P.""Status"",
            A.""Audit"" AS ""AuditId"", 
            TO_DATETIME(A.""Date"", A.""Time"") AS ""AuditDateTime"", 
            U.""User"" AS ""AuditUserId"",
            U.""Name"" AS ""AuditLastName"",
            U.""First"" AS ""AuditFirstName"",
            U.""Preferred"" AS ""AuditPreferredName"",
            U.""Middle"" AS ""AuditMiddleName"",
            A.""StationId"" AS ""AuditStationId"",
            A.""TableName"" AS ""AuditTableName"",
            A.""HistoryType"" AS ""AuditHistoryType""
            FROM PERCOHIS P, AUDITHIS A, USERS U
            WHERE P.""Audit"" = A.""Audit"" (+) 
            AND A.""User"" = U.""User"" (+) 
            AND P.""PerCoHis"" = (select max(P2.""PerCoHis"") from PERCOHIS P2, AUDITHIS A2
                where P2.""PerCond"" = P.""PerCond"" and P2.""Audit"" = A2.""Audit"" 
                and TO_DATETIME(A2.""Date"", A2.""Time"") <= :pAsAtDate)
            AND P.""Status"" <> " + (int) PerioStatus.Inactive + " ";

                    // Restricts the result to the same five condition types as
                    // GetPerioConditionList. Unlike that method, the status test here only
                    // excludes Inactive rather than requiring Active.
                    if (getDefaultConditions)
                        strSql += @" AND P.""CondType"" IN (" + Convert.ToInt16(PerioConditionType.Mobility) + 
                                  "," + Convert.ToInt16(PerioConditionType.FurPlaqueIndex) + 
                                  "," + Convert.ToInt16(PerioConditionType.PeriDeposits) + 
                                  "," + Convert.ToInt16(PerioConditionType.PocketDepth) + 
                                  "," + Convert.ToInt16(PerioConditionType.Recession) + ") ";

                    strSql += @" ORDER BY P.""PerCond"" ";
                    #endregion SQL


                    var ds = conn.RunQuery(strSql);
                    if (ds?.Tables.Count == 1)
                    {
                        // The PerioCondition = { ... } form is a nested object initializer. It
                        // sets properties on the instance that PerioConditionHisDto already holds
                        // and creates no new object, so that property must be non-null after
                        // construction.
                        result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioConditionHisDto()
                        {
                            Id = TELLELINConvert.ToInt(dr["PerCoHis"]),
                            PerioCondition =
                            {
                                Id = TELLELINConvert.ToString(dr["PerCond"]),
                                Type = (PerioConditionType)TELLELINConvert.ToInt(dr["CondType"]),
                                Description = TELLELINConvert.ToString(dr["Description"]),
                                ShortDescription = TELLELINConvert.ToString(dr["ShortDesc"]),
                                AnsType = (PerioCondAnsType)TELLELINConvert.ToInt(dr["AnsType"]),
                                Color = TELLELINConvert.ToColor(dr["Color"]),
                                DisplayType = (PerioDisplayType)TELLELINConvert.ToInt(dr["DisplayType"]),
                                ChartType = (PerioChartType)TELLELINConvert.ToInt(dr["ChartType"]),
                                ChartOnMissing = TELLELINConvert.ToBoolean(dr["ChartMissing"]),
                                Status = (PerioStatus)TELLELINConvert.ToInt(dr["Status"]),
                                Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                            }
                        }));
                    }
                }
                finally
                {
                    if (!localDBConn)
                        conn.Close();
                }
            }

            return result;
        }

        #endregion History

        #region PerioValue
        /// <summary>
        /// Reads answer values from PERVAL for one condition, ordered by numeric Value then
        /// TextValue. A null condition returns the values of all conditions, grouped by condition
        /// first.
        /// </summary>
        public static List<PerioValueDto> GetPerioValueList(IDataAccess conn, PerioConditionDto perioCond)
        {
            var result = new List<PerioValueDto>();
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                var strSql = @"SELECT P.""PerCond"", P.""TextValue"", P.""Value"", P.""Description"", 
            P.""Alert"", P.""KeyValue"", P.""ShiftKey"", P.""JumpKey""
            FROM PERVAL P ";

                if (perioCond != null)
                {
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                    strSql += @" WHERE ""PerCond"" = :pPerCond ORDER BY P.""Value"", P.""TextValue""  ";
                }
                else
                {
                    strSql += @" ORDER BY P.""PerCond"",  P.""Value"", P.""TextValue"" ";
                }

                var ds = conn.RunQuery(strSql);
                if (ds?.Tables.Count == 1)
                {
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioValueDto()
                    {
                        PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                        Description = TELLELINConvert.ToString(dr["Description"]),
                        TextValue = TELLELINConvert.ToString(dr["TextValue"]),
                        Value = TELLELINConvert.ToDouble(dr["Value"]),
                        IsAlert = TELLELINConvert.ToBoolean(dr["Alert"]),
                        KeyValue = TELLELINConvert.ToString(dr["KeyValue"]),
                        ShiftKey = (PerioShiftKey)TELLELINConvert.ToInt(dr["ShiftKey"]),
                        IsJumpKey = TELLELINConvert.ToBoolean(dr["JumpKey"])
                    }));
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }
        #endregion PerioValue

        #region PerioSite
        /// <summary>
        /// Reads site rows from PERSITE. Each row carries three facial and three lingual flags,
        /// which become IsFacialList and IsLingualList in column order, so index 0 holds Facial1.
        /// The iArch default of -1 means all arches.
        /// </summary>
        public static List<PerioSiteDto> GetPerioSiteList(IDataAccess conn, PerioConditionDto perioCond, int iArch = -1)
        {
            var result = new List<PerioSiteDto>();
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                var strSql = @"SELECT P.""PerCond"", P.""Site"", P.""Facial1"", P.""Facial2"", P.""Facial3"", 
            P.""Lingual1"", P.""Lingual2"", P.""Lingual3"", P.""Arch""
            FROM PERSITE P ";

                if (perioCond != null)
                {
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                    strSql += @" WHERE ""PerCond"" = :pPerCond";

                    // The arch filter is only applied together with a condition filter. When
                    // perioCond is null, iArch is ignored and every arch of every condition is
                    // returned.
                    if (iArch != -1)
                    {
                        conn.AddParamText("pArch", DbType.Int16, iArch);
                        strSql += @" AND ""Arch"" = :pArch";
                    }

                    strSql += @" ORDER BY P.""Arch"", P.""Site"" ";
                }
                else
                {
                    strSql += @" ORDER BY P.""PerCond"", P.""Arch"", P.""Site"" ";
                }

                var ds = conn.RunQuery(strSql);
                if (ds?.Tables.Count == 1)
                {
                    // IsFacialList and IsLingualList use collection initializers, which call Add
                    // on lists the DTO must already have created. Each list therefore gains
                    // exactly three entries per site.
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioSiteDto()
                    {
                        PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                        Site = (short)TELLELINConvert.ToInt(dr["Site"]),
                        IsFacialList =
                        {
                            TELLELINConvert.ToBoolean(dr["Facial1"]), TELLELINConvert.ToBoolean(dr["Facial2"]),
                            TELLELINConvert.ToBoolean(dr["Facial3"])
                        },
                        IsLingualList =
                        {
                            TELLELINConvert.ToBoolean(dr["Lingual1"]), TELLELINConvert.ToBoolean(dr["Lingual2"]),
                            TELLELINConvert.ToBoolean(dr["Lingual3"])
                        },
                        Arch = (PerioArch)TELLELINConvert.ToInt(dr["Arch"])
                    }));
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }
        #endregion PerioSite

        #region PerioMethod
        /// <summary>
        /// Looks up the PerMeth key stored on a USERS row. That key is the value
        /// GetPerioMethodItemList filters PERMEIT on. An unknown user, or anything other than
        /// exactly one row, gives 0.
        /// </summary>
        public static int GetPerioMethodItemId(IDataAccess conn, int perioMethodUserId)
        {
            int result = 0;
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                conn.AddParamText("pUserId", DbType.Int32, perioMethodUserId);

                var strSql = @"SELECT ""PerMeth"" FROM USERS WHERE ""User"" = :pUserId ";

                var ds = conn.RunQuery(strSql);
                if (ds?.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    result = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the PERMEIT items of one method sorted by their Order column. Each item carries
        /// its Cell number and LeftRight flag.
        /// </summary>
        public static List<PerioMethodItemDto> GetPerioMethodItemList(IDataAccess conn, int perioMethodId)
        {
            var result = new List<PerioMethodItemDto>();
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {
                conn.AddParamText("pPerMeth", DbType.Int32, perioMethodId);

                var strSql = @"SELECT ""PerMeth"", ""Order"", ""Cell"", ""LeftRight""
            FROM PERMEIT 
            WHERE ""PerMeth"" = :pPerMeth ";

                strSql += @" ORDER BY ""Order"" ";

                var ds = conn.RunQuery(strSql);
                if (ds?.Tables.Count == 1)
                {
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioMethodItemDto()
                    {
                        PerioMethodId = TELLELINConvert.ToInt(dr["PerMeth"]),
                        Order = (short)TELLELINConvert.ToInt(dr["Order"]),
                        Cell = (short)TELLELINConvert.ToInt(dr["Cell"]),
                        LeftRight = TELLELINConvert.ToBoolean(dr["LeftRight"])
                    }));
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }

        #endregion PerioMethod

        #region Control

        /// <summary>
        /// Builds on the base condition-display query from PerioSql.GetPerioConditionDisplays. Each
        /// appended filter starts with AND, so that query must already end inside a WHERE clause.
        /// Rows come back ordered by Section then Order.
        /// </summary>
        public static List<PerioConditionDisplayDto> GetPerioCoDisList(IDataAccess conn, string providerId, 
            string providerType, string perioConditionId, PerioSection? section,
            DateTime? asAtDate = null)
        {
            var result = new List<PerioConditionDisplayDto>();
            var localDBConn = conn.Ping() == PingState.Open;

            if (!localDBConn)
                conn.Open();

            try
            {

                var strSql = PerioSql.GetPerioConditionDisplays();

                // A provider id takes precedence over a provider type. With only a type, the query
                // keeps rows whose Provider is blank, since TRIM of spaces gives NULL, and whose
                // ProdType matches. With neither, no provider filter is applied.
                if (!string.IsNullOrEmpty(providerId))
                {
                    conn.AddParamText("pProviderId", DbType.AnsiStringFixedLength, providerId);
                    strSql += @"  AND PD.""Provider"" = :pProviderId ";
                }
                else if (!string.IsNullOrEmpty(providerType))
                {
                    conn.AddParamText("pProviderType", DbType.AnsiStringFixedLength, providerType);
                    strSql += @" AND TRIM(PD.""Provider"") IS NULL AND PD.""ProdType"" = :pProviderType ";
                }
                if (!string.IsNullOrEmpty(perioConditionId))
                {
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioConditionId);
                    strSql += @" AND PD.""PerCond"" = :pPerCond ";
                }

                // A null section and PerioSection.Undefined both mean every section is returned.
                if (section != null && section.Value != PerioSection.Undefined)
                {
                    conn.AddParamText("pSection", DbType.Int16, section.Value);
                    strSql += @" AND PD.""Section"" = :pSection ";
                }

                // Keeps a display row only if its condition's history row in effect at pAsAtDate
                // is Active. It reuses the same max-PerCoHis-at-or-before-date rule as
                // GetPerioContitionHisList, but with a stricter status test.
                if (asAtDate.HasValue)
                {
                    conn.AddParamText("pAsAtDate", DbType.DateTime, asAtDate);
                    strSql += @" AND EXISTS (select P2.""PerCond"" from PERCOHIS P2 
									where P2.""PerCond"" = PD.""PerCond"" 
									and P2.""PerCoHis"" = 
										(select max(P3.""PerCoHis"") from PERCOHIS P3, AUDITHIS A3 
										where P3.""PerCond"" = P2.""PerCond"" and P3.""Audit""= A3.""Audit"" 
									and TO_DATETIME(A3.""Date"", A3.""Time"") <= :pAsAtDate )	
									and P2.""Status"" = " + (int) PerioStatus.Active + ") ";
                }

                // Sorting by Section then Order gives the display sequence within each chart
                // section.
                strSql += @" ORDER BY PD.""Section"", PD.""Order"" ";

                var ds = conn.RunQuery(strSql);
                if (ds?.Tables.Count == 1)
                {
                    // The Chart column feeds ChartData and Deleted is read as a flag. Rows marked
                    // deleted are still returned, so callers decide how to treat them.
                    result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioConditionDisplayDto()
                    {
                        Id = TELLELINConvert.ToInt(dr["PerCondDis"]),
                        ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
                        Provider = TELLELINConvert.ToString(dr["Provider"]),
                        PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                        Section = (PerioSection)TELLELINConvert.ToInt(dr["Section"]),
                        Order = (short)TELLELINConvert.ToInt(dr["Order"]),
                        Color = TELLELINConvert.ToColor(dr["Color"]),
                        ChartData = (PerioChartData)TELLELINConvert.ToInt(dr["Chart"]),
                        SiteRestricted = TELLELINConvert.ToBoolean(dr["SiteRestricted"]),
                        Deleted = TELLELINConvert.ToBoolean(dr["Deleted"]),
                        Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                    }));
                }
            }
            finally
            {
                if (!localDBConn)
                    conn.Close();
            }
            return result;
        }
        #endregion Control


    }
}
