// Stand-in for the suite's SQL Server connection: an ADO.NET wrapper over Npgsql that takes the
// SQL Server dialect (what LINQ to SQL emits and the module's raw SQL) and runs it on PostgreSQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace BD
{
    public static class ConexionBD
    {
        public static string Cadena
        {
            get
            {
                string c = Environment.GetEnvironmentVariable("CONTRATAS_BD");
                return string.IsNullOrEmpty(c) ? "Host=127.0.0.1;Port=5432;Database=contratas;Username=contratas;Password=contratas" : c;
            }
        }

        // A new, closed connection.
        public static DbConnection Crear() => new ConexionPG(Cadena);
    }

    sealed class ConexionPG : DbConnection
    {
        internal readonly NpgsqlConnection pg;
        public ConexionPG(string cadena) { pg = new NpgsqlConnection(cadena); pg.StateChange += (s, e) => OnStateChange(e); }
        public override string ConnectionString { get => pg.ConnectionString; set => pg.ConnectionString = value; }
        public override string Database => pg.Database;
        public override string DataSource => pg.DataSource;
        // Read as SQL Server 2008 so LINQ to SQL picks its 2008 dialect.
        public override string ServerVersion => "10.50.1600";
        public override ConnectionState State => pg.State;
        public override void ChangeDatabase(string databaseName) => pg.ChangeDatabase(databaseName);
        public override void Open() => pg.Open();
        public override void Close() => pg.Close();
        protected override DbTransaction BeginDbTransaction(IsolationLevel il)
            => new TransaccionPG(this, pg.BeginTransaction(il == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : il));
        protected override DbCommand CreateDbCommand() => new ComandoPG { Connection = this };
        protected override void Dispose(bool disposing) { if (disposing) pg.Dispose(); base.Dispose(disposing); }
    }

    sealed class TransaccionPG : DbTransaction
    {
        readonly ConexionPG con; internal readonly NpgsqlTransaction pg;
        public TransaccionPG(ConexionPG c, NpgsqlTransaction t) { con = c; pg = t; }
        protected override DbConnection DbConnection => con;
        public override IsolationLevel IsolationLevel => pg.IsolationLevel;
        public override void Commit() => pg.Commit();
        public override void Rollback() => pg.Rollback();
        protected override void Dispose(bool disposing) { if (disposing) pg.Dispose(); base.Dispose(disposing); }
    }

    sealed class ComandoPG : DbCommand
    {
        readonly NpgsqlCommand pg = new NpgsqlCommand();
        ConexionPG con; DbTransaction tx;
        public override string CommandText { get; set; }
        public override int CommandTimeout { get => pg.CommandTimeout; set => pg.CommandTimeout = value; }
        public override CommandType CommandType { get => pg.CommandType; set => pg.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => pg.UpdatedRowSource; set => pg.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => con; set { con = (ConexionPG)value; pg.Connection = con?.pg; } }
        protected override DbParameterCollection DbParameterCollection => pg.Parameters;
        protected override DbTransaction DbTransaction { get => tx; set { tx = value; pg.Transaction = (value as TransaccionPG)?.pg; } }
        public override void Cancel() => pg.Cancel();
        /// <summary>
        /// Empty body: nothing is prepared on the server, unlike NpgsqlCommand.Prepare, which
        /// creates a server-side prepared statement.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new NpgsqlParameter();

        /// <summary>
        /// SqlCommand runs CommandText exactly as it was set. Here each Execute first copies the
        /// text into the wrapped NpgsqlCommand, rewritten by TSql.APostgres when CommandType is
        /// Text. Other command types pass through unchanged, and the rewrite runs again on every
        /// execution.
        /// </summary>
        void Preparar()
        {
            pg.CommandText = CommandType == CommandType.Text ? TSql.APostgres(CommandText) : CommandText;
            foreach (NpgsqlParameter p in pg.Parameters)
            {
                // bit columns are smallint here: booleans travel as 1/0.
                if (p.Value is bool b) { p.ResetDbType(); p.Value = b ? 1 : 0; }
                else if (p.DbType == DbType.Boolean) p.ResetDbType();
            }
        }

        public override int ExecuteNonQuery() { Preparar(); return pg.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Preparar(); return pg.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Preparar(); var r = pg.ExecuteReader(behavior);
            // PostgreSQL folds unquoted names to lower case; give result columns back the spelling the
            // SQL text uses (first spelling with a capital), else that of the mapped columns.
            var nombres = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(CommandText ?? "", @"[A-Za-z_]\w*"))
                if (!nombres.TryGetValue(m.Value, out string n) || n == n.ToLowerInvariant()) nombres[m.Value] = m.Value;
            return new LectorPG(r, x => nombres.TryGetValue(x, out string n) && n != n.ToLowerInvariant() ? n : columnas.TryGetValue(x, out n) ? n : x);
        }

        static readonly Dictionary<string, string> columnas = typeof(ComandoPG).Assembly.GetTypes()
            .SelectMany(t => t.GetProperties()).Where(p => p.IsDefined(typeof(ColumnAttribute), false))
            .Select(p => p.Name).Distinct(StringComparer.OrdinalIgnoreCase).ToDictionary(x => x, StringComparer.OrdinalIgnoreCase);
        protected override void Dispose(bool disposing) { if (disposing) pg.Dispose(); base.Dispose(disposing); }
    }

    // Typed getters convert, so smallint 0/1 reads as bool and bigint counts read as int.
    sealed class LectorPG : DbDataReader
    {
        readonly NpgsqlDataReader r; readonly Func<string, string> nombre;
        public LectorPG(NpgsqlDataReader r, Func<string, string> nombre) { this.r = r; this.nombre = nombre; }
        /// <summary>
        /// SqlDataReader's typed getters throw InvalidCastException when the stored type differs.
        /// Here any value that Convert.ChangeType accepts is converted, and a BitArray gives only
        /// its first bit, so a bit(1) value of 1 reads as true through GetBoolean.
        /// </summary>
        T Conv<T>(int i) { object v = r.GetValue(i); return v is T t ? t : (T)Convert.ChangeType(v is BitArray ba ? ba[0] : v, typeof(T)); }
        public override bool GetBoolean(int i) => Conv<bool>(i);
        public override byte GetByte(int i) => Conv<byte>(i);
        public override char GetChar(int i) => Conv<char>(i);
        public override short GetInt16(int i) => Conv<short>(i);
        public override int GetInt32(int i) => Conv<int>(i);
        public override long GetInt64(int i) => Conv<long>(i);
        public override float GetFloat(int i) => Conv<float>(i);
        public override double GetDouble(int i) => Conv<double>(i);
        public override decimal GetDecimal(int i) => Conv<decimal>(i);
        public override DateTime GetDateTime(int i) => Conv<DateTime>(i);
        public override string GetString(int i) => Conv<string>(i);
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) => r.GetBytes(i, o, b, bo, n);
        public override long GetChars(int i, long o, char[] b, int bo, int n) => r.GetChars(i, o, b, bo, n);
        public override object GetValue(int i) => r.GetValue(i);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        // bit(1) (raw SQL's cast(... as bit)) comes back as bool.
        public override Type GetFieldType(int i) => r.GetFieldType(i) == typeof(BitArray) ? typeof(bool) : r.GetFieldType(i);
        public override string GetName(int i) => nombre(r.GetName(i));
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        /// <summary>
        /// The provider's schema table is passed on with two changes: ColumnName goes through the
        /// same renaming as GetName, and a BitArray DataType reads as bool. Every column is made
        /// writable first so that those rows can be overwritten.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable t = r.GetSchemaTable();
            if (t != null) foreach (DataColumn c in t.Columns) c.ReadOnly = false;
            if (t != null) foreach (DataRow f in t.Rows)
                {
                    f["ColumnName"] = nombre((string)f["ColumnName"]);
                    if (f["DataType"] as Type == typeof(BitArray)) f["DataType"] = typeof(bool);
                }
            return t;
        }
        public override int FieldCount => r.FieldCount;
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override int Depth => r.Depth;
        public override bool Read() => r.Read();
        public override bool NextResult() => r.NextResult();
        public override void Close() => r.Close();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this, true);
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
    }
}
