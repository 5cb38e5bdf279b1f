// Stands in for SQL Server's ADO.NET provider (System.Data.SqlClient): factory, connection,
// transaction, parameter and data adapter. The work is done by PostgreSQL through Npgsql.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// Only connections, commands, parameters and data adapters are made here; the other factory
    /// methods keep the DbProviderFactory defaults, which give null, whereas SqlClientFactory also
    /// returns a command builder and a connection string builder.
    /// </summary>
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();

        public override DbConnection CreateConnection() { return new SqlStandInConnection(); }
        public override DbCommand CreateCommand() { return new SqlStandInCommand(); }
        public override DbParameter CreateParameter() { return new SqlStandInParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlStandInDataAdapter(); }
    }

    public sealed class SqlStandInConnection : DbConnection
    {
        /// <summary>Identifier spellings of the schema scripts, per database (lower case -> as written).</summary>
        static readonly ConcurrentDictionary<string, Dictionary<string, string>> schemaNames =
            new ConcurrentDictionary<string, Dictionary<string, string>>();

        string connectionString = "";
        internal NpgsqlConnection Inner = new NpgsqlConnection();

        public SqlStandInConnection() { }
        public SqlStandInConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>SQL Server form (Data Source, Initial Catalog, User ID, Password) mapped to Npgsql.</summary>
        public override string ConnectionString
        {
            // The string comes back exactly as set, password included, whereas SqlConnection drops
            // the password from it once opened unless Persist Security Info is true.
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder src = new DbConnectionStringBuilder { ConnectionString = connectionString };
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
                foreach (string key in src.Keys)
                {
                    string v = src[key].ToString();
                    // Keys other than these are dropped without a word, where SqlConnection throws
                    // on a keyword it does not support; the server value is used as a plain host
                    // name, so a SQL Server named instance after a backslash is not resolved.
                    switch (key.ToLowerInvariant())
                    {
                        case "data source": case "server": case "address": case "addr":
                            if (v.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) v = v.Substring(4);
                            int comma = v.IndexOf(',');
                            if (comma > 0) { b.Port = int.Parse(v.Substring(comma + 1)); v = v.Substring(0, comma); }
                            b.Host = v;
                            break;
                        case "initial catalog": case "database": b.Database = v; break;
                        case "user id": case "uid": case "user": b.Username = v; break;
                        case "password": case "pwd": b.Password = v; break;
                    }
                }
                b.SearchPath = "dbo,public";   // dbo objects, as in SQL Server
                Inner.ConnectionString = b.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.Host; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbProviderFactory DbProviderFactory { get { return SqlStandInFactory.Instance; } }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlStandInTransaction(this, Inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }

        protected override DbCommand CreateDbCommand() { return new SqlStandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        internal Dictionary<string, string> SchemaNames
        {
            get
            {
                Dictionary<string, string> d;
                if (schemaNames.TryGetValue(Inner.ConnectionString, out d)) return d;
                d = new Dictionary<string, string>();
                using (NpgsqlCommand c = new NpgsqlCommand("select to_regclass('sqlserver_standin.names') is not null", Inner))
                {
                    if (!(bool)c.ExecuteScalar()) return d;   // no schema loaded: names stay as PostgreSQL gives them
                    c.CommandText = "select lname, name from sqlserver_standin.names";
                    using (NpgsqlDataReader r = c.ExecuteReader())
                        while (r.Read()) d[r.GetString(0)] = r.GetString(1);
                }
                schemaNames[Inner.ConnectionString] = d;
                return d;
            }
        }

        internal static void ForgetSchemaNames() { schemaNames.Clear(); }
    }

    public sealed class SqlStandInTransaction : DbTransaction
    {
        readonly SqlStandInConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal SqlStandInTransaction(SqlStandInConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlStandInParameter : DbParameter
    {
        string name = "";
        /// <summary>
        /// DbType, Direction and Size are stored but ToNpgsql never reads them, so the type comes
        /// from the value alone and output parameters get no value back, unlike SqlParameter.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }

        /// <summary>Strings and nulls go as PostgreSQL "unknown", so the server infers the type as SQL Server converts.</summary>
        internal NpgsqlParameter ToNpgsql()
        {
            NpgsqlParameter p = new NpgsqlParameter();
            p.ParameterName = name.TrimStart('@').ToLowerInvariant();
            object v = Value ?? DBNull.Value;
            if (v is string || v is DBNull) p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Unknown;
            p.Value = v;
            return p;
        }
    }

    public sealed class SqlStandInParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> items = new List<DbParameter>();

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        /// <summary>
        /// A name not in the list gives index -1, so List throws ArgumentOutOfRangeException, where
        /// SqlParameterCollection throws IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return items.IndexOf((DbParameter)value); }

        public override int IndexOf(string parameterName)
        {
            string n = (parameterName ?? "").TrimStart('@');
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), n, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { items.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = value; }
    }

    /// <summary>Fill works through the base class over the stand-in command's reader.</summary>
    public sealed class SqlStandInDataAdapter : DbDataAdapter
    {
    }
}
