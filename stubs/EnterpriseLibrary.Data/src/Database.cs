// Stand-in for Enterprise Library's Data block (Microsoft.Practices.EnterpriseLibrary.Data), which no
// registry serves: only the members that the suite calls, handing on to ADO.NET through DbProviderFactories.
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>A database reached through an ADO.NET provider factory and a connection string.</summary>
    public abstract class Database
    {
        private readonly DbProviderFactory factory;

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            ConnectionString = connectionString;
            factory = dbProviderFactory;
        }

        public string ConnectionString { get; }

        public DbProviderFactory DbProviderFactory => factory;

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        public DbCommand GetSqlStringCommand(string query) => CreateCommand(CommandType.Text, query);

        public DbCommand GetStoredProcCommand(string storedProcedureName) => CreateCommand(CommandType.StoredProcedure, storedProcedureName);

        private DbCommand CreateCommand(CommandType commandType, string commandText)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandType = commandType;
            command.CommandText = commandText;
            return command;
        }

        public int ExecuteNonQuery(DbCommand command) => Run(command, c => c.ExecuteNonQuery());

        public int ExecuteNonQuery(CommandType commandType, string commandText) => ExecuteNonQuery(CreateCommand(commandType, commandText));

        public object ExecuteScalar(DbCommand command) => Run(command, c => c.ExecuteScalar());

        public object ExecuteScalar(CommandType commandType, string commandText) => ExecuteScalar(CreateCommand(commandType, commandText));

        public DataSet ExecuteDataSet(DbCommand command)
        {
            return Run(command, c =>
            {
                DataSet dataSet = new DataSet();
                using (DbDataAdapter adapter = factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = c;
                    adapter.Fill(dataSet);
                }
                return dataSet;
            });
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText) => ExecuteDataSet(CreateCommand(commandType, commandText));

        /// <summary>The reader owns its connection when the command has none: closing the reader closes it.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            if (command.Connection != null)
                return command.ExecuteReader();
            DbConnection connection = CreateConnection();
            connection.Open();
            command.Connection = connection;
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public IDataReader ExecuteReader(CommandType commandType, string commandText) => ExecuteReader(CreateCommand(commandType, commandText));

        public DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
            return ExecuteDataSet(command);
        }

        public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
            return ExecuteNonQuery(command);
        }

        /// <summary>The name a parameter has on the command; a provider may add its prefix.</summary>
        protected virtual string BuildParameterName(string name) => name;

        private void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction,
            bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = BuildParameterName(name);
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Direction = direction;
            parameter.IsNullable = nullable;
            ((IDbDataParameter)parameter).Precision = precision;
            ((IDbDataParameter)parameter).Scale = scale;
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = sourceVersion;
            parameter.Value = value ?? System.DBNull.Value;
            command.Parameters.Add(parameter);
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value) =>
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Default, value);

        /// <summary>A parameter that a DataSet update fills from the row's column in the given version.</summary>
        public void AddInParameter(DbCommand command, string name, DbType dbType, string sourceColumn, DataRowVersion sourceVersion) =>
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, true, 0, 0, sourceColumn, sourceVersion, null);

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size) =>
            AddParameter(command, name, dbType, size, ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, System.DBNull.Value);

        public object GetParameterValue(DbCommand command, string name) => command.Parameters[BuildParameterName(name)].Value;

        /// <summary>Writes the table's added, changed and deleted rows back through the three commands, inside the transaction.</summary>
        public int UpdateDataSet(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand,
            DbCommand deleteCommand, DbTransaction transaction)
        {
            foreach (DbCommand command in new[] { insertCommand, updateCommand, deleteCommand })
            {
                if (command == null) continue;
                command.Connection = transaction.Connection;
                command.Transaction = transaction;
            }
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                adapter.InsertCommand = insertCommand;
                adapter.UpdateCommand = updateCommand;
                adapter.DeleteCommand = deleteCommand;
                return adapter.Update(dataSet.Tables[tableName]);
            }
        }

        /// <summary>Runs the command on its own connection (its transaction's), else on a new one opened for the call.</summary>
        private T Run<T>(DbCommand command, System.Func<DbCommand, T> action)
        {
            if (command.Connection != null)
                return action(command);
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                try { return action(command); }
                finally { command.Connection = null; }
            }
        }
    }

    /// <summary>A MySQL database, reached through the MySQL ADO.NET provider where one is registered.</summary>
    public class MySqlDatabase : Database
    {
        public MySqlDatabase(string connectionString)
            : base(connectionString, DbProviderFactories.GetFactory("MySql.Data.MySqlClient"))
        {
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    /// <summary>A SQL Server database through System.Data.SqlClient.</summary>
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, System.Data.SqlClient.SqlClientFactory.Instance)
        {
        }

        /// <summary>SQL Server parameters carry the '@' prefix.</summary>
        protected override string BuildParameterName(string name) => name.StartsWith("@") ? name : "@" + name;
    }
}
