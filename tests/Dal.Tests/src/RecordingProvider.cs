using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Dal.Tests
{
    /// <summary>
    /// An ADO.NET provider with no server: it records each command that runs and answers from queued results.
    /// </summary>
    public class RecordingProvider : DbProviderFactory
    {
        public readonly List<SqlCommand> Executed = new List<SqlCommand>();
        public readonly Queue<object> Scalars = new Queue<object>();
        public readonly Queue<DataTable> Tables = new Queue<DataTable>();

        public override DbCommand CreateCommand() => new RecordingCommand(this);
        public override DbConnection CreateConnection() => new RecordingConnection(this);
        public override DbParameter CreateParameter() => new SqlParameter();
        public override DbDataAdapter CreateDataAdapter() => new Adapter();

        private class Adapter : DbDataAdapter { }

        internal void Record(DbCommand command)
        {
            SqlCommand copy = new SqlCommand(command.CommandText) { CommandType = command.CommandType };
            foreach (DbParameter p in command.Parameters)
                copy.Parameters.Add(new SqlParameter(p.ParameterName, p.Value) { DbType = p.DbType, Direction = p.Direction });
            Executed.Add(copy);
        }
    }

    public class RecordingDatabase : Database
    {
        public RecordingDatabase(RecordingProvider provider) : base("recording", provider) { }
        protected override string BuildParameterName(string name) => name.StartsWith("@") ? name : "@" + name;
    }

    public class RecordingConnection : DbConnection
    {
        private readonly RecordingProvider provider;
        public RecordingConnection(RecordingProvider provider) { this.provider = provider; }
        public override string ConnectionString { get; set; }
        public override string Database => "recording";
        public override string DataSource => "recording";
        public override string ServerVersion => "0";
        public override ConnectionState State => ConnectionState.Open;
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }
        public override void Open() { }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new RecordingTransaction(this);
        protected override DbCommand CreateDbCommand() => new RecordingCommand(provider) { Connection = this };
    }

    public class RecordingTransaction : DbTransaction
    {
        private readonly DbConnection connection;
        public RecordingTransaction(DbConnection connection) { this.connection = connection; }
        public override IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
        protected override DbConnection DbConnection => connection;
        public override void Commit() { }
        public override void Rollback() { }
    }

    public class RecordingCommand : DbCommand
    {
        private readonly RecordingProvider provider;
        private readonly SqlCommand parameterHolder = new SqlCommand();
        public RecordingCommand(RecordingProvider provider) { this.provider = provider; }
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameterHolder.Parameters;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlParameter();

        public override int ExecuteNonQuery()
        {
            provider.Record(this);
            return 1;
        }

        public override object ExecuteScalar()
        {
            provider.Record(this);
            return provider.Scalars.Count > 0 ? provider.Scalars.Dequeue() : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            provider.Record(this);
            return (provider.Tables.Count > 0 ? provider.Tables.Dequeue() : new DataTable()).CreateDataReader();
        }
    }
}
