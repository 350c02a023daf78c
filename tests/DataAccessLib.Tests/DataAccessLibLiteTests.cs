using System;
using System.Data;
using System.ServiceModel;
using DataAccessLib.Class;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using Library.Parameter;
using Library.Resource;
using Xunit;

namespace DataAccessLib.Tests
{
    /// <summary>
    /// DataAccessLibLite as its callers use it, against the PostgreSQL server that tests/pg.sh starts
    /// (data source from DAL_TEST_DATA_SOURCE, default 127.0.0.1:54329/dal_test).
    /// </summary>
    public class DataAccessLibLiteTests
    {
        private static readonly string DataSource = Environment.GetEnvironmentVariable("DAL_TEST_DATA_SOURCE") ?? "127.0.0.1:54329/dal_test";
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own 12-character
        /// prefix. A LIKE on "&lt;prefix&gt;%" then counts only that test's rows, whatever earlier
        /// runs left in DAL_ITEM.
        /// </summary>
        private readonly string _prefix = "T" + Guid.NewGuid().ToString("N").Substring(0, 12) + "_";

        private static IDataAccess Connect(string password = "dal_test")
        {
            return new DataAccessLibLite(new DbParam { Tns = DataSource, UserName = "DAL_TEST", Password = password });
        }

        private static int Insert(IDataAccess db, string name, string code = "AB")
        {
            db.AddParamText("pName", DbType.String, name);
            db.AddParamText("pCode", DbType.StringFixedLength, code);
            // With "ID" as the second argument the call returns the ID of the inserted row; the
            // tests below read that value back.
            return db.RunNonQuery("INSERT INTO DAL_ITEM (NAME, CODE) VALUES (:pName, :pCode)", "ID");
        }

        private static int Count(string nameLike)
        {
            var db = Connect();
            db.Open();
            db.AddParamText("pName", DbType.String, nameLike);
            var ds = db.RunQuery("SELECT COUNT(*) FROM DAL_ITEM WHERE NAME LIKE :pName");
            db.Close();
            // Convert rather than a cast, because the type of COUNT(*) depends on the provider.
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void OpenPingAndClose()
        {
            var db = Connect();
            // The ping state follows the calls: NotCreated before any Open, Connected after the
            // first Open, Open after a second one, Disconnected after Close.
            Assert.Equal(PingState.NotCreated, db.Ping());
            db.Open();
            Assert.Equal(PingState.Connected, db.Ping());
            db.Open();
            Assert.Equal(PingState.Open, db.Ping());
            db.Close();
            Assert.Equal(PingState.Disconnected, db.Ping());
        }

        [Fact]
        public void BadPasswordRaisesDatabaseLogonError()
        {
            var db = Connect("wrong");
            var fault = Assert.Throws<FaultException<GeneralError>>(() => db.Open());
            Assert.IsType<DatabaseLogonError>(fault.Detail);
            // The logon error code comes back as text in ExternalCode, not as a number.
            Assert.Equal("1017", fault.Detail.ExternalCode);
        }

        [Fact]
        public void QueryBindsValuesAndPages()
        {
            var db = Connect();
            db.Open();
            for (int i = 1; i <= 5; i++)
            {
                Insert(db, _prefix + i);
            }

            // Five rows at two a page: page 2 holds rows 3 and 4, and 5 / 2 rounded up gives the 3
            // pages asserted below.
            var page = new Paging(true, 2, 2);
            db.AddParamText("pName", DbType.String, _prefix + "%");
            DataSet ds = db.RunQuery("SELECT NAME, CODE FROM DAL_ITEM WHERE NAME LIKE :pName ORDER BY ID", page);
            db.Close();

            var rows = ds.Tables[0].Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal(_prefix + "3", rows[0]["NAME"]);
            Assert.Equal(_prefix + "4", rows[1]["NAME"]);
            // CHAR(4) values come back without their padding.
            Assert.Equal("AB", rows[0]["CODE"]);
            Assert.Equal(3, db.GetTotalPageCount(ds, page));
        }

        [Fact]
        public void InsertReturnsIdAndDuplicatesAreSwallowed()
        {
            var db = Connect();
            db.Open();
            int id = Insert(db, _prefix + "a");
            Assert.True(id > 0);

            db.AddParamText("pId", DbType.Int32, id);
            var ds = db.RunQuery("SELECT NAME FROM DAL_ITEM WHERE ID = :pId");
            Assert.Equal(_prefix + "a", ds.Tables[0].Rows[0][0]);

            // A duplicate key gives 0 from the id form and -1 from the plain form, not an exception.
            Assert.Equal(0, Insert(db, _prefix + "a"));
            db.AddParamText("pName", DbType.String, _prefix + "a");
            Assert.Equal(-1, db.RunNonQuery("INSERT INTO DAL_ITEM (NAME) VALUES (:pName)"));
            // A statement that is not an INSERT runs nothing in the id form.
            db.ClearParams();
            db.AddParamText("pName", DbType.String, _prefix + "b");
            Assert.Equal(0, db.RunNonQuery("UPDATE DAL_ITEM SET NAME = :pName", "ID"));
            db.ClearParams();
            db.Close();
            // Only one row matches. The duplicate inserts added nothing, and the UPDATE, which has
            // no WHERE, was not run. Had it run, it would have renamed every row in the table.
            Assert.Equal(1, Count(_prefix + "%"));
        }

        [Fact]
        public void ProcedureFillsOutValuesAndRefCursor()
        {
            var db = Connect();
            db.Open();
            Insert(db, _prefix + "1", "XY");
            Insert(db, _prefix + "2", "Z");
            db.AddParamIn("pNameLike", DbType.String, 50, _prefix + "%");
            db.AddParamOut("pCount", DbType.Int32, 10);
            db.AddParamCur("pItems");
            DataSet ds = db.RunProcedure("DAL_PKG.GET_ITEMS");
            db.Close();

            // Table 0 holds the out values as one row, with a column per out parameter and values
            // as text ("2"). Table 1 holds the cursor's rows.
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal("2", ds.Tables[0].Rows[0]["pCount"]);
            Assert.Equal(2, ds.Tables[1].Rows.Count);
            Assert.Equal(_prefix + "2", ds.Tables[1].Rows[1]["NAME"]);
            Assert.Equal("Z", ds.Tables[1].Rows[1]["CODE"]);
        }

        [Fact]
        public void RollbackUndoesAndNestedCommitCommitsAtTheOutermostLevel()
        {
            var db = Connect();
            db.Open();
            db.BeginTransaction();
            Insert(db, _prefix + "rolled");
            db.RollBackTransaction();
            // Count opens a connection of its own, so it sees only what this session has
            // committed.
            Assert.Equal(0, Count(_prefix + "rolled"));

            db.BeginTransaction();
            db.BeginTransaction();
            Insert(db, _prefix + "kept");
            db.CommitTransaction();
            // The inner commit only closes a level; nothing is written until the outermost one.
            Assert.Equal(0, Count(_prefix + "kept"));
            db.CommitTransaction();
            Assert.Equal(1, Count(_prefix + "kept"));
            db.Close();
        }

        [Fact]
        public void NextSequenceValueAdvances()
        {
            var db = Connect();
            db.Open();
            int first = db.GetNextSequenceValue("dal_item", "id");
            int second = db.GetNextSequenceValue("dal_item", "id");
            db.Close();
            Assert.True(first > 0);
            // This holds only while no other session draws from the same sequence between the two
            // calls.
            Assert.Equal(first + 1, second);
        }

        [Fact]
        public void SqlErrorCarriesStatementAndOracleNumber()
        {
            var db = Connect();
            db.Open();
            db.AddParamText("pId", DbType.Int32, 1);
            var fault = Assert.Throws<FaultException<SqlError>>(() => db.RunQuery("SELECT * FROM NO_SUCH_TABLE WHERE ID = :pId"));
            db.Close();
            Assert.Equal("ORA-00942", fault.Detail.OraCode);
            Assert.StartsWith("ORA-00942", fault.Detail.ErrorText);
            Assert.Contains("NO_SUCH_TABLE", fault.Detail.SQL);
            // Data holds the bound values under their parameter names.
            Assert.Equal(1, fault.Detail.Data["pId"]);
        }

        [Fact]
        public void NamedLockIsExclusiveUntilReleased()
        {
            // The lock belongs to a session, so the two parties need separate connections. The
            // same session can take the lock again; the other is refused until it is released.
            // Releasing an already released handle gives false.
            var a = new DataAccessLibLite(new DbParam { Tns = DataSource, UserName = "DAL_TEST", Password = "dal_test" });
            var b = new DataAccessLibLite(new DbParam { Tns = DataSource, UserName = "DAL_TEST", Password = "dal_test" });
            a.Open();
            b.Open();
            Assert.True(a.GetDBMSLock(_prefix, out string handleA, 1));
            Assert.True(a.GetDBMSLock(_prefix, out _, 1));
            Assert.False(b.GetDBMSLock(_prefix, out string handleB, 1));
            Assert.True(a.ReleaseDBMSLock(handleA));
            Assert.False(a.ReleaseDBMSLock(handleA));
            Assert.True(b.GetDBMSLock(_prefix, out _, 1));
            a.Close();
            b.Close();
        }
    }
}
