/*
 * Holds where and as whom to log on, either set member by member or parsed from a connection
 * string.
 */
using System.Data.Common;

namespace DataAccessLib.Parameter
{
    /// <summary>Where and as whom DataAccessLibLite logs on.</summary>
    public class DbParam
    {
        public DbParam() { }

        /// <summary>Takes Data Source, User ID and Password from an Oracle-style connection string.</summary>
        public DbParam(string connectionString)
        {
            // DbConnectionStringBuilder splits the string into key=value pairs and matches keys
            // without regard to case.
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Tns = Get(builder, "Data Source");
            UserName = Get(builder, "User ID");
            Password = Get(builder, "Password");
            // Only a DBA Privilege value equal to SYSDBA, in any case, sets the flag. A missing
            // key or any other value leaves it false.
            IsSysDbaRole = string.Equals(Get(builder, "DBA Privilege"), "SYSDBA", System.StringComparison.OrdinalIgnoreCase);
        }

        public string Tns { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsSysDbaRole { get; set; }

        private static string Get(DbConnectionStringBuilder builder, string key)
        {
            // Gives the value trimmed, or null when the key is absent or its value is null.
            return builder.TryGetValue(key, out object value) ? value?.ToString().Trim() : null;
        }
    }
}
