/*
 * Queues column changes for one database table and applies them as batched ALTER TABLE statements
 * through an injected IDbManager. ModifyColumn checks the column against the data dictionary and,
 * if it is found, adds a formatted column clause to a pending list. ExecuteAlterTable checks that
 * the table exists, then joins each non-empty list into one ADD statement and one MODIFY
 * statement, in that order. Each list is cleared once its statement has run. Existence checks go
 * through CheckIfExists, which counts any error or non-positive count as "does not exist".
 */
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DbUpgradeController
{
    [Obsolete("class is deprecated, please use TableHelper instead")]
    public class AlterTable
    {
        /// <summary>
        /// Runs both the existence-check queries and the ALTER statements; it is supplied by the
        /// constructor and not replaced afterwards.
        /// </summary>
        private IDbManager _dbManager;
        /// <summary>
        /// Table name that is placed unquoted into the ALTER statements and escaped into the
        /// existence-check queries.
        /// </summary>
        private string _tableName;
        public string TableName
        {
            get
            {
                return _tableName;
            }

            set
            {
                _tableName = value;
            }
        }

        /// <summary>
        /// {0} receives the table name and {1} the comma-separated column clauses from the matching
        /// pending list.
        /// </summary>
        private string _addColumnCommand = "ALTER TABLE {0} ADD({1})";
        private string _modifyColumnCommand = "ALTER TABLE {0} MODIFY({1})";

        private List<string> _addColumnsList = new List<string>();
        private List<string> _modifyColumnsList = new List<string>();

        /// <summary>
        /// Count queries on the Oracle data-dictionary views user_tables and user_tab_cols; names
        /// are compared exactly as given after quote-doubling by EscapeLiteral.
        /// </summary>
        private string checkTableQuery = @"SELECT count(1) FROM user_tables where table_name = '{0}'";
        private string checkColumnQuery = @"SELECT count(1) FROM user_tab_cols where column_name = '{0}' and table_name = '{1}'";

        public AlterTable(IDbManager dbManager)
        {
            this._dbManager = dbManager;
        }

        public AlterTable(IDbManager dbManager, string tableName)
        {
            this._dbManager = dbManager;
            this._tableName = tableName;
        }

        public void ModifyColumn(string columnName, string dataType)
        {
            // The empty null specification leaves the clause as quoted name, data type and a
            // trailing space, so the column's nullability is not stated.
            ModifyColumn(columnName, dataType, "");
        }

        public void ModifyColumn(string columnName, string dataType, bool allowNull)
        {
            string nullSpec = "";
            if (allowNull)
                nullSpec = "NULL";
            else
                nullSpec = "NOT NULL";

            ModifyColumn(columnName, dataType, nullSpec);
        }

        /// <summary>
        /// A clause is queued only when the column is found, so a missing column or a failed check
        /// drops the change without notice; for example, ("NAME", "VARCHAR2(50)", "NOT NULL")
        /// queues "NAME" VARCHAR2(50) NOT NULL with the name in double quotes.
        /// </summary>
        private void ModifyColumn(string columnName, string dataType, string allowNull)
        {
            string query = string.Format(checkColumnQuery, EscapeLiteral(columnName), EscapeLiteral(_tableName));
            if (CheckIfExists(query))
            {
                _modifyColumnsList.Add(string.Format(@"""{0}"" {1} {2}", columnName, dataType, allowNull));
            }
        }

        /// <summary>
        /// Returns false when the table is not found or nothing is queued; if only the ADD batch
        /// runs, its result is returned as is.
        /// </summary>
        public bool ExecuteAlterTable()
        {
            bool success = false;
            bool addFailed = false;
            // This local hides the field of the same name and holds the formatted query, which
            // both branches below reuse.
            string checkTableQuery = string.Format(this.checkTableQuery, EscapeLiteral(this._tableName));
            if (CheckIfExists(checkTableQuery) && _addColumnsList.Count > 0)
            {
                StringBuilder addColumnsBuilder = new StringBuilder();
                foreach (string column in _addColumnsList)
                {
                    addColumnsBuilder.Append(column);
                    // Compares against the last element so that no separator is added after the
                    // final clause.
                    if (column != _addColumnsList.Last())
                    {
                        addColumnsBuilder.Append(", ");
                    }
                }
                Logger.GetInstance().Log(string.Format("Add columns: {0}", addColumnsBuilder.ToString()), ErrorSeverityLevel.Debug);

                string addQuery = string.Format(_addColumnCommand, _tableName, addColumnsBuilder.ToString());
                success = _dbManager.ExecuteNonQuery(addQuery);
                addFailed = !success;
                // The list is cleared whether or not the statement succeeded, so failed clauses
                // are not retried on a later call.
                _addColumnsList.Clear();
            }

            // The table is checked again before the MODIFY batch, so if that check fails, no
            // MODIFY is issued.
            if (CheckIfExists(checkTableQuery) && _modifyColumnsList.Count > 0)
            {
                StringBuilder modifyColumnsBuilder = new StringBuilder();
                foreach (string column in _modifyColumnsList)
                {
                    modifyColumnsBuilder.Append(column);
                    if (column != _modifyColumnsList.Last())
                    {
                        modifyColumnsBuilder.Append(", ");
                    }
                }
                Logger.GetInstance().Log(string.Format("Modify columns: {0}", modifyColumnsBuilder.ToString()), ErrorSeverityLevel.Debug);

                string modifyQuery = string.Format(_modifyColumnCommand, _tableName, modifyColumnsBuilder.ToString());
                // The return value is true only if both the ADD (when run) and this statement
                // succeeded.
                success = _dbManager.ExecuteNonQuery(modifyQuery) && !addFailed;
                _modifyColumnsList.Clear();
            }
            return success;
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'NEIL
            // becomes O''NEIL; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private bool CheckIfExists(string query)
        {

            try
            {
                // Convert.ToInt32 turns a null string into 0 and throws on an empty or non-numeric
                // string; the catch below turns that into false.
                if (Convert.ToInt32(_dbManager.ExecuteQueryForResult(query)) > 0)
                {
                    return true;
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
    }
}
