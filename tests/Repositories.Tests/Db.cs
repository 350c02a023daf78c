using System;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using TestSupport;

namespace Repositories.Tests
{
    /// <summary>
    /// The clinic database that tests/pg.sh makes (TestDb), through the data access the repositories
    /// use. Each test adds its own rows, with keys of its own.
    /// </summary>
    internal static class Db
    {
        private static readonly Random Random = new Random();

        public static IDataAccess Connect() => new DataAccessLibLite(TestDb.ConnectionString);

        /// <summary>A key no other test run uses: a number, or a code of six characters.</summary>
        public static int NewId() => Random.Next(100000, 2000000000);

        public static string NewCode() => "T" + Random.Next(10000, 99999);

        /// <summary>
        /// Runs one statement with the values bound as :p0, :p1 ...; gives the first column of its
        /// first row as a number (0 when there is none), e.g. the key an INSERT ... RETURNING gives.
        /// </summary>
        public static int Int(string sql, params object[] values)
        {
            object first = TestDb.Scalar(sql, values);
            return first == null || first is DBNull ? 0 : Convert.ToInt32(first);
        }
    }
}
