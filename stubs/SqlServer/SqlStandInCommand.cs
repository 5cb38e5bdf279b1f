// Stands in for SQL Server's command and data reader: the T-SQL text is rewritten for PostgreSQL,
// run through Npgsql, and result columns come back in the case the query or the schema wrote them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlStandInCommand : DbCommand
    {
        SqlStandInConnection connection;
        SqlStandInTransaction transaction;
        readonly SqlStandInParameterCollection parameters = new SqlStandInParameterCollection();

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// Only text is run: Build always sends the rewritten CommandText as a statement, so
        /// StoredProcedure does not call a procedure by name as SqlCommand does.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlStandInConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlStandInTransaction)value; } }
        /// <summary>
        /// Cancel and Prepare do nothing here, whereas SqlCommand.Cancel asks the server to stop a
        /// running command and Prepare makes a prepared statement on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlStandInParameter(); }

        NpgsqlCommand Build()
        {
            if (connection == null) throw new InvalidOperationException("Connection is not set.");
            NpgsqlCommand c = new NpgsqlCommand(TSqlRewriter.Rewrite(CommandText), connection.Inner, transaction == null ? null : transaction.Inner);
            c.CommandTimeout = CommandTimeout;
            foreach (SqlStandInParameter p in parameters) c.Parameters.Add(p.ToNpgsql());
            return c;
        }

        public override int ExecuteNonQuery()
        {
            using (NpgsqlCommand c = Build())
            {
                int n = c.ExecuteNonQuery();
                // Pooled connections to a dropped database are dead; a database made again under
                // the same name must get new ones.
                if (Regex.IsMatch(c.CommandText, @"^\s*drop\s+database\b", RegexOptions.IgnoreCase))
                    NpgsqlConnection.ClearAllPools();
                return n;
            }
        }

        public override object ExecuteScalar()
        {
            using (NpgsqlCommand c = Build()) return c.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Func<string, string> names = NameMap();
            NpgsqlCommand c = Build();
            return new SqlStandInDataReader(c.ExecuteReader(behavior), c, names);
        }

        /// <summary>
        /// Lower-case name -> spelling: the query's aliases, then its select list, then the schema's
        /// names (for *), then the query's other identifiers; the first spelling of each rank wins.
        /// </summary>
        Func<string, string> NameMap()
        {
            Dictionary<string, string>[] ranks = { new Dictionary<string, string>(), new Dictionary<string, string>(), connection.SchemaNames, new Dictionary<string, string>() };
            foreach (KeyValuePair<string, int> n in TSqlRewriter.Names(CommandText))
            {
                Dictionary<string, string> d = ranks[n.Value == 2 ? 3 : n.Value];
                string fold = TSqlRewriter.Fold(n.Key);
                if (!d.ContainsKey(fold)) d[fold] = n.Key;
            }
            return name =>
            {
                string s;
                foreach (Dictionary<string, string> d in ranks)
                    if (d.TryGetValue(name, out s)) return s;
                return name;
            };
        }
    }

    public sealed class SqlStandInDataReader : DbDataReader
    {
        readonly NpgsqlDataReader r;
        readonly NpgsqlCommand command;
        readonly Func<string, string> names;

        internal SqlStandInDataReader(NpgsqlDataReader reader, NpgsqlCommand command, Func<string, string> names)
        {
            r = reader; this.command = command; this.names = names;
        }

        public override string GetName(int ordinal) { return names(r.GetName(ordinal)); }

        /// <summary>
        /// Only a case-insensitive search is made and the first match wins, whereas SqlDataReader
        /// tries an exact, case-sensitive match first, so of two columns whose names differ only in
        /// case this may return the other one.
        /// </summary>
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < r.FieldCount; i++)
                if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override DataTable GetSchemaTable()
        {
            DataTable t = r.GetSchemaTable();
            if (t != null)
                foreach (DataRow row in t.Rows) row["ColumnName"] = names(row["ColumnName"].ToString());
            return t;
        }

        public override object this[int ordinal] { get { return r[ordinal]; } }
        public override object this[string name] { get { return r[GetOrdinal(name)]; } }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override bool GetBoolean(int ordinal) { return r.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return r.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return r.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return r.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return r.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return r.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return r.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return r.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return r.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return r.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return r.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return r.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return r.GetString(ordinal); }
        public override object GetValue(int ordinal) { return r.GetValue(ordinal); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool Read() { return r.Read(); }

        public override void Close()
        {
            r.Close();
            command.Dispose();
        }
    }
}
