/*
 * Runs Version70000Upgrade's private FixedBadEHRACCRecords step by reflection against StepDb.
 * StepDb records commands instead of running them and answers queries from a fixed EHROPTS table.
 * In that table, level 1 has a NULL EHRisOS and level 2 has 1. The test checks that only level 2
 * gets the UPDATE for tab 11 and that a run-once row is inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using DbUpgradeController;
using DbUpgradeUtils.Interfaces;
using GalmeLix.Products.AxiumSql;
using Xunit;

namespace GalmeLix.Tests
{
    /// <summary>
    /// The 7.00 step that gives Surgery tab access to the levels whose EHROPTS.EHRisOS is 1 runs
    /// right after that column was added as a nullable column, so existing rows hold NULL.
    /// </summary>
    public class EhrAccessStepTests
    {
        /// <summary>
        /// Keeps the statements; EHROPTS has the given rows, the column EHRisOS exists and no
        /// other table does.
        /// </summary>
        private class StepDb : DalManager, IDbManager
        {
            public readonly List<string> Commands = new List<string>();
            public DataTable Ehropts;

            public override bool ExecuteNonQuery(string command, out int affectedRows)
            {
                // Runs of whitespace are collapsed to one space and the ends trimmed, so the test
                // can compare a multi-line statement with a one-line string.
                Commands.Add(Regex.Replace(command, @"\s+", " ").Trim());
                affectedRows = 1;
                return true;
            }

            public override void AddParamText(string name, DbType type, object value) { }

            /// <summary>
            /// Every scalar query answers "0".
            /// </summary>
            public override string ExecuteQueryForResult(string query) { return "0"; }

            /// <summary>
            /// StepDb declares IDbManager again, so this public method hiding the base one is what
            /// calls through that interface reach.
            /// </summary>
            public new DataSet ExecuteQuery(string query)
            {
                var ds = new DataSet();
                if (query.Contains("FROM EHROPTS"))
                {
                    ds.Tables.Add(Ehropts);
                }
                else if (query.Contains("SELECT COUNT(1)"))
                {
                    var table = new DataTable();
                    table.Columns.Add("RESULT");
                    // Only a count against USER_TAB_COLS finds a match (the column exists); any
                    // other count gets 0, so no other table exists.
                    table.Rows.Add(query.Contains("USER_TAB_COLS") ? "1" : "0");
                    ds.Tables.Add(table);
                }
                return ds;
            }
        }

        [Fact]
        public void FixedBadEHRACCRecords_LevelWithoutEHRisOSKeepsItsAccess()
        {
            var ehropts = new DataTable();
            ehropts.Columns.Add("SLevel", typeof(int));
            ehropts.Columns.Add("EHRisOS", typeof(short));
            ehropts.Rows.Add(1, DBNull.Value);
            ehropts.Rows.Add(2, (short)1);
            var db = new StepDb { Ehropts = ehropts };
            var step = new Version70000Upgrade { DbManager = db };

            // The step takes no arguments and is private, so it is looked up with NonPublic and
            // Instance and invoked with null.
            typeof(Version70000Upgrade).GetMethod("FixedBadEHRACCRecords", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(step, null);

            Assert.Contains("UPDATE EHRACC SET \"Access\" = 1 WHERE \"SLevel\" = 2 AND \"EHRTab\" = 11", db.Commands);
            Assert.DoesNotContain("UPDATE EHRACC SET \"Access\" = 1 WHERE \"SLevel\" = 1 AND \"EHRTab\" = 11", db.Commands);
            Assert.Contains(db.Commands, c => c.StartsWith("INSERT INTO AX_UPGRADE_RUNONCE"));
        }
    }
}
