// Stand-in for the Oracle client's connection: opens a PostgreSQL connection through Npgsql.
// The Oracle connection string's "Data Source" is either host[:port][/database] or the name of an
// appSettings entry "DataSource:<name>" whose value has that form (the settings point at 127.0.0.1).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : IDisposable
    {
        internal const string DataSourcePrefix = "DataSource:";
        internal NpgsqlConnection Pg { get; private set; }
        internal OracleTransaction ActiveTransaction { get; set; }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// ConnectionString is set only by the constructor in this stub, whereas the Oracle
        /// client's property can also be assigned while the connection is closed.
        /// </summary>
        public string ConnectionString { get; }

        public ConnectionState State => Pg == null ? ConnectionState.Closed : Pg.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed;

        /// <summary>Version in the Oracle five-part form "major.minor.0.0.0" that callers cut at the last dot.</summary>
        public string ServerVersion
        {
            get
            {
                var v = Pg.PostgreSqlVersion;
                // The numbers are the PostgreSQL server's, not those of an Oracle release.
                return $"{v.Major}.{Math.Max(v.Minor, 0)}.0.0.0";
            }
        }

        public void Open()
        {
            try
            {
                Pg = new NpgsqlConnection(ToNpgsql(ConnectionString));
                Pg.Open();
            }
            catch (Exception e) when (!(e is OracleException))
            {
                Pg = null;
                throw OracleException.From(e);
            }
        }

        public Task OpenAsync()
        {
            return Task.Run(() => Open());
        }

        public OracleTransaction BeginTransaction(IsolationLevel level)
        {
            // There is no open check here: with the connection closed, Pg is null and this throws
            // NullReferenceException, where the Oracle client throws InvalidOperationException.
            ActiveTransaction = new OracleTransaction(this, Pg.BeginTransaction(level));
            return ActiveTransaction;
        }

        public OracleTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.ReadCommitted);
        }

        public OracleCommand CreateCommand()
        {
            return new OracleCommand { Connection = this };
        }

        public void Close()
        {
            ActiveTransaction = null;
            Pg?.Close();
            Pg?.Dispose();
            Pg = null;
        }

        public void Dispose()
        {
            Close();
        }

        public override string ToString()
        {
            var b = new OracleConnectionStringBuilder(ConnectionString);
            return $"OracleConnection({b.DataSource}, {b.UserID})";
        }

        /// <summary>Turns an Oracle connection string into an Npgsql one.</summary>
        internal static string ToNpgsql(string oracleConnectionString)
        {
            var ora = new OracleConnectionStringBuilder(oracleConnectionString);
            string source = ResolveDataSource(ora.DataSource);
            string host = source, database = null;
            int port = 5432;
            int slash = source.IndexOf('/');
            if (slash >= 0)
            {
                // The part after the slash names a PostgreSQL database, and the user name stands
                // in for it when it is missing, whereas in Oracle's easy-connect form that part
                // names a service.
                database = source.Substring(slash + 1);
                host = source.Substring(0, slash);
            }
            int colon = host.LastIndexOf(':');
            if (colon >= 0)
            {
                port = int.Parse(host.Substring(colon + 1));
                host = host.Substring(0, colon);
            }
            // Oracle user names are case-insensitive; PostgreSQL folds unquoted role names to lower case.
            string user = (ora.UserID ?? "").ToLowerInvariant();
            var pg = new NpgsqlConnectionStringBuilder
            {
                Host = host,
                Port = port,
                Database = string.IsNullOrEmpty(database) ? user : database,
                Username = user,
                Password = ora.Password,
                // Oracle-style functions (orafce) come before the built-in ones of the same name.
                SearchPath = "\"$user\",public,oracle,pg_catalog"
            };
            return pg.ConnectionString;
        }

        /// <summary>A name without host syntax is looked up in appSettings "DataSource:&lt;name&gt;".</summary>
        private static string ResolveDataSource(string dataSource)
        {
            string name = (dataSource ?? "").Trim();
            if (name.Length == 0)
            {
                throw new OracleException(12162, "TNS:net service name is incorrectly specified");
            }
            if (name.IndexOfAny(new[] { ':', '/', '.' }) >= 0)
            {
                return name;
            }
            string value = ConfigurationManager.AppSettings[DataSourcePrefix + name];
            if (string.IsNullOrEmpty(value))
            {
                throw new OracleException(12154, "TNS:could not resolve the connect identifier specified");
            }
            return value.Trim();
        }
    }

    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource => Get("Data Source");
        public string UserID => Get("User ID");
        public string Password => Get("Password");

        private string Get(string key)
        {
            return TryGetValue(key, out object value) ? value?.ToString().Trim() : null;
        }
    }

    /// <summary>The data sources are the appSettings entries "DataSource:&lt;name&gt;".</summary>
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override bool CanCreateDataSourceEnumerator => true;

        public override DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return new OracleDataSourceEnumerator();
        }
    }

    public sealed class OracleDataSourceEnumerator : DbDataSourceEnumerator
    {
        public override DataTable GetDataSources()
        {
            var dt = new DataTable();
            // Only the InstanceName column exists in this stub, whereas the Oracle client's table
            // also has ServerName, ServiceName, Protocol, Host and Port columns.
            dt.Columns.Add("InstanceName");
            foreach (string key in ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith(OracleConnection.DataSourcePrefix, StringComparison.OrdinalIgnoreCase)))
            {
                dt.Rows.Add(key.Substring(OracleConnection.DataSourcePrefix.Length));
            }
            return dt;
        }
    }

    public sealed class OracleTransaction : IDisposable
    {
        private readonly OracleConnection _connection;
        internal NpgsqlTransaction Pg { get; private set; }

        internal OracleTransaction(OracleConnection connection, NpgsqlTransaction pg)
        {
            _connection = connection;
            Pg = pg;
        }

        public void Commit()
        {
            Run(() => Pg.Commit());
        }

        public void Rollback()
        {
            Run(() => Pg.Rollback());
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (PostgresException e)
            {
                throw OracleException.From(e);
            }
            finally
            {
                if (_connection.ActiveTransaction == this)
                {
                    _connection.ActiveTransaction = null;
                }
            }
        }

        public void Dispose()
        {
            if (_connection.ActiveTransaction == this)
            {
                _connection.ActiveTransaction = null;
            }
            Pg?.Dispose();
            Pg = null;
        }
    }
}
