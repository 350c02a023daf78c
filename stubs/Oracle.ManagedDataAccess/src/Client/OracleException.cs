// Stand-in for the Oracle client's exception: PostgreSQL errors get the ORA- number of the same kind.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Net.Sockets;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleException : DbException
    {
        private static readonly Dictionary<string, int> SqlStateToOra = new Dictionary<string, int>
        {
            {"23505", 1},      // unique constraint violated
            {"42P01", 942},    // table or view does not exist
            {"42703", 904},    // invalid identifier
            {"42P07", 955},    // name is already used by an existing object
            {"23502", 1400},   // cannot insert NULL
            {"23503", 2291},   // integrity constraint violated - parent key not found
            {"22001", 12899},  // value too large for column
            {"22012", 1476},   // divisor is equal to zero
            {"40P01", 60},     // deadlock detected
            {"55P03", 54},     // resource busy
            {"42883", 6550},   // PL/SQL: identifier must be declared
            {"42601", 900},    // invalid SQL statement
            {"28P01", 1017},   // invalid username/password; logon denied
            {"28000", 1017},
            {"3D000", 12514},  // listener does not know of the service
            {"P0001", 20000},  // raised by the procedure
            {"22P02", 1722},   // invalid number
            {"22007", 1861},   // literal does not match format string
            {"22008", 1843},
        };

        public OracleException(int number, string message, Exception inner = null)
            : base($"ORA-{number:D5}: {message}", inner)
        {
            Number = number;
            Errors = new OracleErrorCollection(new OracleError(number, Message));
        }

        public int Number { get; }

        public OracleErrorCollection Errors { get; }

        internal static OracleException From(Exception e)
        {
            if (e is OracleException ora)
            {
                return ora;
            }
            if (e is PostgresException pg)
            {
                return new OracleException(SqlStateToOra.TryGetValue(pg.SqlState, out int n) ? n : 604, pg.MessageText, e);
            }
            if (e is SocketException || e.InnerException is SocketException)
            {
                return new OracleException(12541, "TNS:no listener", e);
            }
            if (e is NpgsqlException || e is System.IO.IOException || e is TimeoutException)
            {
                return new OracleException(3113, "end-of-file on communication channel: " + e.Message, e);
            }
            return new OracleException(604, e.Message, e);
        }
    }

    public sealed class OracleError
    {
        internal OracleError(int number, string message)
        {
            Number = number;
            Message = message;
        }

        public int Number { get; }
        public string Message { get; }

        public override string ToString() => Message;
    }

    public sealed class OracleErrorCollection : IEnumerable<OracleError>
    {
        private readonly List<OracleError> _errors;

        internal OracleErrorCollection(params OracleError[] errors)
        {
            _errors = new List<OracleError>(errors);
        }

        public int Count => _errors.Count;
        public OracleError this[int index] => _errors[index];
        public IEnumerator<OracleError> GetEnumerator() => _errors.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
