/*
 * Reads and writes periodontal method items, options and condition display records through an
 * IDataAccess connection, using tables PERMEIT, PEROPTS, PERCODIS and PERSUDIS. Each method that
 * opens the connection first checks Ping and then closes it only if it opened it, so a caller can
 * keep one connection open across several calls. Parameters are registered on the connection by
 * name before the SQL that uses them runs, and PrepareProvTypeProviderSubClause adds both filter
 * text and parameters, so it must target the same connection as the query. Writes run in a
 * transaction that commits when the success test passes and otherwise rolls back, rethrowing any
 * exception. Options and display rows are soft-deleted by setting Deleted to 1 and stamping an
 * audit id.
 */
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.EHR.Perio;
using Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELLELIN.EHR.DatabaseInterface;
using TELLELIN.Common.DtoHelper.Common;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        #region Perio Method Item methods

        /// <summary>
        /// Matches the row on PerMeth and Order, and sets Order to the same value it matched on.
        /// The effective change is therefore to Cell and LeftRight, and an item cannot be moved to
        /// another Order this way.
        /// </summary>
        public static bool UpdatePerioMethIt(IDataAccess conn, ref PerioMethodItemDto perioMethIt)
        {
            var isSuccess = true;

            // Records whether the caller already had the connection open, so the finally block
            // closes it only when this method opened it.
            var isConnectionOpen = (conn.Ping() == PingState.Open);

            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerMeth", DbType.Int32, perioMethIt.PerioMethodId);
                conn.AddParamText("pOrder", DbType.Int16, perioMethIt.Order);
                conn.AddParamText("pCell", DbType.Int16, perioMethIt.Cell);
                conn.AddParamText("pLeftRight", DbType.Int16, perioMethIt.LeftRight);

                var sqlUpdate = @"UPDATE PERMEIT SET ""Order"" = :pOrder, ""Cell"" = :pCell,
            ""LeftRight"" = :pLeftRight
            WHERE ""PerMeth"" = :pPerMeth and ""Order"" = :pOrder ";

                // Zero rows affected, meaning no item with this method id and Order exists, counts
                // as failure, and the finally block rolls back.
                if (conn.RunNonQuery(sqlUpdate) <= 0)
                    isSuccess = false;
            }
            catch (Exception)
            {
                isSuccess = false;
                // Clears the success flag before rethrowing so that the finally block rolls back
                // instead of committing a partial change.
                throw;
            }
            finally
            {
                // The commit or rollback decision is made here, so it happens on the normal path,
                // on the failure path and on the exception path.
                if (isSuccess)
                    conn.CommitTransaction();
                else
                    conn.RollBackTransaction();

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Physically removes one item, keyed by method id and Order. Returns false, after a
        /// rollback, when no row matched.
        /// </summary>
        public static bool DeletePerioMethIt(IDataAccess conn, ref PerioMethodItemDto perioMethIt)
        {
            var isSuccess = true;

            var isConnectionOpen = (conn.Ping() == PingState.Open);

            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerMeth", DbType.Int32, perioMethIt.PerioMethodId);
                conn.AddParamText("pOrder", DbType.Int16, perioMethIt.Order);

                var sqlDelete = @"DELETE FROM PERMEIT WHERE ""PerMeth"" = :pPerMeth and ""Order"" = :pOrder ";

                if (conn.RunNonQuery(sqlDelete) <= 0)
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Removes every item of one method in a single statement. A method that has no items
        /// affects zero rows, so this returns false even though nothing went wrong. Callers that
        /// use it to clear a method before reinserting should allow for that case.
        /// </summary>
        public static bool DeleteAllPerioMethodItems(IDataAccess conn, int iPerioMethodId)
        {
            var isSuccess = true;
            var isConnectionOpen = (conn.Ping() == PingState.Open);

            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerMeth", DbType.Int32, iPerioMethodId);

                var sqlDelete = @"DELETE FROM PERMEIT WHERE ""PerMeth"" = :pPerMeth ";

                if (conn.RunNonQuery(sqlDelete) <= 0)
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        #endregion Perio Method Item methods

        #region Perio Options methods

        /// <summary>
        /// <para>Get the list of perio options.</para> 
        /// <para>Provide perioOptsId to get a specific PerioOpts. Provide providerId (empty string for none) to look for specific provider or generic PerioOpts.</para>
        /// </summary> 
        public static List<PerioOptionsDto> GetPerioOptionsList(IDataAccess conn, int perioOptsId, string providerId)
        {
            // Reading needs no transaction; the only shared step with the write methods is opening
            // and closing the connection when the caller has not.
            var list = new List<PerioOptionsDto>();
            var isConnectionOpen = (conn.Ping() == PingState.Open); 
            if (!isConnectionOpen) 
                conn.Open(); 
            try 
            {
                // Every fragment appended below begins with AND or ORDER BY, so the clauses are
                // added to the base query's existing conditions.
                var sqlSelect = PerioSql.GetPerioOptions();
                // A perioOptsId of 0 means no filter on the record id.
                if (perioOptsId != 0) 
                {
                    conn.AddParamText("pPerOpts", DbType.Int32, perioOptsId);
                    sqlSelect += @" AND P.""PerOpts"" = :pPerOpts";
                }
                // A null providerId adds no provider or Deleted filter, so soft-deleted rows are
                // returned too, sorted by ProdType and then Provider.
                if (providerId != null)
                { 
                    // An empty string selects only generic options, where both ProdType and
                    // Provider are blank. In Oracle, TRIM of an all-space fixed-length value
                    // yields NULL, so blank-padded columns match IS NULL.
                    if (providerId == "")
                    {
                         sqlSelect += @" AND TRIM(P.""Provider"") IS NULL AND TRIM(P.""ProdType"") IS NULL       
							AND P.""Deleted"" = 0 ";
                        sqlSelect += @" ORDER BY ""ProdType"", ""Provider"" ";
                    }
                    else
                    {
                        // The provider type is taken as the first character of providerId. For
                        // example, "D123" binds pProdType "D" and matches the row for provider
                        // D123 or the type-level row with a blank Provider and ProdType D.
                        conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, providerId);
                        conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, providerId.Substring(0, 1));
                        // DECODE sorts provider-specific rows (0) ahead of type-level rows (1), so
                        // the first element of the list is the most specific match.
                        sqlSelect += @" AND (P.""Provider"" = :pProvider 
							OR (TRIM(P.""Provider"") IS NULL AND P.""ProdType"" = :pProdType))
							AND P.""Deleted"" = 0
							ORDER BY DECODE(TRIM(P.""Provider""), NULL, 1, 0) ";
                    }
                }
                else  
                {
                    sqlSelect += @" ORDER BY ""ProdType"", ""Provider"" ";
                } 

                var dataSet = conn.RunQuery(sqlSelect);  
                // Any result other than exactly one table leaves the list empty, not null.
                if(dataSet != null && dataSet.Tables.Count == 1)
                {
                    // Integer columns are cast directly to the enum types, so a stored value
                    // without a matching enum member still produces that numeric enum value.
                    // ApprovalMethod feeds ApprovalRequired, and CalculateAttach feeds
                    // CalculateAttachment.
                    list.AddRange(dataSet.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioOptionsDto
					{
					    Id = dr["PerOpts"].ToInt(),
					    ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
					    Provider = TELLELINConvert.ToString(dr["Provider"]),
					    ShowGraphics = dr["ShowGraphics"].ToBoolean(),
					    ShowBorders = dr["ShowBorders"].ToBoolean(),
					    CalculateScores = dr["CalculateScores"].ToBoolean(),
					    RequireExam = dr["RequireExam"].ToBoolean(),
						ApprovalRequired = (PerioApprovalRequired)dr["ApprovalMethod"].ToInt(),
						NewExamCopy = (PerioNewExamCopy) dr["NewExamCopy"].ToInt(),
						CalculateAttachment = (PerioCalculateAttachment)dr["CalculateAttach"].ToInt(),
						Deleted = dr["Deleted"].ToBoolean(),
                        Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                    }));
                }

            }
            finally
            {
                if (!isConnectionOpen)
                    conn.Close();
            }
            return list;
        }

        /// <summary>
        /// Adds an options row whose key comes from the PEROPTS_PEROPTS_SEQ sequence. On success it
        /// writes the new key back into the caller's DTO through the ref parameter.
        /// </summary>
        public static bool InsertPerioOpts(IDataAccess conn, ref PerioOptionsDto perioOpts)
        {
            var isSuccess = true;

            var isConnectionOpen = (conn.Ping() == PingState.Open);

            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, perioOpts.ProviderType);
                conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, perioOpts.Provider);
                // Boolean and enum properties are bound as Int16, which matches the 0/1 values
                // that the read path converts back with ToBoolean.
                conn.AddParamText("pShowGraphics", DbType.Int16, perioOpts.ShowGraphics);
                conn.AddParamText("pShowBorders", DbType.Int16, perioOpts.ShowBorders);
                conn.AddParamText("pCalculateScores", DbType.Int16, perioOpts.CalculateScores);
                conn.AddParamText("pDeleted", DbType.Int16, perioOpts.Deleted);
                // Audit must be set. A null Audit throws inside the try block, so the transaction
                // rolls back and the exception reaches the caller.
                conn.AddParamText("pAudit", DbType.Int32, perioOpts.Audit.Id);
                conn.AddParamText("pRequireExam", DbType.Int16, perioOpts.RequireExam);
				conn.AddParamText("pApprovalMethod", DbType.Int16, perioOpts.ApprovalRequired);
				conn.AddParamText("pCalculateAttach", DbType.Int16, perioOpts.CalculateAttachment); 
				conn.AddParamText("pNewExamCopy", DbType.Int16, perioOpts.NewExamCopy); 

                var sqlInsert = @"INSERT INTO PEROPTS (""PerOpts"",""ProdType"",""Provider"",""ShowGraphics"", 
            ""ShowBorders"",""CalculateScores"",""Deleted"",""Audit"",""RequireExam"",
            ""ApprovalMethod"", ""CalculateAttach"", ""NewExamCopy"") 
            VALUES (PEROPTS_PEROPTS_SEQ.NEXTVAL,:pProdType,:pProvider,:pShowGraphics, 
            :pShowBorders,:pCalculateScores,:pDeleted,:pAudit,:pRequireExam,
            :pApprovalMethod,:pCalculateAttach,:pNewExamCopy) ";
                // The value returned for the "PerOpts" column is taken as the new key. A value of
                // 0 or less is treated as a failed insert.
                var id = conn.RunNonQuery(sqlInsert, "PerOpts");
                if (id <= 0)
                    isSuccess = false; 
                else
                    perioOpts.Id = id;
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Overwrites every stored column of the row with this Id from the DTO, including Deleted.
        /// This method can therefore restore a soft-deleted row. Zero rows matched returns false.
        /// </summary>
        public static bool UpdatePerioOpts(IDataAccess conn, ref PerioOptionsDto perioOpts)
        {
            var isSuccess = true;

            var isConnectionOpen = (conn.Ping() == PingState.Open);

            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerOpts", DbType.Int32, perioOpts.Id);
                conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, perioOpts.ProviderType);
                conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, perioOpts.Provider);
                conn.AddParamText("pShowGraphics", DbType.Int16, perioOpts.ShowGraphics);
                conn.AddParamText("pShowBorders", DbType.Int16, perioOpts.ShowBorders);
                conn.AddParamText("pCalculateScores", DbType.Int16, perioOpts.CalculateScores);
                conn.AddParamText("pDeleted", DbType.Int16, perioOpts.Deleted);
                conn.AddParamText("pAudit", DbType.Int32, perioOpts.Audit.Id);
                conn.AddParamText("pRequireExam", DbType.Int16, perioOpts.RequireExam);
				conn.AddParamText("pApprovalMethod", DbType.Int16, perioOpts.ApprovalRequired);
				conn.AddParamText("pCalculateAttach", DbType.Int16, perioOpts.CalculateAttachment);
				conn.AddParamText("pNewExamCopy", DbType.Int16, perioOpts.NewExamCopy);

				var sqlUpdate = @"UPDATE PEROPTS SET ""ProdType""=:pProdType,
            ""Provider""=:pProvider,""ShowGraphics""=:pShowGraphics, 
            ""ShowBorders""=:pShowBorders,""CalculateScores""=:pCalculateScores,
            ""Deleted""=:pDeleted,""Audit""=:pAudit,""RequireExam""=:pRequireExam,
            ""ApprovalMethod""=:pApprovalMethod, ""CalculateAttach""=:pCalculateAttach, 
            ""NewExamCopy""=:pNewExamCopy
            WHERE ""PerOpts"" = :pPerOpts ";

                if (conn.RunNonQuery(sqlUpdate) <= 0)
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Soft delete: the row stays in PEROPTS with Deleted set to 1 and the given audit id.
        /// GetPerioOptionsList still returns it when it is called with a null providerId.
        /// </summary>
        public static bool DeletePerioOpts(IDataAccess conn, ref PerioOptionsDto perioOpts)
        {
            var isSuccess = true;

            var isConnectionOpen = (conn.Ping() == PingState.Open);

            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                conn.AddParamText("pPerOpts", DbType.Int32, perioOpts.Id);
                conn.AddParamText("pAudit", DbType.Int32, perioOpts.Audit.Id);

                var sqlDelete = @"UPDATE PEROPTS SET ""Deleted""= 1,""Audit""=:pAudit
            WHERE ""PerOpts"" = :pPerOpts ";

                if (conn.RunNonQuery(sqlDelete) <= 0)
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Builds an exact filter on ProdType and Provider against the table alias P, which the
        /// caller's query must use. A null or empty value matches a blank column instead of acting
        /// as a wildcard. For example, ("D", "") gives a ProdType = :pProdType test plus
        /// TRIM(Provider) IS NULL. The parameters it adds are bound on conn, so the returned text
        /// is valid only for a query run on that connection.
        /// </summary>
        public static string PrepareProvTypeProviderSubClause(IDataAccess conn, string providerType, string provider)
        {
            var sqlSubClause = "";
            if (!string.IsNullOrEmpty(providerType))
            {
                conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, providerType);
                sqlSubClause += @" AND (P.""ProdType"" = :pProdType) ";
            }
            else
            {
                sqlSubClause += @" AND TRIM(P.""ProdType"") IS NULL ";
            }
            if (!string.IsNullOrEmpty(provider))
            {
                conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, provider);
                sqlSubClause += @" AND (P.""Provider"" = :pProvider) ";
            }
            else
            {
                sqlSubClause += @" AND TRIM(P.""Provider"") IS NULL ";
            }

            return sqlSubClause;
        }

        /// <summary>
        /// Soft-deletes every active PERCODIS row belonging to the options' provider type and
        /// provider, stamping all of them with AuditId. Sharing one audit id is what later lets
        /// GetDelPerCondDisplayRecList find the rows removed together.
        /// </summary>
        public static bool DeletePerioCondDisByOpts(IDataAccess conn, ref PerioOptionsDto perioOpts, long AuditId)
        {
            var isSuccess = true;

            var isConnectionOpen = (conn.Ping() == PingState.Open);
            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                var sqlUpdate = @"UPDATE PERCODIS P SET ""Deleted""= 1,""Audit""=:pAudit
            WHERE P.""Deleted"" = 0 ";
                sqlUpdate += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);
                conn.AddParamText("pAudit", DbType.Int32, AuditId);
                // Unlike the single-row writes, this test is < 0, so having no rows to delete
                // still counts as success and commits.
                if (conn.RunNonQuery(sqlUpdate) < 0)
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// The same soft delete as the condition display version, applied to PERSUDIS rows for the
        /// options' provider type and provider. Zero affected rows also counts as success here.
        /// </summary>
        public static bool DeletePerioSummDisByOpts(IDataAccess conn, ref PerioOptionsDto perioOpts, long AuditId)
        {
            var isSuccess = true;

            var isConnectionOpen = (conn.Ping() == PingState.Open);
            if (!isConnectionOpen) conn.Open();
            conn.BeginTransaction();

            try
            {
                var sqlUpdate = @"UPDATE PERSUDIS P SET ""Deleted""= 1,""Audit""=:pAudit
            WHERE P.""Deleted"" = 0 ";
                sqlUpdate += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);
                conn.AddParamText("pAudit", DbType.Int32, AuditId);
                if (conn.RunNonQuery(sqlUpdate) < 0)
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

                if (!isConnectionOpen) conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Counts the non-deleted options rows whose provider type and provider match exactly, with
        /// blank meaning blank. Returns 0 when the query does not return a single row.
        /// </summary>
        public static int GetPerOptsCount(IDataAccess conn, string providerType, string provider)
        {
            var count = 0;
            var isConnectionOpen = (conn.Ping() == PingState.Open);
            if (!isConnectionOpen) conn.Open();
            try
            {
                var sqlSelect = @"SELECT COUNT(1) FROM PEROPTS P WHERE P.""Deleted"" = 0 ";
                sqlSelect += PrepareProvTypeProviderSubClause(conn, providerType, provider);

                var dataSet = conn.RunQuery(sqlSelect);
                if (dataSet != null && dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count == 1)
                {
                    count = dataSet.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (!isConnectionOpen)
                    conn.Close();
            }
            return count;
        }

        #endregion Perio Options methods

        #region Perio Condition Display methods

        /// <summary>
        /// Loads condition display rows for the options' provider type and provider, ordered by
        /// Section, then Order, then PerCond. Any Deleted filtering comes from the base query.
        /// </summary>
        public static List<PerioConditionDisplayDto> GetPerCondDisplayRecList(IDataAccess conn,
            PerioOptionsDto perioOpts)
        {
            var list = new List<PerioConditionDisplayDto>();
            var isConnectionOpen = (conn.Ping() == PingState.Open);
            if (!isConnectionOpen) conn.Open();
            try
            {
                var sqlSelect = PerioSql.GetPerioConditionDispRec();
                sqlSelect += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);
                sqlSelect += @" ORDER BY P.""Section"", P.""Order"", P.""PerCond"" ";

                var dataSet = conn.RunQuery(sqlSelect);
                if (dataSet != null && dataSet.Tables.Count == 1)
                {
                    list.AddRange(
                        dataSet.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioConditionDisplayDto
                        {
                            Id = dr["PerCondDis"].ToInt(),
                            ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
                            Provider = TELLELINConvert.ToString(dr["Provider"]),
                            PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                            Section = (PerioSection)dr["Section"].ToInt(),
                            Order = (short)dr["Order"].ToInt(),
                            Color = dr["Color"].ToColor(),
                            ChartData = (PerioChartData)dr["Chart"].ToInt(),
                            SiteRestricted = dr["SiteRestricted"].ToBoolean(),
                            Deleted = dr["Deleted"].ToBoolean(),
                            Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                        }));
                }
            }
            finally
            {
                if (!isConnectionOpen)
                    conn.Close();
            }
            return list;
        }

        /// <summary>
        /// For each section it finds the highest audit id used on that section's rows and loads the
        /// rows carrying that id. The result is the set most recently stamped together, such as by
        /// DeletePerioCondDisByOpts.
        /// </summary>
        public static List<PerioConditionDisplayDto> GetDelPerCondDisplayRecList(IDataAccess conn,
            PerioOptionsDto perioOpts)
        {
            var list = new List<PerioConditionDisplayDto>();
            var isConnectionOpen = (conn.Ping() == PingState.Open);
            if (!isConnectionOpen) conn.Open();
            try
            {
                // Sections 0, 1 and 2 are scanned separately, so each section can have its own
                // latest audit id. Parameters are registered again in every pass.
                for (var section = 0; section < 3; section++)
                {
                    // This helper binds its own pSection and filter parameters and runs its own
                    // query on the same connection. That is why it runs before this pass's
                    // parameters are added.
                    var iAudit = GetMaxPerCondDispAuditId(conn, perioOpts, section);

                    var sqlSelect = PerioSql.GetDelPerioConditionDispRec();
                    // The audit id is a long but is bound as Int32.
                    conn.AddParamText("pAudit", DbType.Int32, iAudit);
                    conn.AddParamText("pSection", DbType.Int16, section);
                    sqlSelect += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);
                    sqlSelect += @" ORDER BY P.""Section"", P.""Order"", P.""PerCond"" ";

                    var dataSet = conn.RunQuery(sqlSelect);
                    if (dataSet != null && dataSet.Tables.Count == 1)
                    {
                        list.AddRange(
                            dataSet.Tables[0].Rows.Cast<DataRow>().Select(dr => new PerioConditionDisplayDto
                            {
                                Id = dr["PerCondDis"].ToInt(),
                                ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
                                Provider = TELLELINConvert.ToString(dr["Provider"]),
                                PerioConditionId = TELLELINConvert.ToString(dr["PerCond"]),
                                Section = (PerioSection)dr["Section"].ToInt(),
                                Order = (short)dr["Order"].ToInt(),
                                Color = dr["Color"].ToColor(),
                                ChartData = (PerioChartData)dr["Chart"].ToInt(),
                                SiteRestricted = dr["SiteRestricted"].ToBoolean(),
                                Deleted = dr["Deleted"].ToBoolean(),
                                Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit")
                            }));
                    }
                }

            }
            finally
            {
                if (!isConnectionOpen)
                    conn.Close();
            }
            return list;
        }

        //This is to find the last delete trans using this audit id.
        public static long GetMaxPerCondDispAuditId(IDataAccess conn, 
            PerioOptionsDto perioOpts, int section)
        {
            // This helper neither opens nor closes the connection, so the caller must already have
            // it open. It has no Deleted filter, so the maximum covers soft-deleted rows as well
            // as active ones. It returns 0 when the result is not a single row.
            long lRetId = 0;
            var sqlSelect = @"SELECT MAX(P.""Audit"") FROM PERCODIS P WHERE P.""Section"" = :pSection ";
            conn.AddParamText("pSection", DbType.Int16, section);
            sqlSelect += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);

            var dataSet = conn.RunQuery(sqlSelect);
            if (dataSet != null && dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count == 1)
            {
                lRetId = dataSet.Tables[0].Rows[0][0].ToInt();
            }
            return lRetId;
        }

        /// <summary>
        /// Returns the next free display Order for a section: the highest Order among active rows,
        /// plus one. For example, a stored maximum of 4 gives 5. Like GetMaxPerCondDispAuditId, it
        /// needs a connection the caller has already opened, and it returns 0 when no single-row
        /// result comes back.
        /// </summary>
        public static short GetNextPerCoDisOrderId(IDataAccess conn, 
            PerioConditionDisplayDto perioConDis)
        {
            short iRetId = 0;
            var sqlSelect = @"SELECT MAX(P.""Order"") FROM PERCODIS P WHERE P.""Section"" = :pSection AND P.""Deleted"" = 0 ";
            conn.AddParamText("pSection", DbType.Int16, perioConDis.Section);
            sqlSelect += PrepareProvTypeProviderSubClause(conn, perioConDis.ProviderType, perioConDis.Provider);

            var dataSet = conn.RunQuery(sqlSelect);
            if (dataSet != null && dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count == 1)
            {
                // The result is narrowed to short to match the Order property, so it must stay
                // within Int16 range.
                iRetId = (short)dataSet.Tables[0].Rows[0][0].ToInt();
                iRetId++;
            }
            return iRetId;
        }

        /// <summary>
        /// Gets the number of Perio ConditionDisplay records for this perio condition
        /// </summary>
        /// <param name="perCondDisId">This perio condition should be excluded for getting the count</param>
        public static int GetPerioCondDisplayCountForCond(IDataAccess conn, PerioConditionDisplayDto perioCondDis, 
            long perCondDisId, string perCond)
        {
            // Counts active display rows in the same section and for the same provider type and
            // provider as perioCondDis. The count can be narrowed to one condition and can exclude
            // one record.
            var count = 0;
            var isConnectionOpen = (conn.Ping() == PingState.Open);
            if (!isConnectionOpen) conn.Open();
            try
            {
                var sqlSelect = @"SELECT COUNT(1) FROM PERCODIS P WHERE P.""Section""= :pSection AND P.""Deleted"" = 0 ";
                sqlSelect += PrepareProvTypeProviderSubClause(conn, perioCondDis.ProviderType, perioCondDis.Provider);
                conn.AddParamText("pSection", DbType.Int16, perioCondDis.Section);
                // An empty or null perCond leaves the count across all conditions in the section.
                if (!string.IsNullOrEmpty(perCond))
                {
                    sqlSelect += @" AND P.""PerCond"" = :pPerCond ";
                    conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perCond);
                }
                // An id of 0 excludes nothing. For example, perCond "" with perCondDisId 0 counts
                // every active row in the section for that provider.
                if (perCondDisId != 0)
                {
                    sqlSelect += @" AND P.""PerCondDis"" <> :pPerCondDis ";
                    conn.AddParamText("pPerCondDis", DbType.Int32, perCondDisId);
                }

                var dataSet = conn.RunQuery(sqlSelect);
                if (dataSet != null && dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count == 1)
                {
                    count = dataSet.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (!isConnectionOpen)
                    conn.Close();
            }
            return count;
        }

        #endregion Perio Condition Display methods

    }
}
