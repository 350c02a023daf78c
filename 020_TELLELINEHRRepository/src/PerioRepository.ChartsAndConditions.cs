/*
 * Reads and maintains periodontal charting data through an IDataAccess connection. It covers
 * condition display history, per-site patient chart items, patient charts with their exam and
 * approval details, and the condition definitions in PERCOND. Each method opens the connection
 * only when Ping reports it is not open, and it closes the connection in finally only in that
 * case, so a caller's open connection stays open. Filters work by registering named parameters on
 * the connection and appending matching AND clauses to a SQL string before RunQuery runs it. The
 * three write methods wrap one statement in a transaction: they commit when it touched at least
 * one row, and they roll back otherwise or on an exception, which is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Data;
using System.Drawing;
using TELLELIN.EHR.DatabaseInterface;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum;
using DataModel.Enum.EHR;
using DataModel.Enum.EHR.Perio;
using DataModel.Enum.Common;
using Library;
using TELLELIN.Common.DtoHelper.Common;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        #region Perio Condition Display History

        /// <summary>
        /// Returns a list of perio condition historical display status.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="providerId"></param>
        /// <param name="providerType"></param>
        /// <param name="perioConditionId"></param>
        /// <param name="section"></param>
        /// <param name="asAtDate"></param>
        /// <returns></returns>
        public static List<PerioConditionDisplayHisDto> GetPerioCoDisHisList(IDataAccess conn, string providerId,
            string providerType,
            string perioConditionId, PerioSection? section, DateTime? asAtDate)
        {
            // Stays empty rather than null when the query yields no usable result set.
            List<PerioConditionDisplayHisDto> perioCoDisList = new List<PerioConditionDisplayHisDto>();
            bool isClosed = false;
            // isClosed records that this method opened the connection itself. The finally block
            // uses it to close only such connections and leaves one the caller opened untouched.
            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                // The base SQL comes from PerioSql. Every fragment appended below begins with AND,
                // so that text must already end inside a WHERE clause.
                string query = PerioSql.GetPerioConditionHisDisplays();
                // pAsAtDate is bound on every call, including when asAtDate is null.
                conn.AddParamText("pAsAtDate", DbType.DateTime, asAtDate);
                // A provider id takes precedence over a provider type: when both are given, only
                // the provider filter is applied. The type branch also requires Provider to be
                // blank after TRIM, so it matches type-level rows and not rows for a specific
                // provider.
                if (!String.IsNullOrEmpty(providerId))
                {
                    conn.AddParamText("pProviderId", DbType.AnsiStringFixedLength, providerId);
                    query += "  AND PD.\"Provider\" = :pProviderId ";
                }
                else if (!String.IsNullOrEmpty(providerType))
                {
                    conn.AddParamText("pProviderType", DbType.AnsiStringFixedLength, providerType);
                    query += " AND TRIM(PD.\"Provider\") IS NULL AND PD.\"ProdType\" = :pProviderType ";
                }

                if (!String.IsNullOrEmpty(perioConditionId))
                {
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioConditionId);
                    query += " AND PD.\"PerCond\" = :pPerCond ";
                }

                // A null section or PerioSection.Unknown adds no section filter, so rows of all
                // sections are returned.
                if ((section != null) && (section.Value != PerioSection.Unknown))
                {
                    conn.AddParamText("pSection", DbType.Int16, section.Value);
                    query += " AND PD.\"Section\" = :pSection ";
                }

                // Sorting by Section, then Order, returns entries in their stored order within
                // each section.
                query += " ORDER BY PD.\"Section\", PD.\"Order\" ";
                DataSet ds = conn.RunQuery(query);

                // Any result other than exactly one table leaves the list empty instead of
                // throwing.
                if ((ds != null) && (ds.Tables.Count == 1))
                {
                    // PerioConditionDisplay = { ... } is a nested object initializer. It sets
                    // properties on the instance the DTO already holds rather than creating one,
                    // so the DTO must supply that object. AuditHisDtoHelper builds the audit from
                    // the row, given the prefix "Audit".
                    perioCoDisList.AddRange(from DataRow dr in ds.Tables[0].Rows
                        select new PerioConditionDisplayHisDto()
                        {
                            Id = TELLELINConvert.ToInt(dr["PerCdHis"]),

                            PerioConditionDisplay =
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
                            }
                        });
                }
            }
            finally
            {
                if (isClosed)
                {
                    conn.Close();
                }
            }

            return perioCoDisList;
        }
        #endregion

        #region Patient Perio Item
        /// <summary>
        /// Returns a list of Patient Perio Items
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public static List<PatientPerioItemDto> GetPatientPerioItemList(IDataAccess conn, PatientPerioCriteriaDto criteria)
        {
            List<PatientPerioItemDto> ppItemList = new List<PatientPerioItemDto>();
            bool isClosed = false;
            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                // PatientPerioId is always bound and filtered on. The base SELECT joins each item
                // to its chart for ChartDate and to its condition in PERCOND for the status and
                // sort columns.
                conn.AddParamText("pPtPerio", DbType.Int32, criteria.PatientPerioId);
                string query = @" SELECT PI.""PtPerio"", PI.""PerCond"", PI.""Site"", PI.""Section"",
				PI.""Value1"", PI.""Value2"", PI.""Value3"", PI.""DValue1"", PI.""DValue2"", PI.""DValue3"",
				PI.""SiteName"", PI.""Deleted"", P.""ChartDate""
				FROM PTPERIT PI, PTPERIO P, PERCOND PC 
				WHERE PI.""PtPerio"" = :pPtPerio 
				AND PI.""PtPerio"" = P.""PtPerio""
				AND PI.""PerCond"" = PC.""PerCond"" ";

                // An empty PerioConditionId means items of every condition are returned.
                if (!String.IsNullOrEmpty(criteria.PerioConditionId))
                {
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, criteria.PerioConditionId);
                    query += " AND PI.\"PerCond\" = :pPerCond ";
                }

                // Arch splits sites by number: Maxilla keeps sites 1 to 16, and any other arch
                // value keeps 17 to 32. For example, an item at site 20 is returned for a
                // non-Maxilla arch but not for Maxilla.
                if (criteria.Arch != null)
                {
                    if (criteria.Arch.Value == PerioArch.Maxilla)
                        query += " AND PI.\"Site\" BETWEEN 1 AND 16 ";
                    else
                        query += " AND PI.\"Site\" BETWEEN 17 AND 32 ";
                }

                // As in the display history, Unknown adds no section filter. The enum is cast to
                // short to match the Int16 parameter.
                if (criteria.Section != null)
                {
                    if (criteria.Section.Value != PerioSection.Unknown)
                    {
                        conn.AddParamText("pSection", DbType.Int16, (short)criteria.Section.Value);
                        query += " AND PI.\"Section\" = :pSection ";
                    }
                }

                // Drops items flagged Deleted, and also items whose condition has Status 1, the
                // value DeletePerioCondition writes. Items of such conditions therefore vanish
                // from the chart too.
                if (criteria.ExcludeDeleted)
                {
                    query += " AND PI.\"Deleted\" <> 1 AND PC.\"Status\" <> 1";
                }

                // In copy mode an item is dropped only when its Section is 1 and its condition has
                // ChartType 1. Items in any other section, or of conditions with another
                // ChartType, pass through.
                if (criteria.CopyMode)
                {
                    query += @" AND (PI.""Section"" <> 1 
						OR NOT EXISTS(select 1 from PERCOND PC2 where PI.""PerCond"" = PC2.""PerCond"" AND PC2.""ChartType"" = 1)) ";
                }

                // Rows come grouped by condition type, then by site, section and condition id.
                query += " ORDER BY PC.\"CondType\", PI.\"Site\", PI.\"Section\", PI.\"PerCond\" ";
                DataSet ds = conn.RunQuery(query);

                if ((ds != null) && (ds.Tables.Count == 1))
                {
                    // ValueList, DValueList and AlertList are collection initializers that Add to
                    // lists the DTO already holds. Each list gets three entries, and the same slot
                    // in each list belongs together: Value1 with DValue1 and a false alert, and so
                    // on.
                    ppItemList.AddRange(from DataRow dr in ds.Tables[0].Rows
                        select new PatientPerioItemDto()
                        {
                            PatientPerioId = TELLELINConvert.ToInt(dr["PtPerio"]),
                            PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                            Section = (PerioSection)TELLELINConvert.ToInt(dr["Section"]),
                            Site = (short)TELLELINConvert.ToInt(dr["Site"]),
                            SiteName = TELLELINConvert.ToString(dr["SiteName"]),
                            ValueList =
                            {
                                TELLELINConvert.ToString(dr["Value1"]),
                                TELLELINConvert.ToString(dr["Value2"]),
                                TELLELINConvert.ToString(dr["Value3"])
                            },
                            DValueList =
                            {
                                TELLELINConvert.ToDouble(dr["DValue1"]),
                                TELLELINConvert.ToDouble(dr["DValue2"]),
                                TELLELINConvert.ToDouble(dr["DValue3"])
                            },
                            AlertList = { false, false, false },
                            ChartDate = TELLELINConvert.ToDate(dr["ChartDate"]),
                            Deleted = (Deleted)TELLELINConvert.ToInt(dr["Deleted"])
                        });
                }
            }
            finally
            {
                if (isClosed)
                {
                    conn.Close();
                }
            }

            return ppItemList;
        }

        #endregion

        #region Patient Perio
		
		#region GetPatientPerioId
        /// <summary>
        /// Returns the id of the patient's latest chart linked through PTPERCO to the given
        /// condition, or 0 when none matches.
        /// </summary>
        public static int GetPatientPerioId(IDataAccess conn, PatientPerioCriteriaDto criteria)
        {
            int ppId = 0;
            bool isClosed = false;
            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                // Both values are bound as given. Unlike the list queries, an empty
                // PerioConditionId does not mean any condition here; it is compared like any other
                // value.
                conn.AddParamText("pPatient", DbType.Int32, criteria.PatientId);
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, criteria.PerioConditionId);

                string queryStr = @" SELECT PP.""PtPerio"" FROM PTPERIO PP, PTPERCO P
				WHERE PP.""PtPerio"" = P.""PtPerio""
				AND P.""Patient"" = :pPatient
				AND P.""PerCond"" = :pPerCond ";

                if (criteria.ExcludeDeleted)
                {
                    queryStr += " AND P.\"Deleted\" <> 1 ";
                }

                // Newest ChartDate comes first, and the higher PtPerio wins a tie, so only the
                // first row is read. For example, charts 12 and 15 sharing a date yield 15.
                queryStr += " ORDER BY PP.\"ChartDate\" DESC, PP.\"PtPerio\" DESC ";
                DataSet ds = conn.RunQuery(queryStr);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    ppId = TELLELINConvert.ToInt(ds.Tables[0].Rows[0]["PtPerio"]);
                }
            }
            finally
            {
                if (isClosed)
                {
                    conn.Close();
                }
            }

            return ppId;
        }
        #endregion
        
        #region GetPatientPerioList
        /// <summary>
        /// criteria is passed by ref because the method writes the computed page count back into
        /// criteria.Paging.TotalPages.
        /// </summary>
        public static List<PatientPerioDto> GetPatientPerioList(IDataAccess conn, ref PatientPerioCriteriaDto criteria)
        {
            List<PatientPerioDto> ppList = new List<PatientPerioDto>();
            bool isClosed = false;
            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                string query = PerioSql.GetPatientPerio();
                // The patient filter applies whenever a patient id is given, and also when no
                // chart id is given. So with both ids at 0 the query is limited to Patient = 0
                // rather than returning every chart. With PatientId 0 and PatientPerioId 5, only
                // the chart id filter applies.
                if (criteria.PatientId > 0 || criteria.PatientPerioId == 0)
                {
                    conn.AddParamText("pPatient", DbType.Int32, criteria.PatientId);
                    query += " AND PP.\"Patient\" = :pPatient ";
                }

                if (criteria.PatientPerioId > 0)
                {
                    conn.AddParamText("pPtPer", DbType.Int32, criteria.PatientPerioId);
                    query += " AND PP.\"PtPerio\" = :pPtPer ";
                }


                // For Office, Provider must be blank. ProdType must also be blank unless
                // ChartByTypeProviderId is set, in which case only its first character is compared
                // as the type. For any other ChartByType, the whole ChartByTypeProviderId must
                // equal Provider.
                if (criteria.ChartByType != null)
                {
                    conn.AddParamText("pChartByType", DbType.Int16, criteria.ChartByType.Value);
                    query += " AND PP.\"ChartByType\" = :pChartByType ";

                    if (criteria.ChartByType.Value == PerioChartByType.Office)
                    {
                        query += " AND TRIM(PP.\"Provider\") IS NULL ";

                        if (string.IsNullOrEmpty(criteria.ChartByTypeProviderId))
                            query += " AND TRIM(PP.\"ProdType\") IS NULL ";
                        else
                        {
                            conn.AddParamText("pProdType", DbType.AnsiStringFixedLength,
                                criteria.ChartByTypeProviderId.Substring(0, 1));
                            query += " AND PP.\"ProdType\" = :pProdType ";
                        }
                    }
                    else
                    {
                        conn.AddParamText("pProvider", DbType.AnsiStringFixedLength,
                            criteria.ChartByTypeProviderId);
                        query += " AND PP.\"Provider\" = :pProvider ";
                    }
                }

                if (!String.IsNullOrEmpty(criteria.PerioConditionId))
                {
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, criteria.PerioConditionId);
                    query += " AND P.\"PerCond\" = :pPerCond ";
                }

                // ContainsPerCondList must not be null. Each id gets its own numbered parameter,
                // so values stay bound instead of being inlined. For ids A, B and C the clause
                // becomes IN (:pPerCondIn0,:pPerCondIn1,:pPerCondIn2). The count check keeps an
                // empty IN list out of the SQL.
                if (criteria.ContainsPerCondList.Count > 0)
                {
                    string perCondList = "";
                    int perCondIndex = 0;
                    foreach (string perCond in criteria.ContainsPerCondList)
                    {
                        if (perCondList.Length > 0)
                            perCondList += ",";

                        string paramName = "pPerCondIn" + perCondIndex++;
                        conn.AddParamText(paramName, DbType.AnsiStringFixedLength, perCond);
                        perCondList += ":" + paramName;
                    }
                    query += " AND P.\"PerCond\" IN (" + perCondList + ") ";
                }

                // The (+) marker is the old-style outer-join notation on P, so this condition
                // takes part in the outer join on P instead of acting as a plain row filter.
                if (criteria.ExcludeDeleted)
                {
                    query += " AND P.\"Deleted\" (+) <> 1 ";
                }

                // Keeps charts whose Deleted is 0 and whose Completed value is anything but 2.
                // IncompleteOnly narrows this further to Completed = 0, the column ExamState is
                // cast from below.
                if (criteria.CurrentAndOpenOnly)
                {
                    query += " AND PP.\"Deleted\" = 0 AND PP.\"Completed\" != 2 ";
                }

                if (criteria.IncompleteOnly)
                {
                    query += " AND PP.\"Completed\" = 0 ";
                }

                // Requires the query's audit row A to be the smallest audit id among this chart's
                // PTPERHIS entries of HistoryType Add. NVL turns the case with no such entry into
                // 0, so that chart then matches only an audit id of 0.
                if (criteria.GetAddAuditsOnly)
                {
                    conn.AddParamText("pHistoryType", DbType.Int16, HistoryType.Add);
                    query +=
                        @" AND A.""Audit"" = NVL((SELECT MIN(AU.""Audit"") FROM AUDITHIS AU, PTPERHIS PH 
						WHERE PH.""PtPerio"" = PP.""PtPerio"" AND AU.""Audit"" = PH.""Audit"" AND AU.""HistoryType"" = :pHistoryType), 0) ";
                }

                query += " ORDER BY PP.\"ChartDate\" DESC, PP.\"PtPerio\" DESC ";
                // A new Paging is built from the criteria's settings for this query, and the page
                // count derived from the result is copied back into criteria.Paging.
                Paging paging = new Paging(criteria.Paging.IsPaged, criteria.Paging.Page, criteria.Paging.ItemsPerPage);
                DataSet ds = conn.RunQuery(query, paging);
                criteria.Paging.TotalPages = conn.GetTotalPageCount(ds, paging);

                if ((ds != null) && (ds.Tables.Count == 1) && (ds.Tables[0].Rows.Count > 0))
                {
                    // PerioExam and Approval are filled through nested initializers on objects the
                    // DTO already holds. Approval takes the approving user's details from the
                    // App-prefixed columns.
                    ppList.AddRange(from DataRow dr in ds.Tables[0].Rows
                        select new PatientPerioDto()
                        {
                            Id = TELLELINConvert.ToInt(dr["PtPerio"]),
                            PatientId = TELLELINConvert.ToInt(dr["Patient"]),
                            PerioExam =
                            {
                                Id = TELLELINConvert.ToString(dr["PerExam"]),
                                Description = TELLELINConvert.ToString(dr["ExamDescription"]),
                                Inactive = TELLELINConvert.ToBoolean(dr["ExamInactive"])
                            },
                            ChartDate = TELLELINConvert.ToDate(dr["ChartDate"]),
                            ChartByType = (PerioChartByType)TELLELINConvert.ToInt(dr["ChartByType"]),
                            ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
                            Provider = TELLELINConvert.ToString(dr["Provider"]),
                            ExamState = (PerioExamState)TELLELINConvert.ToInt(dr["Completed"]),
                            Approval = 
                            { 
                                Date = TELLELINConvert.ToDate(dr["AppDate"]),
                                UserId = TELLELINConvert.ToInt(dr["AppUserId"]),
                                FirstName = TELLELINConvert.ToString(dr["AppFirstName"]),
                                LastName = TELLELINConvert.ToString(dr["AppLastName"]),
                                PreferredName = TELLELINConvert.ToString(dr["AppPreferredName"]),
                                MiddleName = TELLELINConvert.ToString(dr["AppMiddleName"])
                            },
                            OrigId = TELLELINConvert.ToInt(dr["OrigPtPerio"]),
                            Deleted = (Deleted)TELLELINConvert.ToInt(dr["Deleted"]),
                            Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit"),
                            DelDate = TELLELINConvert.ToDate(dr["DelDate"]),
                            DelUser = TELLELINConvert.ToInt(dr["DelUser"])
                        });
                }
            }
            finally
            {
                if (isClosed)
                {
                    conn.Close();
                }
            }

            return ppList;
        }
        #endregion
		
        #region GetExamDateTime
        /// <summary>
        /// Returns the date and time of the audit entry linked to the chart through PTPERIO.Audit,
        /// combined in SQL by TO_DATETIME. The join is inner, so it returns null when the chart is
        /// missing or has no matching audit row.
        /// </summary>
        public static DateTime? GetExamDateTime(IDataAccess conn, int patientPerioId)
        {
            DateTime? examDtTm = null;
            bool isClosed = false;
            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                conn.AddParamText("pPtPerio", DbType.Int32, patientPerioId);
                string queryStr = @" SELECT TO_DATETIME(A.""Date"", A.""Time"") as ""ExamDateTime""
				FROM PTPERIO PP, AUDITHIS A
				WHERE PP.""Audit"" = A.""Audit""
				AND PP.""PtPerio"" = :pPtPerio ";

                DataSet ds = conn.RunQuery(queryStr);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    examDtTm = TELLELINConvert.ToDate(ds.Tables[0].Rows[0]["ExamDateTime"]);
                }
            }
            finally
            {
                if (isClosed)
                {
                    conn.Close();
                }
            }

            return examDtTm;
        }
        #endregion
        #endregion


        #region Perio Condition


        /// <summary>
        /// Inserts a new PERCOND row keyed by perioCond.Id, and perioCond.Audit must not be null.
        /// Color is stored as its 32-bit ARGB value, which GetPerioCondition turns back into a
        /// Color with ToColor.
        /// </summary>
        public static bool InsertPerioCondition(IDataAccess conn, ref PerioConditionDto perioCond)
        {
            var success = true;
            bool isClosed = false;

            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            // The transaction begins once the connection is open. On every path through the try,
            // the finally block ends it with a commit or a rollback.
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                conn.AddParamText("pDescription", DbType.String, perioCond.Description);
                conn.AddParamText("pShortDesc", DbType.AnsiStringFixedLength, perioCond.ShortDescription);
                conn.AddParamText("pAnsType", DbType.Int16, perioCond.AnsType);
                conn.AddParamText("pColor", DbType.Int32, perioCond.Color.ToArgb());
                conn.AddParamText("pDisplayType", DbType.Int16, perioCond.DisplayType);
                conn.AddParamText("pChartType", DbType.Int16, perioCond.ChartType);
                conn.AddParamText("pChartMissing", DbType.Int16, perioCond.ChartOnMissing);
                conn.AddParamText("pCondType", DbType.Int16, perioCond.Type);
                conn.AddParamText("pStatus", DbType.Int16, perioCond.Status);
                conn.AddParamText("pAudit", DbType.Int32, perioCond.Audit.Id);


                var insertQuery = @"INSERT INTO PERCOND (
              ""PerCond"",""Description"",""ShortDesc"",""AnsType"",""Color"",
              ""DisplayType"",""ChartType"",""ChartMissing"",""CondType"",""Status"",
              ""Audit""
              ) VALUES ( 
              :pPerCond,:pDescription,:pShortDesc,:pAnsType,:pColor,
              :pDisplayType,:pChartType,:pChartMissing,:pCondType,:pStatus,
              :pAudit) ";
                // A row count of zero or less counts as failure: the finally block rolls back, and
                // the method returns false without throwing.
                if (conn.RunNonQuery(insertQuery) <= 0)
                {
                    success = false;
                }
            }
            catch (Exception)
            {
                // Clearing success before rethrowing makes the finally block roll back, and the
                // original exception still reaches the caller.
                success = false;
                throw;
            }
            finally
            {
                if (success)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (isClosed)
                {
                    conn.Close();
                }
            }

            return success;
        }

        /// <summary>
        /// Rewrites every column except PerCond, which only selects the row, so the id itself
        /// cannot change here. An id with no row updates nothing, which rolls the transaction back
        /// and returns false.
        /// </summary>
        public static bool UpdatePerioCondition(IDataAccess conn, ref PerioConditionDto perioCond)
        {
            var success = true;
            bool isClosed = false;

            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);
                conn.AddParamText("pDescription", DbType.String, perioCond.Description);
                conn.AddParamText("pShortDesc", DbType.AnsiStringFixedLength, perioCond.ShortDescription);
                conn.AddParamText("pAnsType", DbType.Int16, perioCond.AnsType);
                conn.AddParamText("pColor", DbType.Int32, perioCond.Color.ToArgb());
                conn.AddParamText("pDisplayType", DbType.Int16, perioCond.DisplayType);
                conn.AddParamText("pChartType", DbType.Int16, perioCond.ChartType);
                conn.AddParamText("pChartMissing", DbType.Int16, perioCond.ChartOnMissing);
                conn.AddParamText("pCondType", DbType.Int16, perioCond.Type);
                conn.AddParamText("pStatus", DbType.Int16, perioCond.Status);
                conn.AddParamText("pAudit", DbType.Int32, perioCond.Audit.Id);

                var updateQuery = @"UPDATE PERCOND SET
              ""Description"" = :pDescription,
              ""ShortDesc"" = :pShortDesc,
              ""AnsType"" = :pAnsType,
              ""Color"" = :pColor,
              ""DisplayType"" = :pDisplayType,
              ""ChartType"" = :pChartType,
              ""ChartMissing"" = :pChartMissing,
              ""CondType"" = :pCondType,
              ""Status"" = :pStatus,
              ""Audit"" = :pAudit
              WHERE ""PerCond"" = :pPerCond ";

                if (conn.RunNonQuery(updateQuery) <= 0)
                {
                    success = false;
                }
            }
            catch (Exception)
            {
                success = false;
                throw;
            }
            finally
            {
                if (success)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (isClosed)
                {
                    conn.Close();
                }
            }

            return success;
        }


        #region DeletePerioCondition
        /// <summary>
        /// Deletion is logical: the row stays in PERCOND with Status set to 1.
        /// GetPatientPerioItemList with ExcludeDeleted and GetPerioCondition with bActiveOnly both
        /// leave such conditions out. Only perioCond.Id is read.
        /// </summary>
        public static bool DeletePerioCondition(IDataAccess conn, ref PerioConditionDto perioCond)
        {
            var success = true;
            bool isClosed = false;

            if (conn.Ping() != PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);

                var deleteQuery = @"UPDATE PERCOND SET ""Status"" = 1 
               WHERE ""PerCond"" = :pPerCond ";

                if (conn.RunNonQuery(deleteQuery) <= 0)
                {
                    success = false;
                }
            }
            catch (Exception)
            {
                success = false;
                throw;
            }
            finally
            {
                if (success)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (isClosed)
                {
                    conn.Close();
                }
            }

            return success;
        }

        #endregion
        
        #region IsPerioConditionInUse
        /// <summary>
        /// Reports whether any PERCODIS row with Deleted 0 references the condition, using only
        /// perioCond.Id. The count is read from the single cell of the result, and any result other
        /// than one row leaves it at 0, meaning not in use.
        /// </summary>
        public static bool IsPerioConditionInUse(DataAccessLib.Interface.IDataAccess conn, PerioConditionDto perioCond)
        {
            int perCoDisCount = 0;
            bool isClosed = false;

            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                string queryStr = @"SELECT count(1) FROM PERCODIS P
            WHERE P.""Deleted"" = 0";

                queryStr += " and \"PerCond\" = :pPerCond";
                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCond.Id);

                DataSet dSet = conn.RunQuery(queryStr);

                if ((dSet != null) && (dSet.Tables.Count == 1) && (dSet.Tables[0].Rows.Count == 1))
                {
                    perCoDisCount = TELLELINConvert.ToInt(dSet.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (isClosed == true)
                {
                    conn.Close();
                }
            }

            return perCoDisCount > 0;
        }
        #endregion


        #region GetPerioCondition

        /// <summary>
        /// Returns a Perio Condition DTO.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="perioCondId"></param>
        /// <returns></returns>
        public static PerioConditionDto GetPerioCondition(DataAccessLib.Interface.IDataAccess conn, string perioCondId,
            bool bActiveOnly = false)
        {
            // Stays null unless exactly one row matches. Callers therefore get null for an unknown
            // id, and also, with bActiveOnly, for a condition whose Status is not 0.
            PerioConditionDto perioCond = null;
            bool isClosed = false;

            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                isClosed = true;
            }

            try
            {
                // AUDITHIS and USERS are outer-joined with the (+) notation, so a condition with
                // no audit row or no matching user is still returned. The audit columns carry the
                // Audit prefix that is passed to AuditHisDtoHelper below.
                string queryStr = @"SELECT P.""PerCond"", P.""Description"", P.""ShortDesc"", P.""AnsType"", P.""Color"", 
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
                queryStr += " AND P.\"PerCond\" = :pPerCond ";

                if (bActiveOnly)
                    queryStr += " AND P.\"Status\" = 0 ";

                conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondId);

                DataSet ds = conn.RunQuery(queryStr);

                if (((ds != null) && (ds.Tables.Count == 1) && (ds.Tables[0].Rows.Count == 1)))
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    perioCond = new PerioConditionDto()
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
                    };
                }
            }
            finally
            {
                if (isClosed == true)
                {
                    conn.Close();
                }
            }

            return perioCond;
        }
        #endregion

        #endregion
    }
}
