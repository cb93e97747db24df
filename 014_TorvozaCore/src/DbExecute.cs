/*
 * Runs SQL Server commands through an Enterprise Library SqlDatabase, with an optional transaction
 * on one connection that lives as long as the instance. While IsTransaction is true, the command
 * factories build commands on that shared connection with the current transaction attached, and
 * the Execute methods run those commands directly. Otherwise the SqlDatabase object builds and
 * runs commands on connections it manages itself. The string overloads choose a stored-procedure
 * or text command from cmdText, copy any Parameter objects onto it, and pass it to the matching
 * DbCommand overload. A command joins a transaction only if it is created after BeginTransaction;
 * callers end with CommitTransaction or RollTransaction and call Dispose to close the connection.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;

namespace Torvoza.Core
{
    /// <summary>
    /// 数据库访问辅助工具
    /// </summary>
    public class DbExecute:IDatabaseExecute, IDisposable
    {
        /// <summary>
        /// 获取新创建的<see cref="Database"/>类的新实例
        /// </summary>
        public Microsoft.Practices.EnterpriseLibrary.Data.Database DB { get { return this._database; } }

        /// <summary>
        /// Database object that builds and runs every command outside a transaction, opening its
        /// own connections for those calls, separate from _conn.
        /// </summary>
        private Microsoft.Practices.EnterpriseLibrary.Data.Database _database;

        /// <summary>
        /// Single connection created in the constructor and shared by all transactional work; it
        /// stays closed until BeginTransaction opens it, and only RollTransaction and Dispose close
        /// it.
        /// </summary>
        private DbConnection _conn;

        /// <summary>
        /// Transaction that transactional commands are bound to; BeginTransaction replaces it and
        /// only Dispose sets it back to null, so after a commit it still refers to the finished
        /// transaction.
        /// </summary>
        private DbTransaction _trans;

        /// <summary>
        /// Drives every command factory and Execute method: while true, commands are built on _conn
        /// with _trans and run directly; while false, _database builds and runs them.
        /// </summary>
        private bool _isTrans = false;

        /// <summary>
        /// 获取当前会话是否已初始化事务
        /// </summary>
        /// <value><c>true</c> if this instance is transaction; otherwise, <c>false</c>.</value>
        public bool IsTransaction { get { return _isTrans; } }

        private string _connName;

        /// <summary>
        /// 初始化新的<see cref="DbExecute"/>类的实例
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        public DbExecute(string connectionString)
        {
            _connName = connectionString;
            _database = new SqlDatabase(connectionString);
            // The connection is only created here, not opened, so constructing an instance does
            // not contact the server.
            _conn = _database.CreateConnection();
        }

        /// <summary>
        /// 开始数据库事务
        /// </summary>
        public void BeginTransaction()
        {
            _isTrans = true;
            // Opening only when closed lets a later BeginTransaction reuse the connection that
            // CommitTransaction leaves open.
            if (_conn.State != ConnectionState.Open)
                _conn.Open();
            // Each call starts a fresh transaction and overwrites _trans; commands created earlier
            // keep the transaction that was assigned to them when they were built.
            _trans = _conn.BeginTransaction();
        }

        /// <summary>
        /// 提交数据库事务
        /// </summary>
        public void CommitTransaction()
        {
            // The null check lets a commit without a prior BeginTransaction do nothing harmful;
            // clearing the flag sends later commands back through _database while _conn stays
            // open.
            if (_trans != null)
                _trans.Commit();
            _isTrans = false;
        }

        /// <summary>
        /// 回退数据库事务
        /// </summary>
        public void RollTransaction()
        {
            // Any exception from Rollback is swallowed so that the finally block still clears the
            // flag and closes the connection; the next BeginTransaction reopens it.
            try
            {
                if (_trans != null)
                {
                    _trans.Rollback();
                }
            }
            catch { }
            finally
            {
                _isTrans = false;
                if (_conn != null && _conn.State == ConnectionState.Open)
                    _conn.Close();
            }
        }

        /// <summary>
        /// 通过给定的数据库命令创建新的数据命令行，该数据命令行对应于传入参数和可能的参数。
        /// <para>数据访问辅助工具自动当前数据库类型创建相应的<see cref="DbCommand"/>本地实现。如果当前会话初始化事务，则使用传入的SQL语句作为事务处理命令</para>
        /// </summary>
        /// <param name="strSql">程序通过<see cref="System.Data.CommandType"/>枚举以确定执行方式</param>
        public DbCommand GetSqlStringCommand(string strSql)
        {
            // The transaction state is read when the command is created, so a command built before
            // BeginTransaction has no transaction attached and one built during it is tied to
            // _conn and _trans.
            if (IsTransaction)
            {
                var cmd = _conn.CreateCommand();
                cmd.Transaction = _trans;
                cmd.CommandText = strSql;
                cmd.CommandType = CommandType.Text;
                return cmd;
            }
            return _database.GetSqlStringCommand(strSql);
        }

        /// <summary>
        /// 通过给定的数据库命令创建新的数据命令行，该数据命令行对应于传入参数和可能的参数。
        /// <para>数据访问辅助工具自动当前数据库类型创建相应的<see cref="DbCommand"/>本地实现。如果当前会话初始化事务，则使用传入的SQL语句作为事务处理命令</para>
        /// </summary>
        /// <param name="procName">存储过程的名称</param>
        public DbCommand GetStoredProcCommand(string procName)
        {
            // Same routing as GetSqlStringCommand, except that StoredProcedure makes CommandText
            // the procedure name.
            if (IsTransaction)
            {
                var cmd = _conn.CreateCommand();
                cmd.Transaction = _trans;
                cmd.CommandText = procName;
                cmd.CommandType = CommandType.StoredProcedure;
                return cmd;
            }
            return _database.GetStoredProcCommand(procName);
        }

        /// <summary>
        /// 通过给定的数据命令行为当前参数赋值
        /// </summary>
        /// <param name="paramCommand">通过给定的数据命令行创建新的数据命令行，该数据命令行对应于传入参数和可能的参数</param>
        /// <param name="parameterArray">数据库命令参数数组</param>
        public void AppendParameterArray(DbCommand paramCommand, Parameter[] parameterArray)
        {
            // Nothing is added when the command has no parameter collection; otherwise each
            // Parameter is copied into a provider-specific DbParameter in array order.
            if (paramCommand.Parameters == null)
                return;
            foreach (var index in parameterArray)
            {
                DbParameter dbParameter = paramCommand.CreateParameter();
                dbParameter.DbType = index.DbType;
                dbParameter.Direction = index.Direction;
                // The "@" prefix is added only when missing, so "Id" and "@Id" both become "@Id".
                dbParameter.ParameterName = index.ParameterName.StartsWith("@") ? index.ParameterName : "@" + index.ParameterName;
                dbParameter.Value = index.Value;
                paramCommand.Parameters.Add(dbParameter);
            }
        }

        /// <summary>
        /// 通过给定的数据命令行为当前参数赋值
        /// </summary>
        /// <param name="paramCommand">通过给定的数据命令行创建新的数据命令行，该数据命令行对应于传入参数和可能的参数</param>
        /// <param name="parameter">数据库命令参数</param>
        public void AppendParameter(DbCommand paramCommand, Parameter parameter)
        {
            // Copies a single Parameter the same way as one pass of the loop in
            // AppendParameterArray.
            if (paramCommand.Parameters == null)
                return;
            DbParameter dbParameter = paramCommand.CreateParameter();
            dbParameter.DbType = parameter.DbType;
            dbParameter.Direction = parameter.Direction;
            dbParameter.ParameterName = parameter.ParameterName.StartsWith("@") ? parameter.ParameterName : "@" + parameter.ParameterName;
            dbParameter.Value = parameter.Value;
            paramCommand.Parameters.Add(dbParameter);
        }

        /// <summary>
        /// 将新参数对象追加到的<see cref="DbCommand.Parameters"/>集合中
        /// </summary>
        public void AppendParameter(DbCommand paramCommand, DbType dbType, string parameterName, object value, ParameterDirection parameterDirection)
        {
            // This overload carries the direction explicitly and backs AppendInParameter.
            if (paramCommand.Parameters == null)
                return;
            DbParameter dbParameter = paramCommand.CreateParameter();
            dbParameter.DbType = dbType;
            dbParameter.Direction = parameterDirection;
            dbParameter.ParameterName = parameterName.StartsWith("@") ? parameterName : "@" + parameterName;
            dbParameter.Value = value;
            paramCommand.Parameters.Add(dbParameter);
        }

        /// <summary>
        /// 将新输入参数化对象追加到的<see cref="DbCommand.Parameters"/>集合中
        /// </summary>
        /// <param name="paramCommand">通过给定的数据命令行创建新的数据命令行，该数据命令行对应于传入参数和可能的参数</param>
        /// <param name="dbType">一个<see cref="DbType"/>值，描述参数的类型</param>
        /// <param name="parameterName">传入的<see cref="DbParameter.ParameterName"/>参数</param>
        /// <param name="value">参数的值</param>
        public void AppendInParameter(DbCommand paramCommand, DbType dbType, string parameterName, object value)
        {
            this.AppendParameter(paramCommand, dbType, parameterName, value, ParameterDirection.Input);
        }

        /// <summary>
        /// 将新输出参数化对象追加到的<see cref="DbCommand.Parameters"/>集合中
        /// </summary>
        /// <param name="paramCommand">通过给定的数据命令行创建新的数据命令行，该数据命令行对应于传入参数和可能的参数</param>
        /// <param name="dbType">一个<see cref="DbType"/>值，描述参数的类型</param>
        /// <param name="parameterName">传入的<see cref="DbParameter.ParameterName"/>参数</param>
        /// <param name="value">参数的值</param>
        /// <param name="size">一个数值，它表示参数的存储大小（以字节为单位）</param>
        public void AppendOutParameter(DbCommand paramCommand, DbType dbType, string parameterName, object value, int size)
        {

            // Unlike the other append methods this one also sets Size, which the provider needs to
            // hold a variable-length value written back by the server.
            if (paramCommand.Parameters == null)
                return;
            DbParameter dbParameter = paramCommand.CreateParameter();
            dbParameter.DbType = dbType;
            dbParameter.Direction = ParameterDirection.Output; ;
            dbParameter.ParameterName = parameterName.StartsWith("@") ? parameterName : "@" + parameterName;
            dbParameter.Value = value;
            dbParameter.Size = size;
            paramCommand.Parameters.Add(dbParameter);
        }

        /// <summary>
        /// 执行一条语句，并返回该语句影响的行数
        /// </summary>
        /// <param name="paramCommand">通过给定的数据命令行创建新的数据命令行，该数据命令行对应于传入参数和可能的参数</param>
        public int ExecuteNonQuery(DbCommand paramCommand)
        {
            // A command built by this class during the transaction already carries _conn and
            // _trans, so it runs directly; outside a transaction _database supplies and releases a
            // connection for the call.
            if (this.IsTransaction)
            {
                return paramCommand.ExecuteNonQuery();
            }
            else
            {
                return _database.ExecuteNonQuery(paramCommand);
            }
        }

        /// <summary>
        /// Runs parameterless SQL text; inside a transaction it goes through GetSqlStringCommand so
        /// that the transaction is attached.
        /// </summary>
        public int ExecuteNonQuery(string cmdText)
        {
            if (this.IsTransaction)
            {
                DbCommand paramCommand = this.GetSqlStringCommand(cmdText);
                return paramCommand.ExecuteNonQuery();
            }
            else
            {
                return _database.ExecuteNonQuery(CommandType.Text, cmdText);
            }
        }

        /// <summary>
        /// 针对 Connection 对象执行 Transact-SQL 命令并返回受影响的行数。
        /// </summary>
        /// <param name="cmdText">要执行的 Transact-SQL 语句或存储过程名称。</param>
        /// <param name="spParameterSet">用于指定存储过程的参数个数及类型集合信息。</param>
        public int ExecuteNonQuery(string cmdText, params Parameter[] spParameterSet)
        {
            DbCommand paramCommand;
            // The result of StringUtility.IsUpperCaseFirstLetter on cmdText picks the command
            // kind: true builds a stored-procedure command, false a text command, so procedure
            // names and SQL statements share one entry point.
            if (StringUtility.IsUpperCaseFirstLetter(cmdText, 0))
            {
                paramCommand = this.GetStoredProcCommand(cmdText);
            }
            else
            {
                paramCommand = this.GetSqlStringCommand(cmdText);
            }
            // A null array, as passed by the one-argument overloads, skips parameter binding.
            if (spParameterSet != null)
            {
                this.AppendParameterArray(paramCommand, spParameterSet);
            }
            return this.ExecuteNonQuery(paramCommand);
        }

        /// <summary>
        /// 执行查询，并返回查询所返回的结果集中第一行的第一列。忽略其他列或行
        /// </summary>
        /// <param name="paramCommand">通过给定的数据命令行创建新的数据命令行，该数据命令行对应于传入参数和可能的参数</param>
        public object ExecuteScalar(DbCommand paramCommand)
        {
            // Same transaction routing as ExecuteNonQuery; only the first column of the first row
            // is returned.
            if (this.IsTransaction)
            {
                return paramCommand.ExecuteScalar();
            }
            else
            {
                return _database.ExecuteScalar(paramCommand);
            }
        }

        /// <summary>
        /// 执行查询，并返回查询所返回的结果集中第一行的第一列。忽略其他列或行
        /// </summary>
        /// <param name="cmdText">要执行的 Transact-SQL 语句或存储过程名称。</param>
        public object ExecuteScalar(string cmdText)
        {
            if (this.IsTransaction)
            {
                // GetSqlStringCommand attaches the current transaction before the scalar query
                // runs.
                var paramCommand = this.GetSqlStringCommand(cmdText);
                return paramCommand.ExecuteScalar();
            }
            else
            {
                return _database.ExecuteScalar(CommandType.Text, cmdText);
            }
        }

        /// <summary>
        /// 对连接执行存储过程并返回第一个结果中第一行的第一列
        /// </summary>
        /// <param name="cmdText">要执行的 Transact-SQL 语句或存储过程名称。</param>
        /// <param name="spParameterSet">用于指定存储过程的参数个数及类型集合信息。</param>
        public object ExecuteScalar(string cmdText, params Parameter[] spParameterSet)
        {
            DbCommand paramCommand;
            // Same stored-procedure or text choice as the ExecuteNonQuery overload with
            // parameters.
            if (StringUtility.IsUpperCaseFirstLetter(cmdText, 0))
            {
                paramCommand = this.GetStoredProcCommand(cmdText);
            }
            else
            {
                paramCommand = this.GetSqlStringCommand(cmdText);
            }
            if (spParameterSet != null)
            {
                this.AppendParameterArray(paramCommand, spParameterSet);
            }
            return this.ExecuteScalar(paramCommand);
        }

        /// <summary>
        /// 执行查询，并将结果作为<see cref="DataSet"/>对象返回
        /// </summary>
        /// <param name="paramCommand">通过命令创建，该参数包含一个满足查询参数的执行语句</param>
        public DataSet ExecuteDataSet(DbCommand paramCommand)
        {
            if (this.IsTransaction)
            {
                var dataSet = new DataSet();
                // With no Database object in this path, a SqlDataAdapter fills the DataSet; the
                // cast requires a SqlCommand, which is what a command created on the SqlDatabase
                // connection is.
                var dataAdapter = new SqlDataAdapter((SqlCommand)paramCommand);
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            else
            {
                return _database.ExecuteDataSet(paramCommand);
            }
        }

        /// <summary>
        /// 执行查询，并将结果作为<see cref="DataSet"/>对象返回
        /// </summary>
        /// <param name="cmdText">要执行的Transact-SQL语句或者存储过程名称</param>
        public DataSet ExecuteDataSet(string cmdText)
        {
            // Passing null as the params array makes spParameterSet null, which the overload below
            // treats as no parameters.
            return ExecuteDataSet(cmdText, null);
        }

        /// <summary>
        /// 执行查询，并将结果作为<see cref="DataSet"/>对象返回
        /// </summary>
        /// <param name="cmdText">要执行的 Transact-SQL 语句或存储过程名称。</param>
        /// <param name="spParameterSet">用于指定存储过程的参数个数及类型集合信息。</param>
        public DataSet ExecuteDataSet(string cmdText, params Parameter[] spParameterSet)
        {
            DbCommand paramCommand;
            if (StringUtility.IsUpperCaseFirstLetter(cmdText, 0))
            {
                paramCommand = this.GetStoredProcCommand(cmdText);
            }
            else
            {
                paramCommand = this.GetSqlStringCommand(cmdText);
            }
            if (spParameterSet != null)
            {
                this.AppendParameterArray(paramCommand, spParameterSet);
            }
            return this.ExecuteDataSet(paramCommand);
        }

        /// <summary>
        /// 使用并返回一个IDataReader 对象，该对象使用您指定的CommandType、命令文本和参数初始化
        /// </summary>
        /// <param name="paramCommand">通过命令创建，该参数包含一个满足查询参数的执行语句</param>
        public IDataReader ExecuteReader(DbCommand paramCommand)
        {
            if (this.IsTransaction)
            {
                // In a transaction the reader is opened on the shared connection, so it has to be
                // closed before another command runs there unless the connection string enables
                // multiple active result sets.
                return paramCommand.ExecuteReader();
            }
            else
            {
                return _database.ExecuteReader(paramCommand);
            }
        }

        /// <summary>
        /// 使用并返回一个IDataReader 对象
        /// </summary>
        /// <param name="cmdText">要执行的Transact-SQL语句或者存储过程名称</param>
        public IDataReader ExecuteReader(string cmdText)
        {
            // Delegates with a null parameter array, so no parameters are bound.
            return ExecuteReader(cmdText, null);
        }

        /// <summary>
        /// 使用并返回一个IDataReader 对象，该对象使用您指定的CommandType、命令文本和参数初始化
        /// </summary>
        /// <param name="cmdText">要执行的 Transact-SQL 语句或存储过程名称。</param>
        /// <param name="spParameterSet">用于指定存储过程的参数个数及类型集合信息。</param>
        public IDataReader ExecuteReader(string cmdText, params Parameter[] spParameterSet)
        {
            DbCommand paramCommand;
            // Same stored-procedure or text choice as the other parameterized overloads.
            if (StringUtility.IsUpperCaseFirstLetter(cmdText, 0))
            {
                paramCommand = this.GetStoredProcCommand(cmdText);
            }
            else
            {
                paramCommand = this.GetSqlStringCommand(cmdText);
            }
            if (spParameterSet != null)
            {
                this.AppendParameterArray(paramCommand, spParameterSet);
            }
            return this.ExecuteReader(paramCommand);
        }

        /// <summary>
        /// 执行一个查询，并将结果作为<see cref="DataTable"/>对象返回
        /// </summary>
        /// <param name="paramCommand">通过命令创建，该参数包含一个满足查询参数的执行语句</param>
        public DataTable ExecuteDataTable(DbCommand paramCommand)
        {
            using (DataSet dataSet = this.ExecuteDataSet(paramCommand))
            {
                // Only the first table is returned, and null when the query produced no result
                // set.
                if (dataSet == null || dataSet.Tables.Count == 0)
                    return null;
                return dataSet.Tables[0];
            }
        }

        /// <summary>
        /// 执行一个查询，并将结果作为<see cref="DataTable"/>对象返回
        /// </summary>
        /// <param name="cmdText">要执行的Transact-SQL语句或者存储过程名称</param>
        public DataTable ExecuteDataTable(string cmdText)
        {
            return ExecuteDataTable(cmdText, null);
        }

        /// <summary>
        /// 执行一个查询，并将结果作为<see cref="DataTable"/>对象返回
        /// </summary>
        /// <param name="cmdText">要执行的 Transact-SQL 语句或存储过程名称。</param>
        /// <param name="spParameterSet">用于指定存储过程的参数个数及类型集合信息。</param>
        public DataTable ExecuteDataTable(string cmdText, params Parameter[] spParameterSet)
        {
            // Same first-table rule, with the command kind and parameters chosen by the string
            // overload of ExecuteDataSet.
            using (DataSet dataSet = this.ExecuteDataSet(cmdText, spParameterSet))
            {
                if (dataSet == null || dataSet.Tables.Count == 0)
                    return null;
                return dataSet.Tables[0];
            }
        }

        /// <summary>
        /// 对<see cref="DataTable"/>对象创建<see cref="CreateDatabaseTable"/>语句
        /// </summary>
        /// <param name="dt">数据源</param>
        public string CreateDatabaseTable(DataTable dt)
        {
            var strCommand = new StringBuilder();
            // A null table or one without columns yields an empty string; otherwise the script
            // starts with CREATE TABLE and the trimmed table name, followed by the columns in
            // ordinal order.
            if (dt == null || dt.Columns.Count == 0)
                return string.Empty;
            strCommand.ConcatFormat("CREATE TABLE {0}", dt.TableName.Trim());
            strCommand.AppendLine();
            strCommand.AppendLine("(");
            foreach (DataColumn column in dt.Columns)
            {
                // A comma goes before every column except the one at ordinal 0, so the column list
                // has no leading comma.
                if (column.Ordinal > 0)
                    strCommand.Append(",");
                strCommand.AppendLine();
                // The column name goes on its own line; the type text that follows is chosen from
                // the .NET type name, and the mapping depends on the provider class of DB.
                strCommand.AppendLine(column.ColumnName);
                if (this.DB is MySqlDatabase)
                {
                    switch (column.DataType.Name)
                    {
                        case "Boolean":
                            strCommand.AppendLine("  bit (1) DEFAULT NULL");
                            break;
                        case "String":
                            // For example MaxLength 50 gives varchar(50); NOT NULL is added only
                            // when the column disallows nulls.
                            strCommand.ConcatFormat("  varchar({0}) {1} DEFAULT NULL", column.MaxLength > 255 ? -1 : column.MaxLength, column.AllowDBNull ? "" : "NOT NULL");
                            break;
                        case "Byte":
                            strCommand.AppendLine(" tinyint (4) DEFAULT NULL");

                            break;
                        case "Int32":
                            strCommand.AppendLine(" int (11) DEFAULT NULL");

                            break;
                        case "Int64":
                            strCommand.AppendLine("bigint(20) DEFAULT NULL");

                            break;
                        case "Double":
                            strCommand.AppendLine(" double (15, 5) DEFAULT NULL");

                            break;
                        case "Single":
                            strCommand.AppendLine("float DEFAULT NULL");

                            break;
                        case "Guid":
                            strCommand.AppendLine("varchar(60) DEFAULT NULL");

                            break;
                        default:
                            // Value types not listed above map to bigint(20) in this branch.
                            if (column.DataType.IsValueType)
                            {
                                strCommand.AppendLine("bigint(20) DEFAULT NULL");
                            }
                            else
                            {
                                strCommand.AppendLine("varchar(max) DEFAULT NULL");
                            }
                            break;
                    }
                }
                else if (this.DB is SqlDatabase)
                {
                    // This branch maps more types than the MySQL one, including DateTime, Int16
                    // and Decimal.
                    switch (column.DataType.Name)
                    {
                        case "Boolean":
                            strCommand.AppendLine("  bit DEFAULT NULL");
                            break;
                        case "String":
                            // Lengths from 2 through 2047 are kept; anything else becomes max. For
                            // example, MaxLength 100 gives nvarchar(100), while -1 (unlimited) or
                            // 5000 gives nvarchar(max).
                            strCommand.ConcatFormat("  nvarchar({0}) {1} DEFAULT NULL", column.MaxLength > 1 && column.MaxLength < 2048 ? column.MaxLength.ToString() : "max", column.AllowDBNull ? "" : "NOT NULL");
                            break;
                        case "Byte":
                            strCommand.AppendLine(" tinyint DEFAULT NULL");

                            break;
                        case "Int32":
                            strCommand.AppendLine(" int DEFAULT NULL");

                            break;
                        case "Int64":
                            strCommand.AppendLine("bigint DEFAULT NULL");

                            break;
                        case "Double":
                            // A bare SQL Server float is double precision, so fractional parts of
                            // Double columns are kept.
                            strCommand.AppendLine(" float DEFAULT NULL");

                            break;
                        case "Single":
                            strCommand.AppendLine("float DEFAULT NULL");

                            break;
                        case "Guid":
                            // Guid maps to uniqueidentifier here, while the MySQL branch uses a
                            // 60-character varchar.
                            strCommand.AppendLine("uniqueidentifier DEFAULT NULL");

                            break;
                        case "DateTime":
                            // datetime2 has a wider range than datetime and accepts
                            // DateTime.MinValue, which datetime rejects.
                            strCommand.AppendLine("datetime2 DEFAULT NULL");

                            break;
                        case "Int16":
                            strCommand.AppendLine("smallint DEFAULT NULL");

                            break;
                        case "Decimal":
                            // An exact decimal keeps the fraction as given, which float would round.
                            strCommand.AppendLine("decimal(38,10) DEFAULT NULL");

                            break;
                        default:
                            // Other value types fall to decimal here; reference types other
                            // than string fall to nvarchar(max).
                            if (column.DataType.IsValueType)
                            {
                                strCommand.AppendLine("decimal DEFAULT NULL");
                            }
                            else
                            {
                                strCommand.AppendLine("nvarchar(max) DEFAULT NULL");
                            }
                            break;
                    }
                }
            }

            // The key clause is written only when the table defines primary-key columns; their
            // names go to Join with a comma separator inside one PRIMARY KEY clause, placed after
            // the last column.
            if (dt.PrimaryKey != null && dt.PrimaryKey.Length > 0)
            {
                strCommand.Append(",PRIMARY KEY (");
                strCommand.ConcatLine(dt.PrimaryKey.Select(column => string.Format("{0}", column.ColumnName)).Join(","));
                strCommand.AppendLine(")");
            }
            strCommand.AppendLine();
            // The closing parenthesis and semicolon end the statement whether or not a key clause
            // was written.
            strCommand.AppendLine(");");
            return strCommand.ToString();
        }

        public void Dispose()
        {
            // Closing the connection ends any transaction that has not been committed, and
            // SqlClient rolls that transaction back; after the references are cleared the instance
            // cannot be used again.
            if (_conn != null)
            {
                if (_conn.State == System.Data.ConnectionState.Open)
                    _conn.Close();
                _conn = null;
            }
            _connName = null;
            _database = null;
            _trans = null;
        }
    }
}
