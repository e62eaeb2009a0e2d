// Stands in for SQL Server, which can't be had here: a DbConnection that hands the T-SQL that
// LINQ to SQL writes on to PostgreSQL (see stubs/postgres.sh), rewriting the little that differs.
// Parameters, readers and execution are Npgsql's; the command and transaction are its own, since
// LINQ to SQL checks that a transaction's Connection is the connection that it was handed.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
	public class SqlServerConnection : DbConnection
	{
		internal readonly NpgsqlConnection Inner;

		public SqlServerConnection(string postgresConnectionString)
		{
			Inner = new NpgsqlConnection(postgresConnectionString);
		}

		public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
		public override string Database => Inner.Database;
		public override string DataSource => Inner.DataSource;
		public override string ServerVersion => Inner.ServerVersion;
		public override ConnectionState State => Inner.State;
		public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
		public override void Open() => Inner.Open();
		public override void Close() => Inner.Close();
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new SqlServerTransaction(this, Inner.BeginTransaction(isolationLevel));
		protected override DbCommand CreateDbCommand() => new SqlServerCommand(this);

		protected override void Dispose(bool disposing)
		{
			if (disposing) Inner.Dispose();
			base.Dispose(disposing);
		}
	}

	class SqlServerTransaction : DbTransaction
	{
		readonly SqlServerConnection connection;
		internal readonly NpgsqlTransaction Inner;

		public SqlServerTransaction(SqlServerConnection connection, NpgsqlTransaction inner)
		{
			this.connection = connection;
			Inner = inner;
		}

		protected override DbConnection DbConnection => connection;
		public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
		public override void Commit() => Inner.Commit();
		public override void Rollback() => Inner.Rollback();

		protected override void Dispose(bool disposing)
		{
			if (disposing) Inner.Dispose();
			base.Dispose(disposing);
		}
	}

	class SqlServerCommand : DbCommand
	{
		readonly NpgsqlCommand inner;
		SqlServerConnection connection;
		SqlServerTransaction transaction;

		public SqlServerCommand(SqlServerConnection connection)
		{
			this.connection = connection;
			inner = connection.Inner.CreateCommand();
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
		/// <summary>
		/// Stored but never read when the command runs. A SqlCommand with
		/// CommandType.StoredProcedure treats CommandText as a procedure name, whereas here the
		/// text is always rewritten and sent as written.
		/// </summary>
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get => connection; set => connection = (SqlServerConnection)value; }
		protected override DbParameterCollection DbParameterCollection => inner.Parameters;
		protected override DbTransaction DbTransaction { get => transaction; set => transaction = (SqlServerTransaction)value; }
		public override void Cancel() => inner.Cancel();
		/// <summary>
		/// Does nothing. SqlCommand.Prepare instead creates a prepared version of the command on
		/// the server.
		/// </summary>
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() => inner.CreateParameter();
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);
		public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
		public override object ExecuteScalar() => Ready().ExecuteScalar();

		NpgsqlCommand Ready()
		{
			string sql = CommandText;
			Match exec = Regex.Match(sql, @"^EXEC @RETURN_VALUE = (\S+) ?(.*)$", RegexOptions.Singleline);
			if (exec.Success)
			{
				sql = "SELECT * FROM " + exec.Groups[1].Value + "(" + Regex.Replace(exec.Groups[2].Value, @"@\w+ = ", "") + ")";
				inner.Parameters.Remove(inner.Parameters["@RETURN_VALUE"]);
			}
			sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"");
			sql = Regex.Replace(sql, @"^SELECT TOP \(([^)]+)\) (.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline);
			sql = sql.Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", ";SELECT CAST(lastval() AS int)").Replace("UNICODE(", "ASCII(");
			inner.CommandText = sql;
			inner.Connection = connection.Inner;
			inner.Transaction = transaction?.Inner;
			return inner;
		}
	}
}
