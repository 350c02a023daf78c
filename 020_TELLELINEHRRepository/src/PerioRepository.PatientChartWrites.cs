/*
 * Writes perio chart data: summary display rows, patient charts, their conditions and items, and
 * the voiding of older chart data. Every public method follows one pattern. It opens the
 * connection only if a ping does not report it open, and closes it only in that case. It collects
 * named parameters on the connection and runs SQL. Except for the read-only lookup, it commits
 * when its result flag stays true and rolls back otherwise. A typical write path is: insert the
 * chart, store its new Id, link it with UpdatePtPerioOrigId, add conditions and items, and then
 * optionally call the strikeout methods after GetMostCurrentPtPerioForCondition.
 */
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.EHR.Perio;
using DataModel.Enum.Common;
using System;
using System.Data;
using Library;

namespace TELLELIN.EHR.Repository
{
	public partial class PerioRepository
	{
		/// <summary>
		/// Overwrites every editable column of one PERSUDIS row, chosen by its Id. The method
		/// returns false and rolls back when no row matched, because a result of zero affected rows
		/// counts as failure here.
		/// </summary>
		public static bool UpdatePerioSummDis(IDataAccess conn, ref PerioSummaryDisplayDto perioSummDis)
		{
			bool ret = true;

			// The flag is true when this method is responsible for opening the connection. A
			// connection the caller already had open is left open in the finally block.
			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			// Because the transaction is tied to this call, a caller cannot group several of these
			// writes into one commit; each commits or rolls back on its own.
			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pPerSummDis", DbType.Int32, perioSummDis.Id);
				conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, perioSummDis.ProviderType);
				conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, perioSummDis.Provider);
				conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSummDis.PerioSummaryId);
				conn.AddParamText("pOrder", DbType.Int16, perioSummDis.Order);
				conn.AddParamText("pDeleted", DbType.Int16, perioSummDis.Deleted);
				conn.AddParamText("pAudit", DbType.Int32, perioSummDis.Audit.Id);

				if (conn.RunNonQuery(@"UPDATE PERSUDIS SET ""ProdType""=:pProdType,
            ""Provider""=:pProvider,""PerSumm""=:pPerSumm, 
            ""Order""=:pOrder,""Deleted""=:pDeleted,""Audit""=:pAudit
            WHERE ""PerSummDis"" = :pPerSummDis ") <= 0)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				// Clearing the flag before rethrowing makes the finally block roll back rather
				// than commit when the database call throws.
				ret = false;
				throw;
			}
			finally
			{
				// The flag decides the outcome: true commits and false rolls back. A matched row
				// commits, while an unmatched Id or an exception rolls back.
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Soft-deletes one PERSUDIS row by setting Deleted to 1 and stamping the audit Id; the row
		/// stays in the table. As in the update, zero affected rows returns false and rolls back.
		/// </summary>
		public static bool DeletePerioSummDis(IDataAccess conn, ref PerioSummaryDisplayDto perioSummDis)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pPerSummDis", DbType.Int32, perioSummDis.Id);
				conn.AddParamText("pAudit", DbType.Int32, perioSummDis.Audit.Id);

				if (conn.RunNonQuery(@"UPDATE PERSUDIS SET ""Deleted""= 1,""Audit""=:pAudit
            WHERE ""PerSummDis"" = :pPerSummDis ") <= 0)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Removes charts saved earlier on the same day that are still open to change, together
		/// with their conditions and items, before a new save. In ADD_RES and ADD_STRING modes it
		/// also voids the charts that were resumed from. Unlike the single-row writes, it treats
		/// zero affected rows as success; only a result of -1 sets the flag false.
		/// </summary>
		public static bool DeleteOldPatientPerioChart(IDataAccess conn, PatientPerioDto patientPerio, PerioMode perioMode, bool requiresApproval, PatientPerioDto resumedPatientPerio, int currentPtPerioId, int addedPtPerioId)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				bool execSql = true;
				string sql = "";
				string sqlWhere = "";

				// An empty provider type is matched with TRIM(...) IS NULL. In Oracle, trimming a
				// blank-padded fixed-length value gives an empty string, which is NULL, so blank
				// stored values also match.
				if (string.IsNullOrEmpty(patientPerio.ProviderType))
				{
					sqlWhere += " AND TRIM(P.\"ProdType\") IS NULL ";
				}
				else
				{
					conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, patientPerio.ProviderType);
					sqlWhere += " AND P.\"ProdType\" = :pProdType ";
				}

				if (string.IsNullOrEmpty(patientPerio.Provider))
				{
					sqlWhere += " AND TRIM(P.\"Provider\") IS NULL ";
				}
				else
				{
					conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, patientPerio.Provider);
					sqlWhere += " AND P.\"Provider\" = :pProvider ";
				}

				// When approval is required, the match is narrowed to charts with no approving
				// user (AppUser 0).
				if (requiresApproval)
				{
					sqlWhere += " AND P.\"AppUser\" = 0 ";
				}

				// In resume modes the match is narrowed only when a resumed chart with a positive
				// OrigId is given. Without one, every same-day chart that matches the shared
				// filters can be deleted.
				if (perioMode == PerioMode.ADD_RES || perioMode == PerioMode.ADD_STRING)
				{
					if ((resumedPatientPerio != null) && (resumedPatientPerio.OrigId > 0))
					{
						conn.AddParamText("pOrigPtPerio", DbType.Int32, resumedPatientPerio.OrigId);
						conn.AddParamText("pPtPerio", DbType.Int32, currentPtPerioId);
						sqlWhere += " AND P.\"OrigPtPerio\" = :pOrigPtPerio AND P.\"PtPerio\" = :pPtPerio ";
					}
				}
				else
				{
					// In all other modes, an added chart Id of 0 skips the three deletes entirely,
					// although the voiding step further down can still run.
					if (addedPtPerioId == 0)
					{
						execSql = false;
					}
					else
					{
						conn.AddParamText("pPtPerio", DbType.Int32, addedPtPerioId);
						sqlWhere += " AND P.\"PtPerio\" = :pPtPerio ";
					}
				}

				//we have to delete items, conditions, chart from older time
				if (execSql)
				{
					conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
					conn.AddParamText("pChartDate", DbType.Date, patientPerio.ChartDate);
					conn.AddParamText("pChartByType", DbType.Int16, patientPerio.ChartByType);

					// The shared filter requires all of the following: same patient, chart date
					// and chart-by type; not deleted; either not completed or completed with no
					// approving user; an audit record dated today; and no other chart of the
					// patient naming this chart as its OrigPtPerio. Items go first and conditions
					// second, because both find their rows through a subquery on PTPERIO that
					// would return nothing once the chart rows were gone.
					sql = string.Format(@"DELETE PTPERIT PI WHERE PI.""PtPerio"" IN 
				(SELECT P.""PtPerio"" FROM PTPERIO P, AUDITHIS A WHERE P.""Patient"" = :pPatient 
				AND P.""ChartDate"" = :pChartDate AND P.""Deleted"" = 0 
				AND (P.""Completed"" = 0 OR (P.""Completed"" = 1 and P.""AppUser""= 0)) 
				AND P.""Audit"" = A.""Audit"" AND A.""Date"" = TRUNC(SYSDATE) 
				AND P.""ChartByType"" = :pChartByType {0}
				AND NOT EXISTS(SELECT P2.""PtPerio"" FROM PTPERIO P2 WHERE 
				P2.""Patient"" = :pPatient AND P2.""PtPerio"" != P.""PtPerio"" AND P2.""OrigPtPerio"" = P.""PtPerio"")) ", sqlWhere);
					// Keeps the parameters bound here for the next statement, so that the
					// conditions and chart deletes reuse the same patient, date, type and filter
					// values.
					conn.KeepParametersForNextCall();

					// Each later step runs only while the flag is still true, so the first
					// statement that returns -1 stops the chain, and the finally block rolls back
					// everything done so far.
					if (conn.RunNonQuery(sql) == -1)
					{
						ret = false;
					}

					if (ret)
					{
						sql = string.Format(@"DELETE PTPERCO PC WHERE PC.""PtPerio"" IN 
				(SELECT P.""PtPerio"" FROM PTPERIO P, AUDITHIS A WHERE P.""Patient"" = :pPatient 
				AND P.""ChartDate"" = :pChartDate AND P.""Deleted"" = 0 
				AND (P.""Completed"" = 0 OR (P.""Completed"" = 1 and P.""AppUser""= 0)) 
				AND P.""Audit"" = A.""Audit"" AND A.""Date"" = TRUNC(SYSDATE) 
				AND P.""ChartByType"" = :pChartByType {0}
				AND NOT EXISTS(SELECT P2.""PtPerio"" FROM PTPERIO P2 WHERE 
				P2.""Patient"" = :pPatient AND P2.""PtPerio"" != P.""PtPerio"" AND P2.""OrigPtPerio"" = P.""PtPerio"")) ", sqlWhere);
						conn.KeepParametersForNextCall();

						if (conn.RunNonQuery(sql) == -1)
						{
							ret = false;
						}
					}

					if (ret)
					{
						// The parent delete runs last and does not keep its parameters. Its audit
						// check uses a correlated subquery instead of a join, but it matches the
						// same today-dated rows as the two deletes before it.
						sql = string.Format(@"DELETE PTPERIO P WHERE P.""Patient"" = :pPatient 
				AND P.""ChartDate"" = :pChartDate AND P.""Deleted"" = 0 
				AND (P.""Completed"" = 0 OR (P.""Completed"" = 1 and P.""AppUser""= 0)) 
				AND P.""Audit"" = (select A.""Audit"" from AUDITHIS A where A.""Audit"" = P.""Audit"" AND A.""Date"" = TRUNC(SYSDATE) )
				AND P.""ChartByType"" = :pChartByType {0}
				AND NOT EXISTS(SELECT P2.""PtPerio"" FROM PTPERIO P2 WHERE 
				P2.""Patient"" = :pPatient AND P2.""PtPerio"" != P.""PtPerio"" AND P2.""OrigPtPerio"" = P.""PtPerio"") ", sqlWhere);

						if (conn.RunNonQuery(sql) == -1)
						{
							ret = false;
						}
					}
				}

				if (ret)
				{
					// The voiding step runs in resume modes only, and only when a resumed chart
					// with a positive OrigId was given. It targets non-deleted charts whose
					// OrigPtPerio equals the resumed chart's Id.
					if (perioMode == PerioMode.ADD_RES || perioMode == PerioMode.ADD_STRING)
					{
						if ((resumedPatientPerio != null) && (resumedPatientPerio.OrigId > 0))
						{
							conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
							conn.AddParamText("pOrigPtPerio", DbType.Int32, resumedPatientPerio.Id);
							// Voiding sets Deleted to the VoidedChart value instead of removing
							// rows, so the older chart data stays stored but is marked.
							conn.AddParamText("pStrikeout", DbType.Int16, Deleted.VoidedChart);

							// Only ADD_STRING voids the items and conditions of those charts.
							// ADD_RES voids the chart rows alone.
							if (perioMode == PerioMode.ADD_STRING)
							{
								sql = @"UPDATE PTPERIT PI SET PI.""Deleted"" = :pStrikeout 
				WHERE PI.""PtPerio"" IN (SELECT P.""PtPerio"" FROM PTPERIO P 
				WHERE P.""Patient"" = :pPatient AND P.""Deleted"" = 0 AND P.""OrigPtPerio"" = :pOrigPtPerio) 
				AND PI.""Deleted"" = 0 ";
								conn.KeepParametersForNextCall();

								if (conn.RunNonQuery(sql) == -1)
								{
									ret = false;
								}

								if (ret)
								{
									sql = @"UPDATE PTPERCO PC SET PC.""Deleted"" = :pStrikeout 
				WHERE PC.""PtPerio"" IN (SELECT P.""PtPerio"" FROM PTPERIO P 
				WHERE P.""Patient"" = :pPatient AND P.""Deleted"" = 0 AND P.""OrigPtPerio"" = :pOrigPtPerio) 
				AND PC.""Deleted"" = 0 ";
									conn.KeepParametersForNextCall();

									if (conn.RunNonQuery(sql) == -1)
									{
										ret = false;
									}
								}
							}

							if (ret)
							{
								sql = @"UPDATE PTPERIO P SET P.""Deleted"" = :pStrikeout 
				WHERE P.""Patient"" = :pPatient AND P.""Deleted"" = 0 AND P.""OrigPtPerio"" = :pOrigPtPerio ";

								if (conn.RunNonQuery(sql) == -1)
								{
									ret = false;
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Inserts a new PTPERIO row and writes the value returned by the insert back into
		/// patientPerio.Id; a value of zero or less is treated as failure and rolled back. The key
		/// comes from the PTPERIO_PTPERIO_SEQ sequence. OrigPtPerio starts at 0 and is set later
		/// through UpdatePtPerioOrigId, which uses the Id stored here.
		/// </summary>
		public static bool InsertPatientPerio(IDataAccess conn, ref PatientPerioDto patientPerio)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
				conn.AddParamText("pChartDate", DbType.Date, patientPerio.ChartDate);
				conn.AddParamText("pAppUser", DbType.Int32, patientPerio.Approval.UserId);
				conn.AddParamText("pAppDate", DbType.Date, patientPerio.Approval.Date);
				conn.AddParamText("pDeleted", DbType.Int16, patientPerio.Deleted);
				conn.AddParamText("pAudit", DbType.Int32, patientPerio.Audit.Id);
				conn.AddParamText("pChartByType", DbType.Int16, patientPerio.ChartByType);
				conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, patientPerio.ProviderType);
				conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, patientPerio.Provider);
				conn.AddParamText("pCompleted", DbType.Int16, patientPerio.ExamState);
				conn.AddParamText("pPerExam", DbType.AnsiStringFixedLength, patientPerio.PerioExam.Id);				

				// The second argument names the key column whose value the call returns. The
				// deletion fields are fixed at NULL and 0 for a new row.
				patientPerio.Id = conn.RunNonQuery(@"INSERT INTO PTPERIO (""PtPerio"", ""Patient"", ""ChartDate"", ""AppUser"", ""AppDate"", ""Deleted"", 
					""Audit"", ""ChartByType"", ""ProdType"", ""Provider"", ""Completed"", ""PerExam"", ""OrigPtPerio"",""DelDate"",""DelUser"") 
            VALUES (PTPERIO_PTPERIO_SEQ.NEXTVAL, :pPatient, :pChartDate, :pAppUser, :pAppDate, :pDeleted, 
					:pAudit, :pChartByType, :pProdType, :pProvider, :pCompleted, :pPerExam, 0, NULL, 0) ", "PtPerio");

				if (patientPerio.Id <= 0)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Inserts one condition row for a chart and stores the returned key in the DTO's Id. Keys
		/// come from PTPERCO_PTPERCO_SEQ, and a non-positive result rolls back.
		/// </summary>
		public static bool InsertPatientPerioCondition(IDataAccess conn, PatientPerioConditionDto patientPerioCondition)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pPtPerio", DbType.Int32, patientPerioCondition.PatientPerioId);
				conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, patientPerioCondition.PerioConditionId);
				conn.AddParamText("pPatient", DbType.Int32, patientPerioCondition.PatientId);
				conn.AddParamText("pDeleted", DbType.Int16, patientPerioCondition.Deleted);
				conn.AddParamText("pAudit", DbType.Int32, patientPerioCondition.Audit.Id);

				patientPerioCondition.Id = conn.RunNonQuery(@"INSERT INTO PTPERCO (""PtPerCo"", ""PtPerio"", ""PerCond"", ""Patient"", ""Deleted"", ""Audit"") 
            VALUES (PTPERCO_PTPERCO_SEQ.NEXTVAL, :pPtPerio, :pPerCond, :pPatient, :pDeleted, :pAudit) ", "PtPerCo");

				if (patientPerioCondition.Id <= 0)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Inserts one measurement row for a chart, condition, site and section. The insert
		/// supplies no key column, so success is judged only by the affected-row count being above
		/// zero.
		/// </summary>
		public static bool InsertPatientPerioItem(IDataAccess conn, PatientPerioItemDto patientPerioItem)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pPtPerio", DbType.Int32, patientPerioItem.PatientPerioId);
				conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, patientPerioItem.PerioConditionId);
				conn.AddParamText("pSite", DbType.Int16, patientPerioItem.Site);
				conn.AddParamText("pSection", DbType.Int16, patientPerioItem.Section);

				// Only the first three text values are stored; missing ones become empty strings
				// and any beyond the third are ignored. For example, a ValueList of "3" and "4"
				// stores "3", "4" and "".
				conn.AddParamText("pValue1", DbType.AnsiStringFixedLength, patientPerioItem.ValueList.Count >= 1 ? patientPerioItem.ValueList[0] : "");
				conn.AddParamText("pValue2", DbType.AnsiStringFixedLength, patientPerioItem.ValueList.Count >= 2 ? patientPerioItem.ValueList[1] : "");
				conn.AddParamText("pValue3", DbType.AnsiStringFixedLength, patientPerioItem.ValueList.Count >= 3 ? patientPerioItem.ValueList[2] : "");

				// Numeric values follow the same rule, with 0.00 filling the missing slots: a
				// single value 2.5 stores 2.5, 0 and 0.
				conn.AddParamText("pDValue1", DbType.Double, patientPerioItem.DValueList.Count >= 1 ? patientPerioItem.DValueList[0] : 0.00);
				conn.AddParamText("pDValue2", DbType.Double, patientPerioItem.DValueList.Count >= 2 ? patientPerioItem.DValueList[1] : 0.00);
				conn.AddParamText("pDValue3", DbType.Double, patientPerioItem.DValueList.Count >= 3 ? patientPerioItem.DValueList[2] : 0.00);

				conn.AddParamText("pDeleted", DbType.Int32, patientPerioItem.Deleted);
				conn.AddParamText("pSiteName", DbType.AnsiStringFixedLength, patientPerioItem.SiteName);

				if (conn.RunNonQuery(@"INSERT INTO PTPERIT (""PtPerio"", ""PerCond"", ""Site"", ""Section"", ""Value1"", ""Value2"", ""Value3"", 
					""DValue1"", ""DValue2"", ""DValue3"", ""Deleted"", ""SiteName"") 
            VALUES (:pPtPerio, :pPerCond, :pSite, :pSection, :pValue1, :pValue2, :pValue3, 
					:pDValue1, :pDValue2, :pDValue3, :pDeleted, :pSiteName) ") <= 0)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Sets OrigPtPerio on the chart identified by patientPerio.Id. Zero matched rows still
		/// commits; only a result of -1 rolls back.
		/// </summary>
		public static bool UpdatePtPerioOrigId(IDataAccess conn, PatientPerioDto patientPerio)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				conn.AddParamText("pOrigPtPerio", DbType.Int32, patientPerio.OrigId);
				conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);

				if (conn.RunNonQuery(@"UPDATE PTPERIO SET ""OrigPtPerio"" = :pOrigPtPerio WHERE ""PtPerio"" = :pPtPerio ") == -1)
				{
					ret = false;
				}
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Read-only lookup with no transaction and no catch block, so it returns true whenever it
		/// does not throw. It writes its results through the two ref parameters.
		/// </summary>
		public static bool GetMostCurrentPtPerioForCondition(IDataAccess conn, PatientPerioDto patientPerio, PerioConditionDto perioCondition, ref int newestPtPerioForPerCond, ref bool backDated)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			try
			{
				#region DbCommand

				conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
				conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondition.Id);
				// Finds the latest chart date on which this patient has a non-deleted condition
				// row for the given condition, across all of the patient's charts.
				DataSet ds = conn.RunQuery(@"SELECT MAX(P.""ChartDate"") FROM PTPERIO P, PTPERCO PC 
				WHERE P.""Patient"" = :pPatient AND P.""PtPerio"" = PC.""PtPerio"" 
				AND PC.""PerCond"" = :pPerCond AND PC.""Deleted"" = 0 ", null);

				DateTime? date = null;
				// A MAX query returns one row even when nothing matches, and a NULL there
				// presumably leaves the date without a value, so the later checks are skipped.
				if ((ds != null) && (ds.Tables.Count == 1) && (ds.Tables[0].Rows.Count == 1))
				{
					DataRow row = ds.Tables[0].Rows[0];
					date = TELLELINConvert.ToDate(row[0]);
				}

				if (date.HasValue)
				{
					if (patientPerio.ChartDate.HasValue)
					{
						// Only a latest date strictly after this chart's date counts as
						// back-dated. If the chart has no date, or the dates are equal or earlier,
						// both ref outputs keep the values the caller passed in. backDated is only
						// ever set to true, never reset to false.
						if (date > patientPerio.ChartDate)
						{
							backDated = true;

							conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
							conn.AddParamText("pChartDate", DbType.Date, date.Value);
							conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondition.Id);

							// Among the charts on that later date, the highest PtPerio that
							// carries the condition becomes the newest chart for the condition.
							ds = conn.RunQuery(@"SELECT MAX(P.""PtPerio"") FROM PTPERIO P, PTPERCO PC 
				WHERE P.""Patient"" = :pPatient AND P.""ChartDate"" = :pChartDate 
				AND P.""PtPerio"" = PC.""PtPerio"" AND PC.""PerCond"" = :pPerCond 
				AND PC.""Deleted"" = 0 ", null);

							if ((ds != null) && (ds.Tables.Count == 1) && (ds.Tables[0].Rows.Count == 1))
							{
								DataRow row = ds.Tables[0].Rows[0];
								newestPtPerioForPerCond = TELLELINConvert.ToInt(row[0]);
							}
						}
					}
				}

				#endregion DbCommand
			}
			finally
			{
				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Voids every non-deleted item for the given condition on all of this patient's other
		/// charts, leaving rows of the chart in patientPerio.Id untouched. Zero matching rows still
		/// commits.
		/// </summary>
		public static bool StrikeoutPatientPerioItems(IDataAccess conn, PatientPerioDto patientPerio, PerioConditionDto perioCondition, int newestPtPerioForPerCond)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pStrikeout", DbType.Int16, Deleted.VoidedChart);
				conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
				conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);
				conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondition.Id);

				// The patient filter works through a subquery on PTPERIO, because item rows are
				// reached only through their chart.
				if (conn.RunNonQuery(@"UPDATE PTPERIT PI SET PI.""Deleted"" = :pStrikeout 
				WHERE PI.""PtPerio"" IN 
				(SELECT P.""PtPerio"" FROM PTPERIO P WHERE P.""Patient"" = :pPatient) AND 
				PI.""PtPerio"" != :pPtPerio AND PI.""PerCond"" = :pPerCond AND PI.""Deleted"" = 0 ") == -1)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}

		/// <summary>
		/// Does the same as the items strikeout, but on condition rows: non-deleted rows for the
		/// condition on the patient's other charts are set to VoidedChart. Only a result of -1
		/// rolls back.
		/// </summary>
		public static bool StrikeoutPatientPerioConditions(IDataAccess conn, PatientPerioDto patientPerio, PerioConditionDto perioCondition, int newestPtPerioForPerCond)
		{
			bool ret = true;

			bool opened = conn.Ping() != DataAccessLib.Enum.PingState.Open;
			if (opened)
			{
				conn.Open();
			}

			conn.BeginTransaction();
			try
			{
				#region DbCommand

				conn.AddParamText("pStrikeout", DbType.Int16, Deleted.VoidedChart);
				conn.AddParamText("pPatient", DbType.Int32, patientPerio.PatientId);
				conn.AddParamText("pPtPerio", DbType.Int32, patientPerio.Id);
				conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondition.Id);

				if (conn.RunNonQuery(@"UPDATE PTPERCO PC SET PC.""Deleted"" = :pStrikeout 
				WHERE PC.""PtPerio"" IN 
				(SELECT P.""PtPerio"" FROM PTPERIO P WHERE P.""Patient"" = :pPatient) AND 
				PC.""PtPerio"" != :pPtPerio AND PC.""PerCond"" = :pPerCond AND PC.""Deleted"" = 0 ") == -1)
				{
					ret = false;
				}

				#endregion DbCommand
			}
			catch (Exception)
			{
				ret = false;
				throw;
			}
			finally
			{
				if (ret)
					conn.CommitTransaction();
				else
					conn.RollBackTransaction();

				if (opened)
				{
					conn.Close();
				}
			}

			return ret;
		}
	}
}
