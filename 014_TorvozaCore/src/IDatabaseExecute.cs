namespace Torvoza.Core
{
    using System;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;

    /// <summary>
    /// Defines methods to interact with a database, including execution of
    /// queries, stored procedures, and transaction management.
    /// </summary>
    public interface IDatabaseExecute : IDisposable
    {
        /// <summary>
        /// Gets the underlying <see cref="Database"/> instance used to perform operations.
        /// </summary>
        Database DB { get; }

        /// <summary>
        /// Gets a value indicating whether the instance is currently in a transaction.
        /// </summary>
        bool IsTransaction { get; }

        /// <summary>
        /// Starts a database transaction.
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Commits the current database transaction.
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Rolls back the current database transaction.
        /// </summary>
        void RollTransaction();

        /// <summary>
        /// Builds a <see cref="DbCommand"/> from the specified SQL string.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        DbCommand GetSqlStringCommand(string sql);

        /// <summary>
        /// Builds a <see cref="DbCommand"/> that executes the specified stored procedure.
        /// </summary>
        /// <param name="sp">The name of the stored procedure.</param>
        DbCommand GetStoredProcCommand(string sp);

        /// <summary>
        /// Adds an array of parameters to the <see cref="DbCommand"/>.
        /// </summary>
        /// <param name="dbCommand">The command to which parameters are added.</param>
        /// <param name="parameter">The array of <see cref="Parameter"/> to add.</param>
        void AppendParameterArray(DbCommand dbCommand, Parameter[] parameter);

        /// <summary>
        /// Adds a single parameter to the <see cref="DbCommand"/>.
        /// </summary>
        /// <param name="dbCommand">The command to which the parameter is added.</param>
        /// <param name="parameter">The <see cref="Parameter"/> to add.</param>
        void AppendParameter(DbCommand dbCommand, Parameter parameter);

        /// <summary>
        /// Adds a parameter with specific type and direction to the <see cref="DbCommand"/>.
        /// </summary>
        /// <param name="dbCommand">The command to which the parameter is added.</param>
        /// <param name="type">The <see cref="DbType"/> of the parameter.</param>
        /// <param name="name">The parameter name.</param>
        /// <param name="value">The parameter value.</param>
        /// <param name="direction">The <see cref="ParameterDirection"/> of the parameter.</param>
        void AppendParameter(DbCommand dbCommand, DbType type, string name, object value, ParameterDirection direction);

        /// <summary>
        /// Adds an input parameter to the <see cref="DbCommand"/>.
        /// </summary>
        /// <param name="dbCommand">The command to which the parameter is added.</param>
        /// <param name="type">The <see cref="DbType"/> of the parameter.</param>
        /// <param name="name">The parameter name.</param>
        /// <param name="value">The parameter value.</param>
        void AppendInParameter(DbCommand dbCommand, DbType type, string name, object value);

        /// <summary>
        /// Adds an output parameter to the <see cref="DbCommand"/>.
        /// </summary>
        /// <param name="dbCommand">The command to which the parameter is added.</param>
        /// <param name="type">The <see cref="DbType"/> of the parameter.</param>
        /// <param name="name">The parameter name.</param>
        /// <param name="value">The initial parameter value.</param>
        /// <param name="size">The size of the parameter.</param>
        void AppendOutParameter(DbCommand dbCommand, DbType type, string name, object value, int size);

        /// <summary>
        /// Executes a non-query command.
        /// </summary>
        /// <param name="dbCommand">The <see cref="DbCommand"/> to execute.</param>
        int ExecuteNonQuery(DbCommand dbCommand);

        /// <summary>
        /// Executes a non-query command using a SQL string.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        int ExecuteNonQuery(string sql);

        /// <summary>
        /// Executes a non-query command using a SQL string and parameters.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        /// <param name="parameter">An array of <see cref="Parameter"/> values.</param>
        int ExecuteNonQuery(string sql, Parameter[] parameter);

        /// <summary>
        /// Executes the query and returns the first column of the first row in the result set.
        /// </summary>
        /// <param name="dbCommand">The <see cref="DbCommand"/> to execute.</param>
        object ExecuteScalar(DbCommand dbCommand);

        /// <summary>
        /// Executes the query and returns the first column of the first row in the result set.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        object ExecuteScalar(string sql);

        /// <summary>
        /// Executes the query and returns the first column of the first row in the result set.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        /// <param name="parameter">An array of <see cref="Parameter"/> values.</param>
        object ExecuteScalar(string sql, Parameter[] parameter);

        /// <summary>
        /// Executes the command and returns a <see cref="DataSet"/> with all results.
        /// </summary>
        /// <param name="dbCommand">The <see cref="DbCommand"/> to execute.</param>
        DataSet ExecuteDataSet(DbCommand dbCommand);

        /// <summary>
        /// Executes the command and returns a <see cref="DataSet"/> with all results.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        DataSet ExecuteDataSet(string sql);

        /// <summary>
        /// Executes the command and returns a <see cref="DataSet"/> with all results.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        /// <param name="parameter">An array of <see cref="Parameter"/> values.</param>
        DataSet ExecuteDataSet(string sql, Parameter[] parameter);

        /// <summary>
        /// Executes the command and returns an <see cref="IDataReader"/> of results.
        /// </summary>
        /// <param name="dbCommand">The <see cref="DbCommand"/> to execute.</param>
        IDataReader ExecuteReader(DbCommand dbCommand);

        /// <summary>
        /// Executes the command and returns an <see cref="IDataReader"/> of results.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        IDataReader ExecuteReader(string sql);

        /// <summary>
        /// Executes the command and returns an <see cref="IDataReader"/> of results.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        /// <param name="parameter">An array of <see cref="Parameter"/> values.</param>
        IDataReader ExecuteReader(string sql, Parameter[] parameter);

        /// <summary>
        /// Executes the command and returns a <see cref="DataTable"/> with the first result set.
        /// </summary>
        /// <param name="dbCommand">The <see cref="DbCommand"/> to execute.</param>
        DataTable ExecuteDataTable(DbCommand dbCommand);

        /// <summary>
        /// Executes the command and returns a <see cref="DataTable"/> with the first result set.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        DataTable ExecuteDataTable(string sql);

        /// <summary>
        /// Executes the command and returns a <see cref="DataTable"/> with the first result set.
        /// </summary>
        /// <param name="sql">The SQL string.</param>
        /// <param name="parameter">An array of <see cref="Parameter"/> values.</param>
        DataTable ExecuteDataTable(string sql, Parameter[] parameter);

        /// <summary>
        /// Generates the SQL script to create a database table based on a <see cref="DataTable"/> schema.
        /// </summary>
        /// <param name="dataTable">The metadata table.</param>
        string CreateDatabaseTable(DataTable dataTable);

        /// <summary>
        /// Releases the resources held by this instance.
        /// </summary>
        void Dispose();
    }
}
