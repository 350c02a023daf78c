// Stand-ins for the Oracle client's value types that callers read OUT parameters through.
using System;
using System.Data;

namespace Oracle.ManagedDataAccess.Types
{
    /// <summary>A REF CURSOR OUT value. Its rows are fetched while the procedure's transaction is open,
    /// so it stays readable after the call for as long as the caller holds it.</summary>
    public sealed class OracleRefCursor : IDisposable
    {
        internal OracleRefCursor(DataTable rows)
        {
            Rows = rows;
        }

        internal DataTable Rows { get; }

        public IDataReader GetDataReader() => Rows.CreateDataReader();

        public void Dispose() { }
    }

    public struct OracleString
    {
        public static readonly OracleString Null = new OracleString(null);
        private readonly string _value;

        public OracleString(string value)
        {
            _value = value;
        }

        public bool IsNull => _value == null;

        public string Value => _value ?? throw new InvalidCastException("The value is null.");

        /// <summary>The Oracle client writes a NULL string as "null".</summary>
        public override string ToString() => _value ?? "null";
    }

    public sealed class OracleClob : IDisposable
    {
        internal OracleClob(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public bool IsNull => Value == null;

        public void Dispose() { }
    }
}
