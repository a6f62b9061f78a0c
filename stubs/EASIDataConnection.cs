// Stand-in for SQL Server, which no package serves here: a connection to PostgreSQL (Npgsql) for
// EASIDataDataContext's IDbConnection constructor. Its commands hand their parameters on unchanged and
// rewrite only LINQ to SQL's T-SQL text: the brackets go, and "EXEC @RETURN_VALUE = [dbo].[F] @a = @p0"
// becomes "SELECT * FROM dbo.F(a => @p0)". Only the members that LINQ to SQL calls do work.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Telmevan.EasiRealTime.Stubs
{
	public class EASIDataConnection : DbConnection
	{
		private readonly NpgsqlConnection connection;

		public EASIDataConnection(string connectionString)
		{
			this.connection = new NpgsqlConnection(connectionString);
		}

		/// <summary>
		/// Setting this throws here, unlike SqlConnection, which takes a new string while closed;
		/// Database and DataSource also throw instead of returning names.
		/// </summary>
		public override string ConnectionString { get => this.connection.ConnectionString; set => throw new NotSupportedException(); }
		public override string Database => throw new NotSupportedException();
		public override string DataSource => throw new NotSupportedException();
		public override string ServerVersion => this.connection.ServerVersion;
		public override ConnectionState State => this.connection.State;
		public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
		public override void Open() => this.connection.Open();
		public override void Close() => this.connection.Close();
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
		protected override DbCommand CreateDbCommand() => new Command(this.connection.CreateCommand());

		private class Command : DbCommand
		{
			private static readonly Regex Brackets = new Regex(@"\[(\w+)\]");

			private static readonly Regex Exec = new Regex(@"^EXEC @RETURN_VALUE = (\S+) (.*)$", RegexOptions.Singleline);

			private static readonly Regex Argument = new Regex(@"@(\w+) = ");

			private readonly NpgsqlCommand command;

			public Command(NpgsqlCommand command)
			{
				this.command = command;
			}

			public override string CommandText
			{
				get => this.command.CommandText;
				set => this.command.CommandText = Exec.Replace(Brackets.Replace(value, "$1"), m => "SELECT * FROM " + m.Groups[1].Value + "(" + Argument.Replace(m.Groups[2].Value, "$1 => ") + ")");
			}

			public override int CommandTimeout { get => this.command.CommandTimeout; set => this.command.CommandTimeout = value; }
			public override CommandType CommandType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
			public override bool DesignTimeVisible { get; set; }
			public override UpdateRowSource UpdatedRowSource { get; set; }
			/// <summary>
			/// Connection and Transaction are only stored and never reach the Npgsql command, which
			/// keeps the connection that created it and no transaction, unlike SqlCommand.
			/// </summary>
			protected override DbConnection DbConnection { get; set; }
			protected override DbParameterCollection DbParameterCollection => this.command.Parameters;
			protected override DbTransaction DbTransaction { get; set; }
			public override void Cancel() => throw new NotSupportedException();
			public override void Prepare() => throw new NotSupportedException();
			protected override DbParameter CreateDbParameter() => this.command.CreateParameter();
			protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => this.command.ExecuteReader(behavior);
			public override int ExecuteNonQuery() => this.command.ExecuteNonQuery();
			public override object ExecuteScalar() => throw new NotSupportedException();
		}
	}
}
