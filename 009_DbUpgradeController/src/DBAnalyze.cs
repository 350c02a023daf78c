/*
 * Stands in for a database manager during a dry run: execute calls do not reach the database, but
 * each command is inspected, and the target of every ALTER TABLE is recorded. GetTablesSize opens
 * a separate real connection with the same credentials and loads each table's total segment size
 * in megabytes. GetMaxSpaceRequired then returns the largest size among the recorded tables.
 * GetTablesSize must run before GetMaxSpaceRequired whenever any table has been recorded, because
 * the size dictionary is null until then. ClearTableList resets only the recorded names, so one
 * size load can serve several analysis passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;
using DbUpgradeUtils;
using DbUpgradeUtils.Interfaces;
using DbUpgradeUtils.Collections;

namespace DbUpgradeController
{
    public class DBAnalyze : DalManager
    {
        private FileInfo _scriptFile;
        /// <summary>
        /// Maps a table name to its size in MB; it stays null until GetTablesSize finishes without
        /// error.
        /// </summary>
        private Dictionary<string, double> _existingTables;
        /// <summary>
        /// Distinct table names taken from ALTER TABLE commands, in the order they were first seen.
        /// </summary>
        private List<string> _alteredTables;

        public DBAnalyze()
        {
            _alteredTables = new List<string>();
        }

        private void AnalyzeCommand(string command)
        {
            // Both words are matched anywhere in the upper-cased text, so any command that
            // contains them is treated as an ALTER TABLE.
            if (command.ToUpper().Contains("ALTER") && command.ToUpper().Contains("TABLE"))
            {
                string tableName = GetTableName(command);
                if (!_alteredTables.Contains(tableName))
                    _alteredTables.Add(tableName);
            }
        }

        private string GetTableName(string command)
        {
            string result = "";
            // The lookbehind is case-sensitive and expects a single whitespace character after
            // TABLE, so "ALTER TABLE orders ADD (x NUMBER)" yields ORDERS, while lowercase
            // keywords give no match and the result is an empty string.
            var pattern = @"(?<=\bALTER TABLE\s)(\""?\w+\""?)";
            MatchCollection matches = Regex.Matches(command, pattern);
            if (matches.Count > 0)
            {
                result = matches[0].Value;
                // Unquoted names are upper-cased the way Oracle stores them, while quoted names
                // such as "Orders" are kept with their quotes and casing.
                if (!result.StartsWith("\""))
                    result = result.ToUpperInvariant();
            }
            return result;
        }

        public int ExecuteInsert(string insertCommand)
        {
            // Only records ALTER TABLE targets; the returned row count is always 0.
            ExecuteNonQuery(insertCommand);
            return 0;
        }

        public int ExecuteUpdate(string updateCommand)
        {
            ExecuteNonQuery(updateCommand);
            return 0;
        }

        public int ExecuteDelete(string deleteCommand)
        {
            ExecuteNonQuery(deleteCommand);
            return 0;
        }

        public override bool ExecuteNonQuery(string command)
        {
            try
            {
                int affectedRows = 0;
                // The out overload below records the command and returns true, so the catch is
                // reached only if it throws, and the method then still returns true.
                return ExecuteNonQuery(command, out affectedRows);
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        public override int ExecuteNonQuery(string command, string keyId)
        {
            // The keyId argument is not used; the command is only analyzed.
            int result = 0;
            AnalyzeCommand(command);
            return result;
        }

        public override bool ExecuteNonQuery(string command, out int affectedRows)
        {
            affectedRows = 0;
            AnalyzeCommand(command);
            return true;
        }

        public override bool ExecuteNonQueryCommands(List<string> commandList)
        {
            bool success = true;
            foreach (string command in commandList)
            {
                // The && stops analysis at the first false result; with the overrides here, every
                // command returns true, so every command is analyzed.
                success = success && ExecuteNonQuery(command);
            }
            return success;
        }

        public override void TurnDelayScriptOn()
        { }

        public override void ResetDelayScript()
        { }

        public override bool ExecuteDelayScripts()
        {
            return true;
        }

        public override bool ExecuteScriptNow(string script, bool escapeSql = false)
        {
            return true;
        }

        public override bool ExecuteScript(string script, bool escapeSql = false)
        {
            // The script goes to the base AddDelayScript and is not passed to AnalyzeCommand, so
            // ALTER statements in scripts are not recorded.
            return AddDelayScript(script);
        }

        public DataSet ExecuteQuery(string query)
        {
            // The returned DataSet has no tables, so callers that check Tables.Count see no rows.
            return new DataSet();
        }

        public override bool ExecuteScriptList(List<string> scripts)
        {
            foreach(string script in scripts)
            {
                ExecuteScript(script);
            }
            return true;
        }

        public override string ExecuteQueryForResult(string query)
        {
            // An empty result makes code like AlterTable.CheckIfExists fail its conversion and
            // report that nothing exists.
            return string.Empty;
        }

        public override bool ExecuteSQLLDR(string controlFileName)
        {
            return true;
        }

        public void GetTablesSize()
        {
            // A separate DalManager is needed because this instance's query methods never reach
            // the database.
            DalManager sizeDbManager = new DalManager() { DataSourceName = DataSourceName, UserName = UserName, Password = Password };
            try
            {
                sizeDbManager.Connect();
            }
            catch (Exception ex)
            {
                throw;
            }
            Dictionary<string, double> existingTables = new Dictionary<string, double>();

            // The inner query adds up the bytes of table, index, LOB and LOB-index segments for
            // each table; for example, segments of 2,097,152 and 1,048,576 bytes give 3 MB.
            string getLargeTablesList = string.Format(@"SELECT table_name,
                                           sum(bytes)/1024/1024 MB
                                        FROM
                                        (SELECT segment_name table_name, bytes
                                         FROM user_segments
                                         WHERE segment_type IN ('TABLE', 'TABLE PARTITION', 'TABLE SUBPARTITION')
                                         UNION ALL
                                         SELECT i.table_name, s.bytes
                                         FROM user_indexes i, user_segments s
                                         WHERE s.segment_name = i.index_name
                                         AND   s.segment_type IN ('INDEX', 'INDEX PARTITION', 'INDEX SUBPARTITION')
                                         UNION ALL
                                         SELECT l.table_name, s.bytes
                                         FROM user_lobs l, user_segments s
                                         WHERE s.segment_name = l.segment_name
                                         AND   s.segment_type IN ('LOBSEGMENT', 'LOB PARTITION')
                                         UNION ALL
                                         SELECT l.table_name, s.bytes
                                         FROM user_lobs l, user_segments s
                                         WHERE s.segment_name = l.index_name
                                         AND   s.segment_type = 'LOBINDEX')
                                        GROUP BY table_name");

            try
            {
                DataSet existingTablesDs = sizeDbManager.ExecuteQuery(getLargeTablesList);
                if (existingTablesDs.Tables.Count > 0 && existingTablesDs.Tables[0].Rows.Count>0)
                {
                    foreach (DataRow row in existingTablesDs.Tables[0].Rows)
                    {
                        string tableName = row["table_name"].ToString();
                        double tableSize = Convert.ToDouble(row["MB"]);
                        // Dictionary.Add throws on a duplicate key; the GROUP BY on table_name
                        // yields one row per name.
                        existingTables.Add(tableName, tableSize);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sizeDbManager.Disconnect();
            }
            // Assigned only after every row is read, so a failed load leaves any earlier
            // dictionary in place.
            _existingTables = existingTables;
        }

        /// <summary>
        /// Tables not present in the size dictionary are ignored, and 0 is returned if none match;
        /// for example, altered tables A (120 MB) and B (45 MB) give 120.
        /// </summary>
        public double GetMaxSpaceRequired()
        {
            double maxSpace = 0;
            foreach(string table in _alteredTables)
            {
                if(_existingTables.ContainsKey(table))
                {
                    maxSpace = maxSpace < _existingTables[table] ? _existingTables[table] : maxSpace;
                }
            }
            return maxSpace;
        }

        public void ClearTableList()
        {
            _alteredTables.Clear();
        }
    }
}
