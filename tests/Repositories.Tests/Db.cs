using System;
using System.Data;
using DataAccessLib.Class;
using DataAccessLib.Interface;

namespace Repositories.Tests
{
    /// <summary>
    /// The clinic database that tests/pg.sh makes (data source from DAL_TEST_DATA_SOURCE, default
    /// 127.0.0.1:54329/dal_test). Each test adds its own rows, with keys of its own.
    /// </summary>
    internal static class Db
    {
        private static readonly string DataSource = Environment.GetEnvironmentVariable("DAL_TEST_DATA_SOURCE") ?? "127.0.0.1:54329/dal_test";
        private static readonly Random Random = new Random();

        public static IDataAccess Connect() => new DataAccessLibLite("Data Source=" + DataSource + ";User ID=DAL_TEST;Password=dal_test");

        /// <summary>A key no other test run uses: a number, or a code of six characters.</summary>
        public static int NewId() => Random.Next(100000, 2000000000);

        public static string NewCode() => "T" + Random.Next(10000, 99999);

        /// <summary>
        /// Runs one statement with the values bound as :p0, :p1 ...; gives the first column of its
        /// first row as a number (0 when there is none), e.g. the key an INSERT ... RETURNING gives.
        /// </summary>
        public static int Int(string sql, params object[] values)
        {
            var conn = Connect();
            conn.Open();
            try
            {
                for (int i = 0; i < values.Length; i++)
                {
                    object v = values[i];
                    conn.AddParamText("p" + i, v is int ? DbType.Int32 : v is decimal ? DbType.Decimal : v is DateTime ? DbType.Date : DbType.String, v);
                }
                var ds = conn.RunQuery(sql);
                return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && !(ds.Tables[0].Rows[0][0] is DBNull)
                    ? Convert.ToInt32(ds.Tables[0].Rows[0][0]) : 0;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
