/*
 * Declares the data-access contract that repositories call: opening, pinging and closing the
 * connection, a transaction around several calls, staging typed parameters, and running SQL text
 * or procedures. Results come back as a DataSet for queries and procedures or an int for
 * non-queries, page counts and sequence values.
 */
using System.Data;
using DataAccessLib.Enum;
using System.Runtime.CompilerServices;

namespace DataAccessLib.Interface
{
    /// <summary>
    /// The data access that the repositories go through (implemented by DataAccessLib.Class.DataAccessLibLite).
    /// Caller-info parameters keep DataAccessLibLite's order, since some callers pass them by position.
    /// </summary>
    public interface IDataAccess
    {
        /// <summary>
        /// Several PingState names share the value of Open, so testing the result against
        /// Connected, READY or Alive is the same test.
        /// </summary>
        PingState Ping();
        void Open();
        void Close();
        void BeginTransaction();
        void CommitTransaction();
        void RollBackTransaction();
        void AddParamText(string name, DbType type, object value);
        /// <summary>
        /// bUseauditlogParams appears on AddParamIn, AddParamOut, AddParamInOut, ClearParams and
        /// RunProcedure, but not on AddParamText, AddParamCur, AddParamClob or AddParamBlob.
        /// </summary>
        void AddParamIn(string name, DbType type, int size, object value, bool bUseauditlogParams = false);
        void AddParamOut(string name, DbType type, int size, bool bUseauditlogParams = false);
        void AddParamInOut(string name, DbType type, int size, object value, bool bUseauditlogParams = false);
        void AddParamCur(string name);
        void AddParamClob(string name, object value);
        void AddParamBlob(string name, object value);
        void ClearParams(bool bUseauditlogParams = false);
        void KeepParametersForNextCall();

        /// <summary>
        /// The caller-info parameters come in a different order on each Run method: filePath,
        /// memberName, lineNumber here; lineNumber, filePath, memberName on RunNonQuery;
        /// memberName, filePath, lineNumber on RunProcedure. A caller that passes them by position
        /// must follow that method's own order.
        /// </summary>
        DataSet RunQuery(string query, Paging page = null, [CallerFilePath] string filePath = "",
            [CallerMemberName] string memberName = "", [CallerLineNumber] int lineNumber = 0);

        int RunNonQuery(string query, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string filePath = "",
            [CallerMemberName] string memberName = "");

        int RunNonQuery(string query, string idFieldName, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string filePath = "",
            [CallerMemberName] string memberName = "");

        DataSet RunProcedure(string procedureName, bool bUseauditlogParams = false, [CallerMemberName] string memberName = "",
            [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0);

        int GetTotalPageCount(DataSet ds, Paging page);
        int GetNextSequenceValue(string tableName, string fieldName);
    }
}
