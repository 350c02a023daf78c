using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Interfaces;

namespace DbUpgradeController.Tests
{
    /// <summary>
    /// Test double of the upgrade's database manager: it keeps the statements it is given and
    /// answers the existence queries from the tables, keys and indexes those statements created.
    /// </summary>
    internal class RecordingDbManager : DalManager, IDbManager
    {
        public List<string> Commands { get; } = new List<string>();
        public List<string> ScriptsRun { get; } = new List<string>();


        public override bool ExecuteNonQuery(string command, out int affectedRows)
        {
            // Runs of whitespace collapse to one space, so the tests compare statements without
            // regard to the builder's line breaks or indentation.
            Commands.Add(Regex.Replace(command, @"\s+", " ").Trim());
            affectedRows = 1;
            return true;
        }

        /// <summary>
        /// Counts are answered like ExecuteQueryForResult; other queries find no rows.
        /// </summary>
        public new DataSet ExecuteQuery(string query)
        {
            var ds = new DataSet();
            if (!query.TrimStart().StartsWith("SELECT COUNT(1)", System.StringComparison.OrdinalIgnoreCase))
                return ds;
            var table = new DataTable();
            table.Columns.Add("RESULT");
            table.Rows.Add(ExecuteQueryForResult(query));
            ds.Tables.Add(table);
            return ds;
        }

        public override string ExecuteQueryForResult(string query)
        {
            // The object name is the last quoted word, with an optional ")" after it: "... =
            // 'SREPORT')" gives SREPORT.
            var name = Regex.Match(query, @"'(\w+)'\)?\s*$").Groups[1].Value;
            if (query.Contains("CONSTRAINT_TYPE = 'P'"))
            {
                // The key's name is taken from the ALTER TABLE ... ADD CONSTRAINT recorded for
                // that table; the result is empty when there is none.
                return Commands.Select(c => Regex.Match(c, @"^ALTER TABLE " + name + @" ADD CONSTRAINT (\w+) PRIMARY KEY"))
                               .Where(m => m.Success).Select(m => m.Groups[1].Value).FirstOrDefault() ?? string.Empty;
            }
            if (query.Contains("user_tables"))
            {
                // The trailing space keeps a name such as T1 from matching CREATE TABLE T10.
                return Commands.Any(c => c.StartsWith("CREATE TABLE " + name + " ")) ? "1" : "0";
            }
            if (query.Contains("user_indexes"))
            {
                return Commands.Any(c => c.StartsWith("CREATE INDEX " + name + " ")) ? "1" : "0";
            }
            return "0";
        }

        public override bool ExecuteScript(string scriptFileName, bool escapeSql = false)
        {
            // Scripts are only recorded, never read, so the file need not exist.
            ScriptsRun.Add(scriptFileName);
            return true;
        }
    }
}
