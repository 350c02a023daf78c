/*
 * Tests PortalLibLite against the TRX table, calling it in this order: construct, SetDbEngine,
 * SetId, Init, then ValidateList or ProcessList. xUnit builds a fresh instance for each test. Each
 * instance draws a random base id and owns the rows from _id to _id+9, which Dispose deletes
 * afterwards. A result Type of 0 means the entry passed, and 2 means it was refused with a
 * warning.
 */
using System;
using System.Linq;
using PortalLib;
using Xunit;
using static TestSupport.TestDb;

namespace PortalLib.Tests
{
    /// <summary>
    /// PortalLibLite as part 004's PortalDLL drives it (construct, SetDbEngine, SetId, Init, then
    /// ValidateList / ProcessList with the list length), against the PostgreSQL server that
    /// tests/pg.sh starts (data source from DAL_TEST_DATA_SOURCE, default 127.0.0.1:54329/dal_test).
    /// </summary>
    public class PortalLibLiteTests : IDisposable
    {
        /// <summary>
        /// The approving user. It is passed to the library's constructor and its id string, and
        /// approval later writes it into AppUser.
        /// </summary>
        private const int USER = 77;
        /// <summary>
        /// Even the largest base plus 9 (2000000008) stays below int.MaxValue.
        /// </summary>
        private readonly int _id = new Random().Next(1000000, 2000000000);

        public void Dispose()
        {
            // Deletes only this test's ten-id window.
            Exec("DELETE FROM TRX WHERE \"Id\" BETWEEN " + _id + " AND " + (_id + 9));
        }

        private static object AppUser(int chartTrx)
        {
            return Scalar("SELECT \"AppUser\" FROM TRX WHERE \"ChartTrx\" = " + chartTrx);
        }

        private void AddTrx(int offset, int chartTrx, string appUser = "NULL")
        {
            // appUser is inserted as raw SQL text. The default "NULL" leaves the row awaiting
            // approval, while a number such as "5" marks it as already approved.
            Exec("INSERT INTO TRX (\"Type\", \"Id\", \"Treatment\", \"ChartTrx\", \"Patient\", \"AppUser\") VALUES (0, " + (_id + offset) + ", 0, " + chartTrx + ", 1, " + appUser + ")");
        }

        private static PortalLibLite Connect(string password = "dal_test")
        {
            // Init runs last, after the engine and the id have been set. A refused account
            // therefore fails inside Connect.
            var lib = new PortalLibLite("DAL_TEST", password, DataSource, "TEST", USER, 1);
            lib.SetDbEngine(0);
            lib.SetId("127.0.0.1 - " + USER);
            lib.Init();
            return lib;
        }

        [Fact]
        public void ValidateListPassesEntriesAwaitingApproval()
        {
            AddTrx(0, _id);
            AddTrx(1, _id + 2);
            // The second entry's transaction id differs from its chart link, so PortalDLL sends it.
            var list = new[] { new PortalChart { ChartLnkId = _id }, new PortalChart { ChartLnkId = _id + 1, ChartTrx = _id + 2 } };

            ValidateResults[] results = Connect().ValidateList(list, list.Length);

            Assert.Equal(new[] { _id, _id + 1 }, results.Select(r => r.ChartLnkId));
            Assert.All(results, r => Assert.Equal(0, r.Type));
            Assert.All(results, r => Assert.Equal("", r.Warning));
            // Validation leaves AppUser untouched; only processing approves.
            Assert.Equal(DBNull.Value, AppUser(_id));
        }

        [Fact]
        public void ValidateListRejectsMissingAndApprovedEntries()
        {
            AddTrx(0, _id, "5");
            // No row has ChartTrx _id+9, so the second entry is reported as not found.
            var list = new[] { new PortalChart { ChartLnkId = _id }, new PortalChart { ChartLnkId = _id + 9 } };

            ValidateResults[] results = Connect().ValidateList(list, list.Length);

            Assert.All(results, r => Assert.Equal(2, r.Type));
            Assert.Contains("already approved", results[0].Warning);
            Assert.Contains("not found", results[1].Warning);
        }

        [Fact]
        public void ProcessListApprovesOnceAndSkipsEmptySlots()
        {
            AddTrx(0, _id);
            // PortalDLL.Process leaves the slots of skipped entries empty but passes the full length.
            var list = new[] { new PortalChart { ChartLnkId = _id }, null };
            PortalLibLite lib = Connect();

            ValidateResults[] first = lib.ProcessList(list, list.Length);
            ValidateResults[] second = lib.ProcessList(list, list.Length);

            // The null slot produces no result. The first run approves the entry and sets AppUser
            // to USER.
            Assert.Equal(0, Assert.Single(first).Type);
            Assert.Equal(USER, Convert.ToInt32(AppUser(_id)));
            // The same entry is refused the second time because it is now approved.
            Assert.Equal(2, Assert.Single(second).Type);
        }

        [Fact]
        public void InitThrowsWhenTheAccountIsRefused()
        {
            Assert.ThrowsAny<Exception>(() => Connect("wrong"));
        }
    }
}
