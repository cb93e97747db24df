using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Torvoza.Common.Dal;
using Torvoza.Core;

namespace Regent.DB
{
    /// <summary>
    /// SQL Server 数据访问: 自动模式下每次执行打开并关闭连接;
    /// ManualConnection 为 true 时由调用方 Open/Close, 连接(及其临时表, 事务)在多次执行间保持.
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// 参数类型
        /// </summary>
        public enum DataType
        {
            String,
            StringType,
            TextType,
            AnsiString,
            VarChar,
            Varchar,
            Char,
            StrongChar,
            Int,
            Decimal,
            DateTime,
            DateTimeType,
            Guid
        }

        /// <summary>
        /// 一条命令: 文本, 类型与参数
        /// </summary>
        public class CommandStruct
        {
            public string CommandText;
            public CommandType CommandType = CommandType.Text;
            public IDataParameter[] Parameters;
        }

        private readonly string connectionString;

        public DataAccess()
            : this(CommonService.GetConnectionString("InformationSystem"))
        {
        }

        public DataAccess(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 为 true 时连接由调用方打开关闭
        /// </summary>
        public bool ManualConnection { get; set; }

        public IDbConnection Connection { get; set; }

        public IDbConnection NewConnection()
        {
            return new SqlConnection(connectionString);
        }

        public void Open()
        {
            if (Connection == null)
                Connection = NewConnection();
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
        }

        public void Close()
        {
            if (Connection != null && Connection.State != ConnectionState.Closed)
                Connection.Close();
        }

        public IDbDataParameter AddParameter(string name, DataType type)
        {
            return new SqlParameter(name, ToSqlDbType(type));
        }

        public IDbDataParameter AddParameter(string name, DataType type, int size)
        {
            return new SqlParameter(name, ToSqlDbType(type), size);
        }

        public IDbDataParameter AddParameter(string name, DataType type, int size, ParameterDirection direction)
        {
            return new SqlParameter(name, ToSqlDbType(type), size) { Direction = direction };
        }

        private static SqlDbType ToSqlDbType(DataType type)
        {
            switch (type)
            {
                case DataType.AnsiString:
                case DataType.VarChar:
                case DataType.Varchar:
                    return SqlDbType.VarChar;
                case DataType.Char:
                    return SqlDbType.Char;
                case DataType.StrongChar:
                    return SqlDbType.NChar;
                case DataType.Int:
                    return SqlDbType.Int;
                case DataType.Decimal:
                    return SqlDbType.Decimal;
                case DataType.DateTime:
                case DataType.DateTimeType:
                    return SqlDbType.DateTime;
                case DataType.Guid:
                    return SqlDbType.UniqueIdentifier;
                default:
                    return SqlDbType.NVarChar;
            }
        }

        public IDbCommand NewCommand(CommandStruct commandStruct, IDbConnection connection, IDbTransaction transaction)
        {
            IDbCommand command = NewCommand(commandStruct.CommandText, connection, transaction);
            command.CommandType = commandStruct.CommandType;
            if (commandStruct.Parameters != null)
            {
                foreach (IDataParameter parameter in commandStruct.Parameters)
                {
                    if (parameter.Value == null)
                        parameter.Value = DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        public IDbCommand NewCommand(string commandText, IDbConnection connection, IDbTransaction transaction)
        {
            IDbCommand command = connection.CreateCommand();
            command.CommandText = commandText;
            command.Transaction = transaction;
            return command;
        }

        public IDbCommand NewCommand(CommandStruct commandStruct)
        {
            return NewCommand(commandStruct, Connection, null);
        }

        public IDbCommand NewCommand(string commandText)
        {
            return NewCommand(commandText, Connection, null);
        }

        /// <summary>
        /// 在当前连接上执行; 自动模式下为这次执行打开并关闭连接
        /// </summary>
        private T Run<T>(CommandStruct commandStruct, Func<IDbCommand, T> action)
        {
            bool auto = !ManualConnection;
            if (auto)
                Open();
            IDbCommand command = NewCommand(commandStruct, Connection, null);
            try
            {
                return action(command);
            }
            finally
            {
                command.Parameters.Clear();
                if (auto)
                    Close();
            }
        }

        private static CommandStruct Text(string commandText)
        {
            return new CommandStruct { CommandText = commandText, CommandType = CommandType.Text };
        }

        public int ExecuteNonQuery(CommandStruct commandStruct)
        {
            return Run(commandStruct, c => c.ExecuteNonQuery());
        }

        public int ExecuteNonQuery(string commandText)
        {
            return ExecuteNonQuery(Text(commandText));
        }

        public object ExecuteScalar(CommandStruct commandStruct)
        {
            return Run(commandStruct, c => c.ExecuteScalar());
        }

        public object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(Text(commandText));
        }

        public DataSet ExecuteQueryDataSet(CommandStruct commandStruct)
        {
            return Run(commandStruct, c =>
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter((SqlCommand)c).Fill(ds);
                return ds;
            });
        }

        public DataSet ExecuteQueryDataSet(string commandText)
        {
            return ExecuteQueryDataSet(Text(commandText));
        }

        public DataTable ExecuteQueryDataTable(CommandStruct commandStruct)
        {
            DataSet ds = ExecuteQueryDataSet(commandStruct);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public DataTable ExecuteQueryDataTable(string commandText)
        {
            return ExecuteQueryDataTable(Text(commandText));
        }

        /// <summary>
        /// 将 DataTable 导入到当前连接上的临时表(表名为空时新建), 返回表名
        /// </summary>
        public string DataTableToSqlTmpTable(string tableName, DataTable dt)
        {
            SqlDatabase db = new SqlDatabase(connectionString);
            if (string.IsNullOrEmpty(tableName))
                return SqlBulk.DataTableToSqlTmpTable(db, (DbConnection)Connection, dt);
            DatabaseService.DataTableToSqlTmpTable(tableName, db, (DbConnection)Connection, dt);
            return tableName;
        }
    }
}
