// Stand-in for SQL Server Compact 3.5, used by LINQ to SQL for .sdf files: hands on to
// SQLite (Mono.Data.Sqlite), rewriting T-SQL "SELECT TOP (n) ..." to "SELECT ... LIMIT n".
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeProviderFactory : DbProviderFactory
	{
		public static SqlCeProviderFactory Instance = new SqlCeProviderFactory();
		/// <summary>
		/// Only connections are made here, so the other Create methods of the base factory give
		/// null, whereas the SQL Server Compact factory also makes commands and parameters.
		/// </summary>
		public override DbConnection CreateConnection() { return new SqlCeConnection(); }
	}

	public class SqlCeConnection : DbConnection
	{
		internal SqliteConnection c = new SqliteConnection();
		public override string ConnectionString { get { return c.ConnectionString; } set { c.ConnectionString = value; } }
		public override string Database { get { return c.Database; } }
		public override string DataSource { get { return c.DataSource; } }
		public override string ServerVersion { get { return c.ServerVersion; } }
		public override ConnectionState State { get { return c.State; } }
		public override void ChangeDatabase(string name) { c.ChangeDatabase(name); }
		public override void Open() { c.Open(); }
		public override void Close() { c.Close(); }
		protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }
		protected override DbTransaction BeginDbTransaction(IsolationLevel i) { return new SqlCeTransaction { con = this, t = c.BeginTransaction(i) }; }
	}

	public class SqlCeTransaction : DbTransaction
	{
		internal SqlCeConnection con;
		internal SqliteTransaction t;
		protected override DbConnection DbConnection { get { return con; } }
		public override IsolationLevel IsolationLevel { get { return t.IsolationLevel; } }
		public override void Commit() { t.Commit(); }
		public override void Rollback() { t.Rollback(); }
	}

	public class SqlCeCommand : DbCommand
	{
		static Regex top = new Regex(@"SELECT TOP \((\d+)\) ((?>[^()]+|\((?<d>)|\)(?<-d>))*)");
		SqlCeConnection con;
		SqlCeTransaction tx;
		SqliteCommand m = new SqliteCommand();
		public override string CommandText { get { return m.CommandText; } set { m.CommandText = value; while (top.IsMatch(m.CommandText)) m.CommandText = top.Replace(m.CommandText, "SELECT $2 LIMIT $1"); } }
		public override int CommandTimeout { get; set; }
		/// <summary>
		/// This property is kept but never passed to the SQLite command, and it defaults to 0
		/// rather than Text; SQL Server Compact defaults to Text and honours TableDirect.
		/// </summary>
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get { return con; } set { con = (SqlCeConnection)value; m.Connection = con.c; } }
		protected override DbTransaction DbTransaction { get { return tx; } set { tx = (SqlCeTransaction)value; m.Transaction = tx == null ? null : tx.t; } }
		protected override DbParameterCollection DbParameterCollection { get { return m.Parameters; } }
		protected override DbParameter CreateDbParameter() { return m.CreateParameter(); }
		public override void Cancel() { m.Cancel(); }
		/// <summary>
		/// This does nothing in this stub, whereas SQL Server Compact's Prepare builds a prepared
		/// version of the command on the data source.
		/// </summary>
		public override void Prepare() { }
		public override int ExecuteNonQuery() { return m.ExecuteNonQuery(); }
		public override object ExecuteScalar() { return m.ExecuteScalar(); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior b) { return new SqlCeDataReader { r = m.ExecuteReader(b) }; }
	}

	public class SqlCeDataReader : DbDataReader
	{
		internal SqliteDataReader r;
		public override int Depth { get { return r.Depth; } }
		public override int FieldCount { get { return r.FieldCount; } }
		public override bool HasRows { get { return r.HasRows; } }
		public override bool IsClosed { get { return r.IsClosed; } }
		public override int RecordsAffected { get { return r.RecordsAffected; } }
		public override object this[int i] { get { return r[i]; } }
		public override object this[string n] { get { return r[n]; } }
		public override bool Read() { return r.Read(); }
		public override bool NextResult() { return r.NextResult(); }
		public override void Close() { r.Close(); }
		public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
		public override System.Collections.IEnumerator GetEnumerator() { return r.GetEnumerator(); }
		public override string GetName(int i) { return r.GetName(i); }
		public override int GetOrdinal(string n) { return r.GetOrdinal(n); }
		public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
		public override Type GetFieldType(int i) { return r.GetFieldType(i); }
		public override bool IsDBNull(int i) { return r.IsDBNull(i); }
		public override object GetValue(int i) { return r.GetValue(i); }
		public override int GetValues(object[] v) { return r.GetValues(v); }
		public override bool GetBoolean(int i) { return r.GetBoolean(i); }
		public override byte GetByte(int i) { return r.GetByte(i); }
		public override char GetChar(int i) { return r.GetChar(i); }
		public override long GetBytes(int i, long o, byte[] b, int bo, int n) { return r.GetBytes(i, o, b, bo, n); }
		public override long GetChars(int i, long o, char[] b, int bo, int n) { return r.GetChars(i, o, b, bo, n); }
		public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
		public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
		public override double GetDouble(int i) { return r.GetDouble(i); }
		public override float GetFloat(int i) { return r.GetFloat(i); }
		public override Guid GetGuid(int i) { return r.GetGuid(i); }
		public override short GetInt16(int i) { return r.GetInt16(i); }
		public override int GetInt32(int i) { return r.GetInt32(i); }
		public override long GetInt64(int i) { return r.GetInt64(i); }
		public override string GetString(int i) { return r.GetString(i); }
	}
}
