/*
 * Reads and writes the periodontal reference tables for exams, prognoses, summaries, methods and
 * method items through an IDataAccess connection, using Oracle-style SQL with colon-prefixed bind
 * parameters. Every method first pings the connection and opens and closes it only when it was not
 * already open, so these calls can run inside a caller's open connection or on their own. Writes
 * bind parameters on the connection, run one statement (two for DeletePerioMeth) inside a
 * transaction, and return true only when rows changed; the transaction is then committed,
 * otherwise rolled back. Reads build a SELECT, add optional filters, and map each row of the
 * single result table to a DTO. The "InUse" and "Exists" checks return a bool from a row count or
 * from a returned key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.EHR.Perio;
using Library;

namespace TELLELIN.EHR.Repository
{
    public partial class PerioRepository
    {
        #region PerioExam
        /// <summary>
        /// Every write follows one pattern. The connection is opened and closed here only when Ping
        /// does not report Open, so a caller that already holds an open connection keeps it.
        /// Each call still starts its own transaction, and commits only when at least one row
        /// changed.
        /// </summary>
        public static bool InsertPerioExam(IDataAccess conn, ref PerioExamDto perioExam)
        {
            // Starts true and is cleared by a zero row count or an exception; the finally block
            // reads it to choose commit or rollback, and it is also the return value.
            var bWork = true;

            var cPing = conn.Ping();
            // Any Ping result other than Open, not just Closed, makes this method own the
            // connection's lifetime.
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            // The transaction is begun only after the connection is known to be open, because Open
            // may have just been called above.
            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerExam", DbType.AnsiStringFixedLength, perioExam.Id);
                conn.AddParamText("pDescription", DbType.String, perioExam.Description);
                conn.AddParamText("pInactive", DbType.Int16, perioExam.Inactive);


                // Column names are double-quoted, which Oracle treats as case-sensitive
                // identifiers, so their exact casing must match the table definition.
                var cSql = "INSERT INTO PEREXAM (\"PerExam\",\"Description\",\"Inactive\") \n            VALUES (:pPerExam,:pDescription,:pInactive) ";

                var iReturnValue = conn.RunNonQuery(cSql);

                // A statement that runs but touches no row is treated as a failure, so the finally
                // block rolls back and false is returned instead of an exception.
                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                // Clearing the flag before rethrowing makes the finally block roll back; the
                // exception still reaches the caller, so the return statement is not reached on
                // this path.
                bWork = false;
                throw;
            }
            finally
            {
                // Commit or rollback runs before Close, so the transaction is always ended while
                // the connection is still open.
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                // An outer caller's open connection is left open for its further work.
                if (declaredScope)
                {
                    conn.Close();
                }
            }
            // True means the insert affected at least one row and was committed.
            return bWork;
        }

        public static bool UpdatePerioExam(IDataAccess conn, ref PerioExamDto perioExam)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerExam", DbType.AnsiStringFixedLength, perioExam.Id);
                conn.AddParamText("pDescription", DbType.String, perioExam.Description);
                conn.AddParamText("pInactive", DbType.Int16, perioExam.Inactive);


                // Matches on the key only; if no row has that PerExam value, zero rows change, so
                // the method returns false and nothing is inserted in its place.
                var cSql = "UPDATE PEREXAM SET \"Description\" = :pDescription,\n            \"Inactive\" = :pInactive\n            WHERE \"PerExam\" = :pPerExam ";

                var iReturnValue = conn.RunNonQuery(cSql);

                // An unknown id ends here with false and a rollback rather than an error.
                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool DeletePerioExam(IDataAccess conn, ref PerioExamDto perioExam)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerExam", DbType.AnsiStringFixedLength, perioExam.Id);


                // This is a hard delete; a missing id gives a zero row count and a false result.
                var cSql = "DELETE FROM PEREXAM WHERE \"PerExam\" = :pPerExam ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }
        #endregion

        #region PerioProg
        public static List<PerioPrognosisDto> GetPerioPrognosisList(IDataAccess conn, String perioProgId, bool bActiveOnly)
        {
            // Returned empty, not null, when the query yields no usable result set.
            var perioProgList = new List<PerioPrognosisDto>();

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            try
            {
                var cSQL = "SELECT P.\"PerProg\", P.\"Description\", P.\"Status\"  FROM PERPROG P ";

                // Null and empty ids both mean no id filter. With id "P1" and bActiveOnly true the
                // SQL becomes ... WHERE "PerProg" = :pPerProg AND "Status" = 0 order by "PerProg";
                // with no id and bActiveOnly false no WHERE clause is added and all rows are
                // returned.
                if (!String.IsNullOrEmpty(perioProgId))
                {
                    conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, perioProgId);
                    cSQL += " WHERE \"PerProg\" = :pPerProg";
                    if (bActiveOnly)
                    {
                        cSQL += " AND  \"Status\" = 0";
                    }
                }
                else if (bActiveOnly)
                {
                    // Only reached with no id, so the active filter has to open the WHERE clause
                    // itself here.
                    cSQL += " WHERE \"Status\" = 0";
                }

                // The ORDER BY is appended after every filter branch, so it always ends the
                // statement.
                cSQL += " order by \"PerProg\" ";

                var resultSet = conn.RunQuery(cSQL);

                // The rows are mapped only when exactly one table comes back; otherwise the list
                // stays empty.
                if (resultSet != null && resultSet.Tables.Count == 1)
                {
                    perioProgList.AddRange(from DataRow dr in resultSet.Tables[0].Rows select new PerioPrognosisDto
                    {
                        // The numeric Status column is cast straight to PerioStatus, so a stored
                        // value is used even when no enum member is named for it.
                        Id =  TELLELINConvert.ToString(dr["PerProg"]) , 
                        Description = TELLELINConvert.ToString(dr["Description"]) ,
                        Status =(PerioStatus)TELLELINConvert.ToInt(dr["Status"]),
                    });
                }
            }
            finally
            {

                if (declaredScope)
                {
                    conn.Close();
                }
            }


            return perioProgList;
        }
        public static bool IsPerioPrognosisInUse(IDataAccess conn,
                                                  PerioPrognosisDto perioProg)
        {

            // Stays 0 when the query gives no single-row result, which makes the method report
            // "not in use".
            var iCountRecords = 0;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }


            try
            {
                conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, perioProg.Id);

                // Counts PTPERST rows that reference this prognosis key; any positive count means
                // in use.
                var cSQL = "SELECT COUNT (1) FROM PTPERST WHERE \"PerProg\" = :pPerProg ";
                var resultSet = conn.RunQuery(cSQL);

                // COUNT returns exactly one row, so this only guards against a missing or
                // unexpected result set.
                if (resultSet != null && resultSet.Tables.Count == 1 && resultSet.Tables[0].Rows.Count == 1)
                {
                    iCountRecords = TELLELINConvert.ToInt(resultSet.Tables[0].Rows[0][0]);
                }

            }
            finally
            {
                if (declaredScope)
                {
                    conn.Close();
                }
            }
            // For example, a count of 3 gives true and a count of 0 gives false.
            return iCountRecords > 0;
        }

        public static bool InsertPerioProg(IDataAccess conn, ref PerioPrognosisDto perioProg)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, perioProg.Id);
                conn.AddParamText("pDescription", DbType.String, perioProg.Description);
                // Status is bound as a 16-bit integer, matching the numeric Status column that the
                // list query filters on.
                conn.AddParamText("pStatus", DbType.Int16, perioProg.Status);


                var cSql = "INSERT INTO PERPROG (\"PerProg\",\"Description\",\"Status\") \n            VALUES (:pPerProg,:pDescription,:pStatus) ";

                var iReturnValue = conn.RunNonQuery(cSql);

                // A zero row count rolls back and returns false, the same as in the exam writes.
                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool UpdatePerioProg(IDataAccess conn, ref PerioPrognosisDto perioProg)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, perioProg.Id);
                conn.AddParamText("pDescription", DbType.String, perioProg.Description);
                conn.AddParamText("pStatus", DbType.Int16, perioProg.Status);


                // Id is only matched and never changed here; an unknown id gives a zero row count
                // and false.
                var cSql = "UPDATE PERPROG SET \"Description\" = :pDescription,\n            \"Status\" = :pStatus\n            WHERE \"PerProg\" = :pPerProg ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool DeletePerioProg(IDataAccess conn, ref PerioPrognosisDto perioProg)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerProg", DbType.AnsiStringFixedLength, perioProg.Id);


                // Nothing is removed: Status is set to 1, and since GetPerioPrognosisList with
                // bActiveOnly keeps only Status = 0, the row drops out of active lists but still
                // exists and can still be found by IsPerioPrognosisInUse.
                var cSql = "UPDATE PERPROG SET \"Status\" = 1 WHERE \"PerProg\" = :pPerProg ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }
        #endregion

        #region PerioSumm
        public static List<PerioSummaryDto> GetPerioSummaryList(IDataAccess conn, String perioSummId)
        {
            // Returned empty, not null, when nothing is found.
            var perioSummList = new List<PerioSummaryDto>();

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            try
            {
                var cSQL = "SELECT P.\"PerSumm\", P.\"Description\", P.\"FunctionName\" FROM PERSUMM P ";

                // Null or empty id returns every summary; otherwise at most the rows matching that
                // key.
                if (!String.IsNullOrEmpty(perioSummId))
                {
                    conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSummId);
                    cSQL += " WHERE \"PerSumm\" = :pPerSumm";
                }

                // No ORDER BY is added here, so row order is whatever the database returns.
                var resultSet = conn.RunQuery(cSQL);

                if (resultSet != null && resultSet.Tables.Count == 1)
                {
                    // Each row becomes one PerioSummaryDto with Id, Description and FunctionName
                    // copied as strings.
                    perioSummList.AddRange(from DataRow dr in resultSet.Tables[0].Rows
                                           select new PerioSummaryDto
                                           {Id = TELLELINConvert.ToString(dr["PerSumm"]),
                                              Description = TELLELINConvert.ToString(dr["Description"]),
                                              FunctionName =  TELLELINConvert.ToString(dr["FunctionName"])});
                }
            }
            finally
            {

                if (declaredScope)
                {
                    conn.Close();
                }
            }


            return perioSummList;
        }

        public static bool IsPerioSummaryInUse(IDataAccess conn,
                                                    PerioSummaryDto PerioSumm)
        {
            var isInUse = false;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            try
            {
                conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, PerioSumm.Id);

                // UPPER on both sides makes the key match ignore case. UNION yields one count row
                // per table, but it also removes duplicate rows, so equal counts collapse into one
                // row: counts 0 and 3 give two rows, counts 2 and 2 give a single row of 2.
                var cSQL = "SELECT COUNT (1) FROM PERSUDIS WHERE UPPER(\"PerSumm\") = UPPER(:pPerSumm) UNION \n            SELECT COUNT (1) FROM PERSDHIS WHERE UPPER(\"PerSumm\") = UPPER(:pPerSumm) ";
                var resultSet = conn.RunQuery(cSQL);

                // Rows.Count >= 1 rather than == 1 is needed because the UNION can return one or
                // two rows.
                if (resultSet != null && resultSet.Tables.Count == 1 && resultSet.Tables[0].Rows.Count >= 1)
                {
                    foreach (DataRow dr in resultSet.Tables[0].Rows)
                    {
                        // The first positive count is enough; for rows 0 then 3 the loop skips the
                        // 0, sets true on the 3, and stops.
                        if (TELLELINConvert.ToInt(dr[0]) > 0 )
                        {
                            isInUse = true;
                            break;
                        }
                    }
                }
               
            }
            finally
            {
                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return isInUse;
          
        }
        public static bool IsPerSummFunctionValid(IDataAccess conn, String FuncName)
        {
            var iCountRecords = 0;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }


            try
            {
                conn.AddParamText("pFunction", DbType.String, FuncName);

                // USER_OBJECTS is Oracle's catalog of objects owned by the current schema, so this
                // checks that a stored function with this exact name exists there. The name is
                // compared without UPPER, so it must match the stored name's case.
                var cSQL = "SELECT COUNT(1) FROM USER_OBJECTS WHERE OBJECT_TYPE='FUNCTION' \n\t      \tAND OBJECT_NAME=:pFunction ";
                 
                var resultSet = conn.RunQuery(cSQL);

                if (resultSet != null && resultSet.Tables.Count == 1 && resultSet.Tables[0].Rows.Count == 1)
                {
                    iCountRecords = TELLELINConvert.ToInt(resultSet.Tables[0].Rows[0][0]);
                }

            }
            finally
            {
                if (declaredScope)
                {
                    conn.Close();
                }
            }
            // True when at least one FUNCTION object has that name.
            return iCountRecords > 0;
        }
        public static bool InsertPerioSumm(IDataAccess conn, ref PerioSummaryDto perioSumm)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSumm.Id);
                conn.AddParamText("pDescription", DbType.String, perioSumm.Description);
                // FunctionName is stored as given; it can be checked beforehand with
                // IsPerSummFunctionValid, but this method does not check it.
                conn.AddParamText("pFunctionName", DbType.String, perioSumm.FunctionName);


                var cSql = "INSERT INTO PERSUMM (\"PerSumm\",\"Description\",\"FunctionName\") \n            VALUES (:pPerSumm,:pDescription,:pFunctionName) ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool UpdatePerioSumm(IDataAccess conn, ref PerioSummaryDto perioSumm)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSumm.Id);
                conn.AddParamText("pDescription", DbType.String, perioSumm.Description);
                conn.AddParamText("pFunctionName", DbType.String, perioSumm.FunctionName);


                // Description and FunctionName are both overwritten; the key only selects the row.
                var cSql = "UPDATE PERSUMM SET \"Description\" = :pDescription,\n            \"FunctionName\" = :pFunctionName\n            WHERE \"PerSumm\" = :pPerSumm ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool DeletePerioSumm(IDataAccess conn, ref PerioSummaryDto perioSumm)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSumm.Id);


                // Unlike DeletePerioProg, this removes the row outright; IsPerioSummaryInUse
                // reports whether PERSUDIS or PERSDHIS rows still refer to the key.
                var cSql = "DELETE FROM PERSUMM WHERE \"PerSumm\" = :pPerSumm ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }
        #endregion

        #region PerioMethods
        public static List<PerioMethodDto> GetPerioMethodsList(IDataAccess conn, String perioMethId)
        {
            var perioMethList = new List<PerioMethodDto>();

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            try
            {
                var cSQL = "SELECT P.\"PerMeth\", P.\"Description\" FROM PERMETH P ";

                if (!String.IsNullOrEmpty(perioMethId))
                {
                    conn.AddParamText("pPerMeth", DbType.AnsiStringFixedLength, perioMethId);
                    cSQL += " WHERE \"PerMeth\" = :pPerMeth";
                }

                // The results are sorted by Description rather than by key, and the ORDER BY is
                // added after the optional WHERE.
                cSQL += " ORDER BY P.\"Description\" ";

                var resultSet = conn.RunQuery(cSQL);

                if (resultSet != null && resultSet.Tables.Count == 1)
                {
                    perioMethList.AddRange(from DataRow dr in resultSet.Tables[0].Rows
                                           select new PerioMethodDto
                                           {
                                               // PerMeth is read as an integer key, while the
                                               // filter above binds the id as a fixed-length
                                               // string.
                                               Id = TELLELINConvert.ToInt(dr["PerMeth"]),
                                               Description = TELLELINConvert.ToString(dr["Description"])
                                           });
                }
            }
            finally
            {

                if (declaredScope)
                {
                    conn.Close();
                }
            }


            return perioMethList;
        }

        public static bool IsPerioMethodInUse(IDataAccess conn,
                                                    PerioMethodDto PerioMeth)
        {

            // Stays 0 unless the count query returns its single row.
            var iCountRecords = 0;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }


            try
            {
                conn.AddParamText("pPerMeth", DbType.AnsiStringFixedLength, PerioMeth.Id);

                // A method counts as in use when any USERS row refers to it in its PerMeth column.
                var cSQL = "SELECT COUNT(1) FROM USERS WHERE \"PerMeth\" = :pPerMeth ";

                var resultSet = conn.RunQuery(cSQL);

                if (resultSet != null && resultSet.Tables.Count == 1 && resultSet.Tables[0].Rows.Count == 1)
                {
                    iCountRecords = TELLELINConvert.ToInt(resultSet.Tables[0].Rows[0][0]);
                }

            }
            finally
            {
                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return iCountRecords > 0;
        }
        public static bool IsPerMethodExists(IDataAccess conn, String Description)
        {
            var iCountRecords = 0;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }


            try
            {
                conn.AddParamText("pDescription", DbType.String, Description);

                // Looks up by Description, not by key, and returns the matching PerMeth values.
                var cSQL = "SELECT \"PerMeth\" FROM PERMETH WHERE \"Description\" = :pDescription ";

                var resultSet = conn.RunQuery(cSQL);

                // Only a single matching row is read. Zero rows, or more than one row with the
                // same description, leave the count at 0 and the result false.
                if (resultSet != null && resultSet.Tables.Count == 1 && resultSet.Tables[0].Rows.Count == 1)
                {
                    iCountRecords = TELLELINConvert.ToInt(resultSet.Tables[0].Rows[0][0]);
                }

            }
            finally
            {
                if (declaredScope)
                {
                    conn.Close();
                }
            }
            // For one match with PerMeth 7 the value is 7, so true; a matching row with PerMeth 0
            // or below gives false.
            return iCountRecords > 0;
        }
        public static bool InsertPerioMeth(IDataAccess conn, ref PerioMethodDto perioMeth)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                // No key parameter is bound, because the key comes from the database sequence in
                // the statement.
                conn.AddParamText("pDescription", DbType.String, perioMeth.Description);


                // NEXTVAL on the Oracle sequence generates the new PerMeth value inside the insert
                // itself.
                var cSql = "INSERT INTO PERMETH (\"PerMeth\",\"Description\") \n            VALUES (PERMETH_PERMETH_SEQ.NEXTVAL, :pDescription) ";

                // This overload is passed the key column name, and its return value is used below
                // as the new key rather than as a row count.
                var iReturnValue = conn.RunNonQuery(cSql, "PerMeth");

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
                else
                {
                    // Writing the key back through the ref parameter lets the caller use the new
                    // id, for example to insert method items with InsertPerioMethIt. On failure
                    // the dto keeps its old Id.
                    perioMeth.Id = iReturnValue;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool UpdatePerioMeth(IDataAccess conn, ref PerioMethodDto perioMeth)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                // The key is bound as Int32 here, matching the integer PerMeth read by
                // GetPerioMethodsList.
                conn.AddParamText("pPerMeth", DbType.Int32, perioMeth.Id);
                conn.AddParamText("pDescription", DbType.String, perioMeth.Description);


                var cSql = "UPDATE PERMETH SET \"Description\" = :pDescription\n            WHERE \"PerMeth\" = :pPerMeth ";

                var iReturnValue = conn.RunNonQuery(cSql);

                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }

        public static bool DeletePerioMeth(IDataAccess conn, ref PerioMethodDto perioMeth)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }

            conn.BeginTransaction();

            try
            {

                conn.AddParamText("pPerMeth", DbType.Int32, perioMeth.Id);
                // The method row is removed first; if no row matched, the items step below is
                // skipped and the whole transaction rolls back.
                var cSql = "DELETE FROM PERMETH WHERE \"PerMeth\" = :pPerMeth ";
                var iReturnValue = conn.RunNonQuery(cSql);
                if (iReturnValue <= 0)
                {
                    bWork = false;
                }

                // Both deletes share one transaction, so the method and its items are committed or
                // rolled back together.
                if (bWork)
                {
                // The same key is bound again for the second statement.
                conn.AddParamText("pPerMeth", DbType.Int32, perioMeth.Id);
                cSql = "DELETE FROM PERMEIT WHERE \"PerMeth\" = :pPerMeth ";
                iReturnValue = conn.RunNonQuery(cSql);
                // The check here is < 0 instead of <= 0, so a method with no PERMEIT rows still
                // counts as deleted and is committed.
                if (iReturnValue < 0)
                {
                    bWork = false;
                }
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            return bWork;
        }
        #endregion

        #region PerioMethodItems
        #region PerioMeth
        public static bool InsertPerioMethIt(IDataAccess conn, ref PerioMethodItemDto perioMethIt)
        {
            var bWork = true;

            var cPing = conn.Ping();
            var declaredScope = cPing != PingState.Open;

            if (declaredScope)
            {
                conn.Open();
            }
            conn.BeginTransaction();

            try
            {

                // PerioMethodId links the item to a PERMETH row; for a new method it can be the Id
                // set by InsertPerioMeth.
                conn.AddParamText("pPerMeth", DbType.Int32, perioMethIt.PerioMethodId);
                conn.AddParamText("pOrder", DbType.Int16, perioMethIt.Order);
                conn.AddParamText("pCell", DbType.Int16, perioMethIt.Cell);
                conn.AddParamText("pLeftRight", DbType.Int16, perioMethIt.LeftRight);


                // Order, Cell and LeftRight are quoted column names. ORDER needs quotes in Oracle
                // because it is a reserved word.
                var cSql = "INSERT INTO PERMEIT (\"PerMeth\",\"Order\",\"Cell\",\"LeftRight\") \n            VALUES (:pPerMeth,:pOrder,:pCell,:pLeftRight) ";

                var iReturnValue = conn.RunNonQuery(cSql);

                // One item row is written per call; a zero row count rolls back that single
                // insert.
                if (iReturnValue <= 0)
                {
                    bWork = false;
                }
            }
            catch (Exception)
            {
                bWork = false;
                throw;
            }
            finally
            {
                if (bWork)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }

                if (declaredScope)
                {
                    conn.Close();
                }
            }
            // The dto is passed by ref but is not changed here, so the caller's item is the same
            // after the call.
            return bWork;
        }
    }
    #endregion
    #endregion
}
