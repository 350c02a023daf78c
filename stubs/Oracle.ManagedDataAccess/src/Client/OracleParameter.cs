// Stand-in for the Oracle client's parameters; each Oracle type maps to the PostgreSQL type it is sent as.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using NpgsqlTypes;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType
    {
        Blob, Byte, Char, Clob, Date, Decimal, Double, Int16, Int32, Int64, Raw, RefCursor, Single, TimeStamp, Varchar2
    }

    public enum OracleCollectionType
    {
        None, PLSQLAssociativeArray
    }

    public sealed class OracleParameter : DbParameter, IDisposable
    {
        public OracleParameter() { }

        public OracleParameter(string name, OracleDbType type)
        {
            ParameterName = name;
            OracleDbType = type;
        }

        public OracleParameter(string name, OracleDbType type, int size) : this(name, type)
        {
            Size = size;
        }

        public OracleParameter(string name, OracleDbType type, ParameterDirection direction) : this(name, type)
        {
            Direction = direction;
        }

        public OracleParameter(string name, OracleDbType type, object value, ParameterDirection direction) : this(name, type, direction)
        {
            Value = value;
        }

        public OracleParameter(string name, OracleDbType type, int size, object value, ParameterDirection direction) : this(name, type, value, direction)
        {
            Size = size;
        }

        public override string ParameterName { get; set; }
        /// <summary>
        /// Left unset, this is Blob, the enum's first member, and assigning Value never changes it,
        /// whereas the Oracle client starts at Varchar2 and infers the type from an assigned value.
        /// </summary>
        public OracleDbType OracleDbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        /// <summary>
        /// Size is stored but never used when binding or reading OUT values in this stub, whereas
        /// the Oracle client uses it to limit the data bound and returned.
        /// </summary>
        public override int Size { get; set; }
        public override object Value { get; set; }
        public override bool IsNullable { get; set; } = true;
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }

        /// <summary>The ADO.NET type of the Oracle type (the reverse of what DataAccessLibLite maps).</summary>
        public override DbType DbType
        {
            get
            {
                switch (OracleDbType)
                {
                    case OracleDbType.Blob: case OracleDbType.Raw: return DbType.Binary;
                    case OracleDbType.Byte: return DbType.Byte;
                    case OracleDbType.Char: return DbType.StringFixedLength;
                    case OracleDbType.Date: return DbType.Date;
                    case OracleDbType.TimeStamp: return DbType.DateTime;
                    case OracleDbType.Decimal: return DbType.Decimal;
                    case OracleDbType.Double: return DbType.Double;
                    case OracleDbType.Int16: return DbType.Int16;
                    case OracleDbType.Int32: return DbType.Int32;
                    case OracleDbType.Int64: return DbType.Int64;
                    case OracleDbType.Single: return DbType.Single;
                    case OracleDbType.RefCursor: return DbType.Object;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Binary: OracleDbType = OracleDbType.Raw; break;
                    case DbType.Byte: OracleDbType = OracleDbType.Byte; break;
                    case DbType.StringFixedLength: case DbType.AnsiStringFixedLength: OracleDbType = OracleDbType.Char; break;
                    case DbType.Date: OracleDbType = OracleDbType.Date; break;
                    case DbType.DateTime: case DbType.Time: OracleDbType = OracleDbType.TimeStamp; break;
                    case DbType.Decimal: OracleDbType = OracleDbType.Decimal; break;
                    case DbType.Double: OracleDbType = OracleDbType.Double; break;
                    case DbType.Int16: OracleDbType = OracleDbType.Int16; break;
                    case DbType.Int32: OracleDbType = OracleDbType.Int32; break;
                    case DbType.Int64: OracleDbType = OracleDbType.Int64; break;
                    case DbType.Single: OracleDbType = OracleDbType.Single; break;
                    default: OracleDbType = OracleDbType.Varchar2; break;
                }
            }
        }

        public override void ResetDbType()
        {
            OracleDbType = OracleDbType.Varchar2;
        }
        public OracleCollectionType CollectionType { get; set; }
        /// <summary>
        /// ArrayBindSize is never read in this stub: binding an associative array only turns PgType
        /// into an array of the element type, whereas the Oracle client uses these sizes for the
        /// array's elements.
        /// </summary>
        public int[] ArrayBindSize { get; set; }

        internal bool IsOutput => Direction == ParameterDirection.Output || Direction == ParameterDirection.InputOutput || Direction == ParameterDirection.ReturnValue;
        internal bool IsInput => Direction == ParameterDirection.Input || Direction == ParameterDirection.InputOutput;

        internal NpgsqlDbType PgType
        {
            get
            {
                NpgsqlDbType t;
                switch (OracleDbType)
                {
                    case OracleDbType.Blob: case OracleDbType.Raw: t = NpgsqlDbType.Bytea; break;
                    case OracleDbType.Byte: case OracleDbType.Int16: t = NpgsqlDbType.Smallint; break;
                    case OracleDbType.Char: t = NpgsqlDbType.Char; break;
                    case OracleDbType.Date: case OracleDbType.TimeStamp: t = NpgsqlDbType.Timestamp; break;
                    case OracleDbType.Decimal: t = NpgsqlDbType.Numeric; break;
                    case OracleDbType.Double: t = NpgsqlDbType.Double; break;
                    case OracleDbType.Int32: t = NpgsqlDbType.Integer; break;
                    case OracleDbType.Int64: t = NpgsqlDbType.Bigint; break;
                    case OracleDbType.RefCursor: t = NpgsqlDbType.Refcursor; break;
                    case OracleDbType.Single: t = NpgsqlDbType.Real; break;
                    default: t = NpgsqlDbType.Text; break;
                }
                return CollectionType == OracleCollectionType.PLSQLAssociativeArray ? NpgsqlDbType.Array | t : t;
            }
        }

        /// <summary>The value as PostgreSQL takes it: Oracle converts numbers, enums and text on binding,
        /// and treats an empty VARCHAR2 as NULL.</summary>
        internal object PgValue
        {
            get
            {
                object v = Value;
                if (!IsInput || v == null || v is DBNull)
                {
                    return DBNull.Value;
                }
                if (v is OracleString s) v = s.IsNull ? null : s.Value;
                if (v is OracleClob c) v = c.Value;
                if (v == null) return DBNull.Value;
                var ci = CultureInfo.InvariantCulture;
                switch (OracleDbType)
                {
                    case OracleDbType.Varchar2:
                    case OracleDbType.Clob:
                        string text = v is IFormattable f ? f.ToString(null, ci) : v.ToString();
                        return text.Length == 0 ? (object)DBNull.Value : text;
                    case OracleDbType.Char:
                        return v is IFormattable fc ? fc.ToString(null, ci) : v.ToString();
                    case OracleDbType.Byte:
                    case OracleDbType.Int16: return Convert.ToInt16(Number(v), ci);
                    case OracleDbType.Int32: return Convert.ToInt32(Number(v), ci);
                    case OracleDbType.Int64: return Convert.ToInt64(Number(v), ci);
                    case OracleDbType.Decimal: return Convert.ToDecimal(Number(v), ci);
                    case OracleDbType.Double: return Convert.ToDouble(Number(v), ci);
                    case OracleDbType.Single: return Convert.ToSingle(Number(v), ci);
                    case OracleDbType.Date:
                    case OracleDbType.TimeStamp: return Convert.ToDateTime(v, ci);
                    default: return v;
                }
            }
        }

        private static object Number(object v)
        {
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is bool b) return b ? 1 : 0;
            if (v is string s && s.Trim().Length == 0) return 0;
            return v;
        }

        /// <summary>Sets an OUT value the way the Oracle client hands it back.</summary>
        internal void SetOutput(object pgValue, OracleRefCursor cursor = null)
        {
            bool isNull = pgValue == null || pgValue is DBNull;
            switch (OracleDbType)
            {
                case OracleDbType.RefCursor:
                    Value = cursor;
                    break;
                case OracleDbType.Varchar2:
                case OracleDbType.Char:
                    if (CollectionType == OracleCollectionType.PLSQLAssociativeArray)
                    {
                        Value = isNull ? new OracleString[0] : ((IEnumerable)pgValue).Cast<object>().Select(o => o == null || o is DBNull ? OracleString.Null : new OracleString(o.ToString())).ToArray();
                    }
                    else
                    {
                        Value = isNull ? OracleString.Null : new OracleString(Convert.ToString(pgValue, CultureInfo.InvariantCulture));
                    }
                    break;
                case OracleDbType.Clob:
                    Value = new OracleClob(isNull ? null : pgValue.ToString());
                    break;
                default:
                    // Numbers and dates come back as plain .NET values or DBNull in this stub,
                    // whereas the Oracle client returns OUT values as its own types, such as
                    // OracleDecimal and OracleDate.
                    Value = isNull ? DBNull.Value : pgValue;
                    break;
            }
        }

        public void Dispose() { }
    }

    public sealed class OracleParameterCollection : IEnumerable
    {
        private readonly List<OracleParameter> _items = new List<OracleParameter>();

        public int Count => _items.Count;

        public OracleParameter this[int index] => _items[index];

        public OracleParameter this[string name] => _items.FirstOrDefault(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new IndexOutOfRangeException("No parameter named " + name);

        public OracleParameter Add(OracleParameter parameter)
        {
            _items.Add(parameter);
            return parameter;
        }

        public OracleParameter Add(string name, OracleDbType type) => Add(new OracleParameter(name, type));

        public OracleParameter Add(string name, OracleDbType type, int size) => Add(new OracleParameter(name, type, size));

        public OracleParameter Add(string name, OracleDbType type, ParameterDirection direction) => Add(new OracleParameter(name, type, direction));

        public OracleParameter Add(string name, OracleDbType type, object value, ParameterDirection direction) => Add(new OracleParameter(name, type, value, direction));

        public void Clear() => _items.Clear();

        internal List<OracleParameter> Items => _items;

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
