// Stand-in for the Oracle client's command. Text is rewritten by OracleSql; a stored procedure
// "PKG.PROC" runs as the PostgreSQL function pkg.proc: IN and IN OUT parameters are its arguments,
// OUT parameters the columns of its result row; a REF CURSOR OUT is a refcursor fetched before the
// call returns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleCommand : IDisposable
    {
        public OracleCommand() { }

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; } = "";
        public CommandType CommandType { get; set; } = CommandType.Text;
        public OracleConnection Connection { get; set; }
        public OracleTransaction Transaction { get; set; }
        public bool BindByName { get; set; }
        /// <summary>
        /// FetchSize and InitialLONGFetchSize are stored but never read in this stub, whereas the
        /// Oracle client uses them to size row fetches and the LONG data fetched with each row.
        /// </summary>
        public long FetchSize { get; set; }
        public int InitialLONGFetchSize { get; set; }
        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        public int ExecuteNonQuery()
        {
            if (CommandType == CommandType.StoredProcedure)
            {
                RunProcedure();
                return -1;
            }
            var sql = OracleSql.Translate(CommandText, Parameters.Items, BindByName);
            return Run(sql, pg =>
            {
                if (sql.Into.Count == 0 && !sql.Binds.Any(p => p.IsOutput))
                {
                    return pg.ExecuteNonQuery();
                }
                using (var reader = pg.ExecuteReader())
                {
                    var outs = sql.Into.Count > 0 ? sql.Into : Parameters.Items.Where(p => p.IsOutput).ToList();
                    if (reader.Read())
                    {
                        for (int i = 0; i < outs.Count && i < reader.FieldCount; i++)
                        {
                            outs[i].SetOutput(reader.GetValue(i));
                        }
                    }
                    while (reader.NextResult()) { }
                    return reader.RecordsAffected;
                }
            });
        }

        /// <summary>
        /// ExecuteScalar runs CommandText as SQL even when CommandType is StoredProcedure and
        /// leaves OUT parameters unset in this stub, whereas the Oracle client calls the procedure
        /// and fills its OUT parameters.
        /// </summary>
        public object ExecuteScalar()
        {
            var sql = OracleSql.Translate(CommandText, Parameters.Items, BindByName);
            return Run(sql, pg => pg.ExecuteScalar());
        }

        /// <summary>Fills one table per result set of a query, or one per REF CURSOR of a procedure.</summary>
        internal int Fill(DataSet ds)
        {
            int rows = 0;
            if (CommandType == CommandType.StoredProcedure)
            {
                RunProcedure();
                foreach (var p in Parameters.Items.Where(p => p.OracleDbType == OracleDbType.RefCursor && p.Value is OracleRefCursor))
                {
                    rows += OracleDataAdapter.CopyInto(ds, ((OracleRefCursor)p.Value).Rows, true);
                }
                return rows;
            }
            var sql = OracleSql.Translate(CommandText, Parameters.Items, BindByName);
            return Run(sql, pg =>
            {
                using (var reader = pg.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0)
                        {
                            rows += OracleDataAdapter.CopyInto(ds, Load(reader), true);
                        }
                    } while (reader.NextResult());
                }
                return rows;
            });
        }

        private void RunProcedure()
        {
            var all = Parameters.Items;
            var args = new List<string>();
            var sql = new TranslatedSql();
            foreach (var p in all.Where(p => p.IsInput))
            {
                string placeholder = "@p" + sql.Binds.Count;
                sql.Binds.Add(p);
                args.Add(BindByName ? p.ParameterName.TrimStart(':') + " => " + placeholder : placeholder);
            }
            string[] parts = CommandText.Trim().Split('.');
            string function = string.Join(".", parts.Skip(Math.Max(0, parts.Length - 2)));
            sql.Text = "SELECT * FROM " + function + "(" + string.Join(", ", args) + ")";
            var outs = all.Where(p => p.IsOutput).ToList();

            bool ownTransaction = Connection.ActiveTransaction == null && outs.Any(p => p.OracleDbType == OracleDbType.RefCursor);
            NpgsqlTransaction tx = ownTransaction ? Connection.Pg.BeginTransaction() : null;
            try
            {
                Run(sql, pg =>
                {
                    var values = new List<KeyValuePair<string, object>>();
                    using (var reader = pg.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                values.Add(new KeyValuePair<string, object>(reader.GetName(i), reader.GetValue(i)));
                            }
                        }
                    }
                    for (int i = 0; i < outs.Count; i++)
                    {
                        var p = outs[i];
                        int k = values.FindIndex(v => string.Equals(v.Key, p.ParameterName, StringComparison.OrdinalIgnoreCase));
                        object value = k >= 0 ? values[k].Value : i < values.Count ? values[i].Value : DBNull.Value;
                        p.SetOutput(value, p.OracleDbType == OracleDbType.RefCursor ? FetchCursor(value as string, tx) : null);
                    }
                    return 0;
                }, tx);
                tx?.Commit();
            }
            catch
            {
                if (tx != null && !tx.IsCompleted)
                {
                    tx.Rollback();
                }
                throw;
            }
        }

        private OracleRefCursor FetchCursor(string name, NpgsqlTransaction tx)
        {
            if (name == null)
            {
                return null;
            }
            using (var fetch = new NpgsqlCommand("FETCH ALL FROM \"" + name.Replace("\"", "\"\"") + "\"", Connection.Pg, tx ?? Connection.ActiveTransaction?.Pg))
            using (var reader = fetch.ExecuteReader())
            {
                return new OracleRefCursor(Load(reader));
            }
        }

        internal static DataTable Load(NpgsqlDataReader reader)
        {
            var dt = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                string unique = name;
                for (int k = 1; dt.Columns.Contains(unique); k++) unique = name + k;
                Type type;
                try { type = reader.GetFieldType(i); } catch (NotSupportedException) { type = typeof(string); }
                var col = dt.Columns.Add(unique, type ?? typeof(object));
                string pgType = reader.GetDataTypeName(i);
                if (pgType == "bpchar" || pgType.StartsWith("character") && !pgType.StartsWith("character varying"))
                {
                    col.ExtendedProperties["OraDbType"] = OracleDbType.Char;
                }
            }
            var values = new object[reader.FieldCount];
            while (reader.Read())
            {
                reader.GetValues(values);
                dt.Rows.Add(values);
            }
            return dt;
        }

        private T Run<T>(TranslatedSql sql, Func<NpgsqlCommand, T> action, NpgsqlTransaction tx = null)
        {
            if (Connection?.Pg == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("Connection must be open for this operation");
            }
            using (var pg = new NpgsqlCommand(sql.Text, Connection.Pg, tx ?? Transaction?.Pg ?? Connection.ActiveTransaction?.Pg))
            {
                for (int i = 0; i < sql.Binds.Count; i++)
                {
                    var p = sql.Binds[i];
                    pg.Parameters.Add(new NpgsqlParameter("p" + i, p.PgType) { Value = p.PgValue });
                }
                try
                {
                    return action(pg);
                }
                catch (Exception e) when (e is PostgresException || e is NpgsqlException)
                {
                    throw OracleException.From(e);
                }
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub, whereas the Oracle client's command releases the
        /// resources it holds.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class OracleDataAdapter : IDisposable
    {
        private readonly OracleCommand _select;

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            _select = selectCommand;
        }

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            _select = new OracleCommand(selectCommandText, connection);
        }

        public int Fill(DataSet ds) => _select.Fill(ds);

        /// <summary>Rows go into the table "Table", as the Oracle client names it.</summary>
        public int Fill(DataSet ds, OracleRefCursor cursor) => CopyInto(ds, cursor.Rows, false);

        public int Fill(DataTable dt, OracleRefCursor cursor) => Append(dt, cursor.Rows);

        /// <summary>Into a new table "Table", "Table1", ... (newTable) or into "Table" when it exists.</summary>
        internal static int CopyInto(DataSet ds, DataTable rows, bool newTable)
        {
            string name = "Table";
            // With newTable set, a second Fill into the same DataSet makes "Table1" instead of
            // adding to "Table", unlike the Oracle client's adapter, which appends to an existing
            // "Table" and numbers only the further result sets of one call.
            for (int k = 1; newTable && ds.Tables.Contains(name); k++) name = "Table" + k;
            DataTable dt = ds.Tables.Contains(name) ? ds.Tables[name] : ds.Tables.Add(name);
            return Append(dt, rows);
        }

        private static int Append(DataTable dt, DataTable rows)
        {
            foreach (DataColumn c in rows.Columns)
            {
                if (!dt.Columns.Contains(c.ColumnName))
                {
                    var col = dt.Columns.Add(c.ColumnName, c.DataType);
                    foreach (object key in c.ExtendedProperties.Keys) col.ExtendedProperties[key] = c.ExtendedProperties[key];
                }
            }
            foreach (DataRow r in rows.Rows)
            {
                var row = dt.NewRow();
                foreach (DataColumn c in rows.Columns) row[c.ColumnName] = r[c];
                dt.Rows.Add(row);
            }
            return rows.Rows.Count;
        }

        public void Dispose() { }
    }
}
