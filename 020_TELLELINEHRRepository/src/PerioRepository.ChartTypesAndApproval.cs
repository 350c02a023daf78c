/*
 * Reads and updates patient perio chart data through an IDataAccess connection, and every method
 * repeats the same connection pattern. It opens the connection only when Ping does not report it
 * open. It binds named parameters with AddParamText before running the SQL, and in finally it
 * closes only a connection it opened itself. The read methods either map DataSet rows into DTO
 * lists or reduce a single count(1) result to a bool or a nullable chart type. The three
 * chart-type lookups and the resume check build their filter through
 * PrepareProvTypeProviderSubClause. The strikeout and approval updates run inside a transaction
 * that commits only when no statement returned -1 or threw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using Library;
using TELLELIN.EHR.DatabaseInterface;
using TELLELIN.Common.DtoHelper.Common;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        /// <summary>
        /// Retrieve a list of patient perio chart dates
        /// </summary>
        /// <param name="conn">IDataAccess</param>
        /// <param name="patientId">Patient Id</param>
        /// <returns>List<PatientPerioDto></returns>
        public static List<PatientPerioDto> GetPatientPerioChartDateList(IDataAccess conn, int patientId)
        {
            // The list stays empty unless the query returns exactly one table with at least one
            // row, so callers get an empty list and never null.
            List<PatientPerioDto> ptPerioList = new List<PatientPerioDto>();

            // The flag records whether the caller already held an open connection, so the finally
            // block closes only a connection opened here and leaves a caller's open one alone.
            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                // The shared query text needs the pPatient parameter, which is bound next, before
                // RunQuery consumes it.
                string commandString = PerioSql.GetPatientPerioChartDate;

                // Setup parameters
                conn.AddParamText("pPatient", DbType.Int32, patientId);

                DataSet ds = conn.RunQuery(commandString);
                // A null DataSet, more than one table or zero rows all skip the mapping and leave
                // the list empty.
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count > 0)
                {
                    ptPerioList.AddRange(
                                         from DataRow dr in ds.Tables[0].Rows
                                         select
                                             new PatientPerioDto
                                             {
                                                 // Only the chart id, exam description, chart date,
                                                 // deletion fields and audit time come from the row;
                                                 // the rest are fixed defaults such as ProviderType,
                                                 // Stored and a null Approval. PerioExam and Audit
                                                 // use nested initializers, which set properties on
                                                 // objects the DTO must already hold, or a
                                                 // NullReferenceException follows. The Deleted column
                                                 // is cast to the enum without a range check.
                                                 Id = TELLELINConvert.ToInt(dr["PtPerio"]),
                                                 PatientId = patientId,
                                                 PerioExam =
                                                 {
                                                     Id = "",
                                                     Description = TELLELINConvert.ToString(dr["ExamDescription"]),
                                                     Inactive = false
                                                 },
                                                 ChartDate = TELLELINConvert.ToDate(dr["ChartDate"]),
                                                 ChartByType = PerioChartByType.ProviderType,
                                                 ProviderType = "",
                                                 Provider = "",
                                                 ExamState = PerioExamState.Stored,
                                                 Approval = null,
                                                 OrigId = 0,
                                                 Deleted = (Deleted)TELLELINConvert.ToInt(dr["Deleted"]),
                                                 DelDate = TELLELINConvert.ToDate(dr["DelDate"]),
                                                 DelUser = TELLELINConvert.ToInt(dr["DelUser"]),
                                                 Audit =
                                                 {
                                                     Id = 0,
                                                     DateTime = TELLELINConvert.ToDate(dr["AuditDateTime"]),
                                                     UserId = 0,
                                                     FirstName = "",
                                                     LastName = "",
                                                     PreferredName = "",
                                                     MiddleName = "",
                                                     StationId = 0,
                                                     TableName = "",
                                                     HistoryType = HistoryType.None
                                                 }
                                             }
                            );
                }
            }
            finally
            {
                // Closing only when this method opened the connection keeps a caller's connection
                // usable after the call.
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return ptPerioList;
        }

        public static PerioChartByType? GetPerioChartTypeForProvider(IDataAccess conn, string provider)
        {
            // Null is the result whenever no non-deleted PERCODIS row matches, so callers must
            // handle the no-type case.
            PerioChartByType? perioChartByType = null;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                // Counts non-deleted PERCODIS rows, and the sub-clause appended next adds the
                // filter built from an empty provider type and the given provider.
                string commandString = @"SELECT count(1) FROM PERCODIS P
            WHERE P.""Deleted"" = 0";
                commandString += PrepareProvTypeProviderSubClause(conn, "", provider);

                DataSet ds = conn.RunQuery(commandString);
                // ActiveProvider is returned only for a single-row result whose count is above
                // zero; a null DataSet, a zero count or any other shape leaves null.
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) > 0)
                {
                    perioChartByType = PerioChartByType.ActiveProvider;
                }
            }
            finally
            {
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return perioChartByType;
        }

        public static PerioChartByType? GetPerioChartTypeForProvType(IDataAccess conn, string provType)
        {
            // Null here means no non-deleted PERCODIS row matched the provider type filter.
            PerioChartByType? perioChartByType = null;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                // Same count as the provider lookup, but the sub-clause gets the provider type and
                // an empty provider.
                string commandString = @"SELECT count(1) FROM PERCODIS P
            WHERE P.""Deleted"" = 0";
                commandString += PrepareProvTypeProviderSubClause(conn, provType, "");

                DataSet ds = conn.RunQuery(commandString);
                // A count above zero yields ProviderType; otherwise the result stays null.
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) > 0)
                {
                    perioChartByType = PerioChartByType.ProviderType;
                }
            }
            finally
            {
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return perioChartByType;
        }

        public static PerioChartByType? GetPerioChartTypeForNonProvider(IDataAccess conn)
        {
            // Null means the filter built from two empty strings matched no non-deleted row.
            PerioChartByType? perioChartByType = null;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                string commandString = @"SELECT count(1) FROM PERCODIS P
            WHERE P.""Deleted"" = 0";
                // Both filter arguments are empty, so the sub-clause receives neither a provider
                // nor a provider type.
                commandString += PrepareProvTypeProviderSubClause(conn, "", "");

                DataSet ds = conn.RunQuery(commandString);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) > 0)
                {
                    // A positive count also yields ProviderType here, the same value the provider
                    // type lookup returns.
                    perioChartByType = PerioChartByType.ProviderType;
                }
            }
            finally
            {
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return perioChartByType;
        }

        public static bool GetAnyPerioChartToResume(IDataAccess conn, int patientId, PerioChartByType chartType, string provider, string provType)
        {
            // False is kept when the query result is missing or has an unexpected shape.
            bool anyPerioChartToResume = false;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                // Counts the patient's charts that are neither deleted nor completed and were made
                // with the given chart type.
                string commandString = @"SELECT count(1) FROM PTPERIO P
            WHERE P.""Patient"" = :pPatient AND P.""Deleted"" = 0  AND P.""Completed"" = 0
            AND P.""ChartByType"" = :pChartType ";
                conn.AddParamText("pPatient", DbType.Int32, patientId);
                // The enum value is bound as a 16-bit integer to match the ChartByType comparison.
                conn.AddParamText("pChartType", DbType.Int16, chartType);

                // Only one filter value reaches the sub-clause. For example, chartType
                // ActiveProvider with provider "A" and provType "B" passes ("", "A"), while
                // ProviderType passes ("B", ""). These are local copies, so the caller's strings
                // are unchanged.
                if (chartType == PerioChartByType.ProviderType)
                {
                    provider = "";
                }
                else
                {
                    provType = "";
                }

                commandString += PrepareProvTypeProviderSubClause(conn, provType, provider);

                DataSet ds = conn.RunQuery(commandString);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    // True when at least one open chart matches, for example a count of 2 gives
                    // true and 0 gives false.
                    anyPerioChartToResume = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) > 0;
                }
            }
            finally
            {
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return anyPerioChartToResume;
        }

        public static List<PatientPerioStatisticsHisDto> GetPtPerioStatsHistoryList(IDataAccess conn, int patientId)
        {
            // Returned empty, never null, when nothing is found.
            List<PatientPerioStatisticsHisDto> ptPerioStatisticsHisList = new List<PatientPerioStatisticsHisDto>();

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                // Here the query text comes from a method call, and it still needs the pPatient
                // binding below.
                string commandString = PerioSql.GetPtPerioStatsHis();

                // Setup parameters
                conn.AddParamText("pPatient", DbType.Int32, patientId);

                DataSet ds = conn.RunQuery(commandString);
                // Row count is not checked here, because an empty table simply enumerates to an
                // empty list.
                if (ds != null && ds.Tables.Count == 1)
                {
                    ptPerioStatisticsHisList.AddRange(
                        from DataRow dr in ds.Tables[0].Rows
                        select new PatientPerioStatisticsHisDto
                        {
                            // The six abnormal and six score columns are added in PS1 to PS6
                            // order, so index 0 holds PS1. The collection initializers call Add on
                            // lists the DTO must already create, and any items already present
                            // stay ahead of these. Audit is built by the helper from the row and
                            // "Audit".
                            Id = TELLELINConvert.ToInt(dr["Id"]),
                            PatientPerioStatistics =
                            {
                                Id = TELLELINConvert.ToInt(dr["PtPerSt"]),
                                PatientId = TELLELINConvert.ToInt(dr["Patient"]),
                                PerioPrognosisId = TELLELINConvert.ToString(dr["PerProg"]),
                                PerioTypeId = TELLELINConvert.ToString(dr["PerType"]),
                                PSAbnormalList =
                                {
                                    TELLELINConvert.ToInt(dr["PS1Abnormal"]),
                                    TELLELINConvert.ToInt(dr["PS2Abnormal"]),
                                    TELLELINConvert.ToInt(dr["PS3Abnormal"]),
                                    TELLELINConvert.ToInt(dr["PS4Abnormal"]),
                                    TELLELINConvert.ToInt(dr["PS5Abnormal"]),
                                    TELLELINConvert.ToInt(dr["PS6Abnormal"])
                                },
                                PSScoreList =
                                {
                                    TELLELINConvert.ToInt(dr["PS1Score"]),
                                    TELLELINConvert.ToInt(dr["PS2Score"]),
                                    TELLELINConvert.ToInt(dr["PS3Score"]),
                                    TELLELINConvert.ToInt(dr["PS4Score"]),
                                    TELLELINConvert.ToInt(dr["PS5Score"]),
                                    TELLELINConvert.ToInt(dr["PS6Score"])
                                },
                                Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                            }
                        }
                        );
                }
            }
            finally
            {
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return ptPerioStatisticsHisList;
        }

        /// <summary>
        /// Strikeout Perio chart
        /// </summary>
        /// <param name="conn">IDataConn</param>
        /// <param name="ptPerioId">int</param>
        /// <returns>bool</returns>
        public static bool StrikeoutPatientPerioChart(IDataAccess conn, int ptPerioId)
        {
            // The flag goes false when any update returns -1 or throws. It decides commit or
            // rollback in finally and is also the return value.
            bool recordsToBeChanged = true;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            // The transaction starts after the connection is known to be open, so all three
            // updates share it.
            conn.BeginTransaction();
            try
            {
                // Setup parameters
                conn.AddParamText("pStrikeout", DbType.Int16, Deleted.Strike);
                // Both parameters are bound once. KeepParametersForNextCall before each of the
                // first two updates keeps them for the following statement, while the last update
                // needs no such call.
                conn.AddParamText("pPtPerio", DbType.Int32, ptPerioId);

                // Update Patient Perio Item Deleted
                conn.KeepParametersForNextCall();
                // Items are struck first, then conditions, then the chart itself, and each step
                // runs only if the previous one did not return -1. Updating zero rows, as for a
                // chart with no items, still counts as success.
                if (conn.RunNonQuery(@"UPDATE PTPERIT PI SET PI.""Deleted"" = :pStrikeout 
				WHERE PI.""PtPerio"" = :pPtPerio ") == -1)
                    recordsToBeChanged = false;

                // Update Patient Perio Condition Deleted
                if (recordsToBeChanged)
                {
                    conn.KeepParametersForNextCall();
                    if (conn.RunNonQuery(@"UPDATE PTPERCO PC SET PC.""Deleted"" = :pStrikeout 
				WHERE PC.""PtPerio"" = :pPtPerio ") == -1)
                        recordsToBeChanged = false;
                }

                // Update Patient Perio
                if (recordsToBeChanged && conn.RunNonQuery(@"UPDATE PTPERIO P SET P.""Deleted"" = :pStrikeout 
				WHERE P.""PtPerio"" = :pPtPerio ") == -1)
                    recordsToBeChanged = false;
            }
            catch (Exception)
            {
                // Clearing the flag before rethrowing makes finally roll back, and the exception
                // still reaches the caller.
                recordsToBeChanged = false;
                throw;
            }
            finally
            {
                // The commit or rollback happens before the connection is closed, because closing
                // first would end the transaction unresolved.
                if (recordsToBeChanged)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return recordsToBeChanged;
        }

        /// <summary>
        /// Approve a patient's perio chart
        /// </summary>
        /// <param name="conn">IDataConn</param>
        /// <param name="ptPerioId">int</param>
        /// <param name="approval">ApprovalDto</param>
        /// <returns>bool</returns>
        public static bool ApprovePatientPerioChart(IDataAccess conn, int ptPerioId, ApprovalDto approval)
        {
            // True unless the update returns -1 or throws, and that result drives the commit.
            bool recordsToBeChanged = true;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            // A single update still uses a transaction so a failure is rolled back with the same
            // pattern as the strikeout.
            conn.BeginTransaction();
            try
            {
                // Setup parameters
                conn.AddParamText("pAppUser", DbType.Int32, approval.UserId);
                // The approval date is bound as DbType.Date.
                conn.AddParamText("pAppDate", DbType.Date, approval.Date);
                conn.AddParamText("pPtPerio", DbType.Int32, ptPerioId);

                // Update Patient Perio approval
                if (conn.RunNonQuery(@"UPDATE PTPERIO P SET P.""AppUser"" = :pAppUser, P.""AppDate"" = :pAppDate
				WHERE P.""PtPerio"" = :pPtPerio ") == -1)
                    recordsToBeChanged = false;
            }
            catch (Exception)
            {
                // Forces the rollback in finally before the exception propagates.
                recordsToBeChanged = false;
                throw;
            }
            finally
            {
                if (recordsToBeChanged)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return recordsToBeChanged;
        }

        /// <summary>
        /// check if Perio value is unique
        /// </summary>
        /// <param name="conn">IDataConn</param>
        /// <param name="perVal">PerioValueDto</param>
        /// <returns>bool</returns>
        public static bool IsPerioValueUnique(IDataAccess conn, PerioValueDto perVal)
        {
            // A null perVal skips the query entirely and reports the value as unique.
            bool isUnique = true;

            bool connIsOpen = true;
            if (conn.Ping() != PingState.Open)
            {
                connIsOpen = false;
                conn.Open();
            }

            try
            {
                if (perVal != null)
                {
                    // Both values are bound as fixed-length ANSI strings to compare against the
                    // PerCond and TextValue columns.
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perVal.PerioConditionId);
                    conn.AddParamText("pTextValue", DbType.AnsiStringFixedLength, perVal.TextValue);

                    // Counts PERVAL rows with the same condition id and text value, and the value
                    // counts as unique only when the count is 0.
                    string commandString = @"SELECT count(1) FROM PERVAL
            WHERE ""PerCond"" = :pPerCond ";
                    commandString += @" AND ""TextValue"" = :pTextValue ";

                    DataSet ds = conn.RunQuery(commandString);
                    // A missing or unexpected result leaves isUnique true.
                    if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                    {
                        isUnique = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]) == 0;
                    }
                }
            }
            finally
            {
                if (!connIsOpen)
                {
                    conn.Close();
                }
            }

            return isUnique;
        }
    }
}
