using DataAccessLib.Enum;
using DataAccessLib.Interface;
using Library;
using System;
using System.Data;

namespace Connect.Service.Repository
{
    /// <summary>
    /// Base of the repositories. All of them work on the one IDataAccess that their owner hands in,
    /// so that the writes of a lab call fall inside the lab transaction.
    /// </summary>
    public abstract class RepositoryBase
    {
        private readonly IDataAccess _dataAccess;

        protected RepositoryBase(IDataAccess dataAccess)
        {
            _dataAccess = dataAccess;
        }

        /// <summary>
        /// The connection, opened when it is not open yet (opening runs a statement of its own, which
        /// clears the parameters added before); it stays open, and the owner closes it.
        /// </summary>
        protected IDataAccess Db
        {
            get
            {
                if (_dataAccess.Ping() != PingState.Open)
                {
                    _dataAccess.Open();
                }
                return _dataAccess;
            }
        }

        /// <summary>
        /// A date column's value; null when the column is empty.
        /// </summary>
        protected static DateTime? ToNullableDate(object value)
        {
            return value == null || value is DBNull ? (DateTime?)null : TELLELINConvert.ToDate(value);
        }

        /// <summary>
        /// The rows of a query whose parameters were added before; no rows gives an empty table.
        /// </summary>
        protected DataTable Query(string sql)
        {
            DataSet ds = Db.RunQuery(sql);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        protected void Execute(string sql)
        {
            Db.RunNonQuery(sql);
        }

        /// <summary>
        /// Runs an INSERT and gives the id that the table's key column got.
        /// </summary>
        protected int Insert(string sql, string idFieldName)
        {
            return Db.RunNonQuery(sql, idFieldName);
        }
    }
}
