using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace TestSupport
{
    /// <summary>
    /// The clinic database that tests/pg.sh makes: data source from DAL_TEST_DATA_SOURCE (default
    /// 127.0.0.1:54329/dal_test), signed in as the role db/make.sh gives the database's name.
    /// </summary>
    public static class TestDb
    {
        public static readonly string DataSource = Environment.GetEnvironmentVariable("DAL_TEST_DATA_SOURCE") ?? "127.0.0.1:54329/dal_test";
        public static readonly string Name = DataSource.Substring(DataSource.LastIndexOf('/') + 1);
        public static readonly string ConnectionString = "Data Source=" + DataSource + ";User ID=" + Name.ToUpperInvariant() + ";Password=" + Name;

        /// <summary>Runs one statement with the values bound as :p0, :p1 ... (an OracleParameter under its own name); gives its rows.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            return Run(sql, values, command =>
            {
                var ds = new DataSet();
                new OracleDataAdapter(command).Fill(ds);
                return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            });
        }

        /// <summary>Runs one statement bound as Query binds it; gives the rows it changed.</summary>
        public static int Exec(string sql, params object[] values)
        {
            return Run(sql, values, command => command.ExecuteNonQuery());
        }

        /// <summary>Runs one query bound as Query binds it; gives the first column of its first row (null when there is none).</summary>
        public static object Scalar(string sql, params object[] values)
        {
            return Run(sql, values, command => command.ExecuteScalar());
        }

        /// <summary>A value bound under a name, typed by its value (a null as text).</summary>
        public static OracleParameter Param(string name, object value)
        {
            var type = value is int ? OracleDbType.Int32 : value is long ? OracleDbType.Int64 : value is decimal ? OracleDbType.Decimal
                : value is DateTime ? OracleDbType.Date : value is byte[] ? OracleDbType.Blob : OracleDbType.Varchar2;
            return new OracleParameter(name, type) { Value = value ?? DBNull.Value };
        }

        private static T Run<T>(string sql, object[] values, Func<OracleCommand, T> run)
        {
            using (var connection = new OracleConnection(ConnectionString))
            using (var command = new OracleCommand(sql, connection) { BindByName = true })
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.Add(values[i] as OracleParameter ?? Param("p" + i, values[i]));
                }
                return run(command);
            }
        }
    }
}
