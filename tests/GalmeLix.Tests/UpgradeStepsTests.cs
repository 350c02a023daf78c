using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DbUpgradeController;
using DbUpgradeUtils.Interfaces;
using GalmeLix.Products.AxiumSql;
using TestSupport;
using Xunit;
using Version = DbUpgradeUtils.Version;

namespace GalmeLix.Tests
{
    public class UpgradeStepsTests
    {
        /// <summary>
        /// The steps as DbUpgrade finds and runs them: the concrete IVersionUpgrade types with a
        /// namespace in the program's assembly, created with their default constructor, grouped by
        /// product, in VersionNumber order; inside each version, the private parameterless void
        /// methods it declares, in Order.
        /// </summary>
        [Fact]
        public void StepsAreFoundAndOrderedAsTheUpgradeRunsThem()
        {
            Assembly program = typeof(GalmeLix.Products.AxiumSql.AxiumVersionUpgrade).Assembly;

            // In the program the newest step takes its version from the entry assembly, which is
            // the program itself; under the test runner the entry assembly is the runner.
            Version programVersion = new Version(program.GetName().Version.Major, program.GetName().Version.Minor,
                program.GetName().Version.Build, program.GetName().Version.Revision);
            program.GetType("GalmeLix.Products.DorbetixSql.DorbetixVersionNumber")
                .GetField("version20240100").SetValue(null, programVersion);

            var products = program.GetTypes()
                .Where(type => !string.IsNullOrEmpty(type.Namespace) && typeof(IVersionUpgrade).IsAssignableFrom(type) && !type.IsInterface && !type.IsAbstract)
                .Select(type => (IVersionUpgrade)Activator.CreateInstance(type))
                .GroupBy(v => v.ProductName).ToList();

            // One product: the 7.11 step, whose base has another name, joins the others.
            var versions = Assert.Single(products).OrderBy(v => v.VersionNumber).ToList();
            Assert.Equal(28, versions.Count);
            Assert.Equal(new Version(6, 4, 4, 0), versions.First().VersionNumber);
            Assert.Equal(programVersion, versions.Last().VersionNumber);
            for (int i = 1; i < versions.Count; i++)
            {
                Assert.True(versions[i - 1].VersionNumber < versions[i].VersionNumber,
                    versions[i - 1].GetType().Name + " and " + versions[i].GetType().Name + " share a version");
            }

            foreach (IVersionUpgrade version in versions)
            {
                Type type = version.GetType();
                var steps = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(m => m.DeclaringType == type && !m.IsVirtual && m.ReturnType == typeof(void) && !m.GetParameters().Any())
                    .Select(m => new { m.Name, Order = m.GetCustomAttributes(typeof(VersionUpgrade.OrderAttribute), false).SingleOrDefault() as VersionUpgrade.OrderAttribute })
                    .ToList();

                // The dry run sorts every such method by its Order, so each one needs one.
                Assert.All(steps, s => Assert.True(s.Order != null, type.Name + "." + s.Name + " has no Order"));
                Assert.NotEmpty(steps);
                var repeated = steps.GroupBy(s => s.Order.Order).Where(g => g.Count() > 1).Select(g => type.Name + " Order " + g.Key);
                Assert.Empty(repeated);
                Assert.Equal(steps.Count, version.GetDbUpgradeMethodsCount());
            }
        }

        /// <summary>
        /// The upgrade's manager on the test database: statements on rows (and DROP, TRUNCATE) run
        /// on PostgreSQL; Oracle's DDL (CREATE, ALTER, COMMENT) is not run, and its dictionary
        /// finds nothing, but for the steps' TableExists, answered from PostgreSQL's own list.
        /// </summary>
        private class PgStepDb : DalManager, IDbManager
        {
            private readonly List<object[]> _params = new List<object[]>();

            public PgStepDb()
            {
                DataSourceName = TestDb.DataSource;
                UserName = Password = TestDb.Name;
                Assert.True(Connect());
            }

            public override void AddParamText(string name, DbType type, object value)
            {
                _params.Add(new object[] { name, type, value });
            }

            private void Bind()
            {
                _params.ForEach(p => base.AddParamText((string)p[0], (DbType)p[1], p[2]));
                _params.Clear();
            }

            public override bool ExecuteNonQuery(string command, out int affectedRows)
            {
                affectedRows = 0;
                if (Regex.IsMatch(command, @"^\s*(CREATE|ALTER|COMMENT)\b", RegexOptions.IgnoreCase))
                {
                    _params.Clear();
                    return true;
                }
                Bind();
                return base.ExecuteNonQuery(command, out affectedRows);
            }

            public new DataSet ExecuteQuery(string query)
            {
                query = query.Replace("FROM USER_TABLES WHERE TABLE_NAME = UPPER(:name)", "FROM information_schema.tables WHERE table_name = LOWER(:name)");
                if (Regex.IsMatch(query, @"\bUSER_\w+", RegexOptions.IgnoreCase))
                {
                    _params.Clear();
                    return new DataSet();
                }
                Bind();
                return base.ExecuteQuery(query);
            }

            public override string ExecuteQueryForResult(string query)
            {
                var ds = ExecuteQuery(query);
                return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : string.Empty;
            }
        }

        private static void Step(VersionUpgrade version, string name)
        {
            version.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(version, null);
        }

        /// <summary>
        /// The KIT bar code backfill of 6.04, 6.05 and 6.10 (one run-once mark) gives a kit of a
        /// bar-coded type that has no bar code its kit number and leaves every other bar code.
        /// </summary>
        [Theory]
        [InlineData(typeof(v60400), "AlterKitTable")]
        [InlineData(typeof(Version60500Upgrade), "AlterKitTable")]
        [InlineData(typeof(Version61000Upgrade), "AlterKit")]
        public void KitBarCodeBackfill_KeepsTheBarCodesKitsHave(Type type, string step)
        {
            TestDb.Exec("DROP TABLE IF EXISTS kit, kittype, ax_upgrade_runonce");
            TestDb.Exec("CREATE TABLE ax_upgrade_runonce (\"ScriptId\" integer)");
            TestDb.Exec("CREATE TABLE kittype (\"KitType\" integer, \"KitsBarCoded\" integer)");
            TestDb.Exec("CREATE TABLE kit (\"Kit\" varchar(30), \"KitType\" integer, \"RawBarCode\" varchar(1000))");
            TestDb.Exec("INSERT INTO kittype VALUES (1, 1), (2, 0)");
            TestDb.Exec("INSERT INTO kit VALUES ('K1', 1, NULL), ('K2', 1, '(01)04012345678901'), ('K3', 2, 'GS1-3'), ('K4', 2, NULL)");
            var version = (VersionUpgrade)Activator.CreateInstance(type);
            version.DbManager = new PgStepDb();

            Step(version, step);

            var kits = TestDb.Query("SELECT \"Kit\", \"RawBarCode\" FROM kit ORDER BY \"Kit\"").Rows.Cast<DataRow>()
                .Select(r => r[0] + "=" + r[1]);
            Assert.Equal(new[] { "K1=K1", "K2=(01)04012345678901", "K3=GS1-3", "K4=" }, kits);
        }

        /// <summary>
        /// When 6.10's KIT bar code backfill fails (here two KITTYPE rows share a kit type), the
        /// step ends with log-and-continue, so the upgrade goes on; the kits and the run-once
        /// mark stay as they were.
        /// </summary>
        [Fact]
        public void AlterKit_FailedBackfillLetsTheUpgradeGoOn()
        {
            TestDb.Exec("DROP TABLE IF EXISTS kit, kittype, ax_upgrade_runonce");
            TestDb.Exec("CREATE TABLE ax_upgrade_runonce (\"ScriptId\" integer)");
            TestDb.Exec("CREATE TABLE kittype (\"KitType\" integer, \"KitsBarCoded\" integer)");
            TestDb.Exec("CREATE TABLE kit (\"Kit\" varchar(30), \"KitType\" integer, \"RawBarCode\" varchar(1000))");
            TestDb.Exec("INSERT INTO kittype VALUES (1, 1), (1, 0)");
            TestDb.Exec("INSERT INTO kit VALUES ('K1', 1, NULL)");
            var version = new Version61000Upgrade { DbManager = new PgStepDb() };

            var error = Assert.Throws<TargetInvocationException>(() => Step(version, "AlterKit"));

            Assert.IsType<DbUpgradeUtils.Exceptions.DorbetixDBUpgradeLogAndContinueException>(error.InnerException);
            Assert.Equal(System.DBNull.Value, TestDb.Query("SELECT \"RawBarCode\" FROM kit").Rows[0][0]);
            Assert.Equal(0, TestDb.Query("SELECT * FROM ax_upgrade_runonce").Rows.Count);
        }

        /// <summary>
        /// Recording a version that came with its build source writes the build to PRACTICE and
        /// moves the PatchVersion option up to the version.
        /// </summary>
        [Fact]
        public void PostConditions_WithABuildSource_RecordsTheVersionAndPatchVersion()
        {
            TestDb.Exec("DELETE FROM practice");
            TestDb.Exec("INSERT INTO practice (\"Id\", \"Version\", \"BuildNumber\", \"Country\") VALUES (1, 61000, 0, 0)");
            TestDb.Exec("DELETE FROM sysopts WHERE \"Name\" = 'PatchVersion'");
            TestDb.Exec("INSERT INTO sysopts VALUES ('PatchVersion', '61000', 0, 'Patch version')");
            var version = new Version70000Upgrade { DbManager = new PgStepDb(), VersionSrc = "release 7" };

            Assert.True(version.PostConditions(false));

            var practice = TestDb.Query("SELECT \"Version\", \"BuildNumber\", \"VersionSrc\" FROM practice").Rows[0];
            Assert.Equal(new object[] { version.VersionNumber.ToDecimal(), version.VersionNumber.Build, "release 7" }, new[] { practice[0], practice[1], practice[2] });
            Assert.Equal(version.VersionNumber.ToDecimal().ToString(), TestDb.Query("SELECT \"Value\" FROM sysopts WHERE \"Name\" = 'PatchVersion'").Rows[0][0]);
        }

        /// <summary>
        /// 7.00 drops an OSTEMACC of an older layout once, before CreateOSTEMACC builds it. On a
        /// database that had none, a later run of the step (as after a run that stopped later in
        /// 7.00) leaves the table that CreateOSTEMACC built, with the access levels set since.
        /// </summary>
        [Fact]
        public void DropOSTEMACC_RunAgainKeepsTheTableCreateOSTEMACCBuilt()
        {
            TestDb.Exec("DROP TABLE IF EXISTS ostemacc, ax_upgrade_runonce");
            TestDb.Exec("CREATE TABLE ax_upgrade_runonce (\"ScriptId\" integer)");
            var version = new Version70000Upgrade { DbManager = new PgStepDb() };
            Step(version, "DropOSTEMACC");
            // CreateOSTEMACC's table (its DDL is Oracle's), with an access level set since.
            TestDb.Exec("CREATE TABLE ostemacc (\"OSTempl\" integer, \"SLevel\" integer, \"Access\" integer)");
            TestDb.Exec("INSERT INTO ostemacc VALUES (1, 1, 1), (1, 2, 0)");

            Step(version, "DropOSTEMACC");

            Assert.True(version.TableExists("OSTEMACC"));
            var access = TestDb.Query("SELECT \"SLevel\", \"Access\" FROM ostemacc ORDER BY \"SLevel\"").Rows.Cast<DataRow>()
                .Select(r => r[0] + "=" + r[1]);
            Assert.Equal(new[] { "1=1", "2=0" }, access);
        }
    }
}
