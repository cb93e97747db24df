/*
 * Reads and writes per-channel option values in ChannelOptions, along with option definitions from
 * ChannelOptionsSet and combo entries from OptionsComboList. Each row is scoped by an OptionType
 * literal, either 'Customer' or 'Warehouse', and the customer and warehouse methods mirror each
 * other. Reads build SQL text, add any parameters, and return a DataSet whose first table is
 * renamed so callers can find it by name; single-value reads return a string. Writes either upsert
 * one value with IF EXISTS or replace many values at once. A bulk replace hands a DataTable to
 * DatabaseService.DataTableToSqlTmpTable over an opened connection, then deletes and reinserts
 * inside one transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
	/// <summary>
	/// Class ChannelOptionsSet.
	/// </summary>
	public class ChannelOptionsSet
	{
		#region Customer Options Method
		/// <summary>
		/// SelectCustomerOptionsSet。
		/// </summary>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectCustomerOptionsSet() 
		{
			// Returns the customer option definitions from ChannelOptionsSet in ID order, with
			// their control, INI and condition columns.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			strSql.AppendLine(" SELECT ID,ParentID,Depth,Name,Caption,Data,ControlType,Tag,[Description],DataType,");
			strSql.AppendLine("        ConditionExpression,ConditionMessage,IniKeyName,IniKeyGroup,IniKeyFile,IsVisible,SoftExplain");
			strSql.AppendLine(" FROM ChannelOptionsSet ");
			strSql.AppendLine(" WHERE OptionType = 'Customer'");
			strSql.AppendLine(" ORDER BY ID");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			ds = db.ExecuteDataSet(cmd);
			// Renames the first result table from the adapter's default name, so callers can index
			// it as ChannelOptionsSet.
			ds.Tables[0].TableName = "ChannelOptionsSet";

			return ds;
		}

		/// <summary>
		/// SelectCustomerOptionsComboList。
		/// </summary>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectCustomerOptionsComboList() 
		{
			// Keeps only combo entries whose Name matches some customer option definition, so
			// lists used only by warehouse options are left out. Ordering by Name, then ListIndex,
			// keeps each option's entries together and in ListIndex order.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			strSql.AppendLine(" SELECT * ");
			strSql.AppendLine(" FROM OptionsComboList A");
			strSql.AppendLine(" WHERE EXISTS( SELECT 1 FROM ChannelOptionsSet WHERE OptionType = 'Customer' AND A.[Name] = [Name] )");
			strSql.AppendLine(" ORDER BY [Name],ListIndex");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			ds = db.ExecuteDataSet(cmd);
			ds.Tables[0].TableName = "OptionsComboList";

			return ds;
		}

		/// <summary>
		/// SelectCustomerOptionsByID。
		/// </summary>
		/// <param name="customer_id">customer_id。</param>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectCustomerOptionsByID(string customer_id) 
		{
			// With a null or empty customer_id, both the ChannelID filter and its parameter are
			// skipped, so every customer option value for every channel is returned. The two
			// IsNullOrEmpty checks must stay in step, or the SQL and its parameter list no longer
			// match.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			// RTRIM strips trailing blanks from ChannelID, so a value stored as "C01  " comes back
			// as "C01"; the warehouse query does not trim.
			strSql.AppendLine(" SELECT [OptionType], RTRIM(ChannelID) ChannelID, [Name], [Data]");
			strSql.AppendLine(" FROM ChannelOptions ");
			strSql.AppendLine(" WHERE [OptionType] = 'Customer'");
			if (!string.IsNullOrEmpty(customer_id))
				strSql.AppendLine("   AND ChannelID = @ChannelID");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			if (!string.IsNullOrEmpty(customer_id))
				db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, customer_id);

			ds = db.ExecuteDataSet(cmd);
			// The table is named ChannelOptionsSet even though its rows come from ChannelOptions,
			// the same name the definitions query uses.
			ds.Tables[0].TableName = "ChannelOptionsSet";

			return ds;
		}

        /// <summary>
		/// GetCustomerOptionData。
		/// </summary>
		/// <param name="customer_id">customer_id。</param>
		/// <param name="optionName">optionName。</param>
		/// <returns>string。</returns>
        public static string GetCustomerOptionData(string customer_id, string optionName)
        {
            // Passing null for the database, connection and transaction makes the full overload
            // create its own Database and let it run the query.
            return GetCustomerOptionData(null, null, null, customer_id, optionName);
        }

        /// <summary>
        /// GetCustomerOptionData。
        /// </summary>
        /// <param name="customer_id">customer_id。</param>
        /// <param name="optionName">optionName。</param>
        /// <returns>string。</returns>
        public static string GetCustomerOptionData(Database db, DbConnection conn, DbTransaction trans, string customer_id, string optionName) 
		{
			object obj = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			// ISNULL turns a stored NULL Data into an empty string, and the scalar then goes
			// through DataConvert.ToString before it is returned.
			strSql.AppendLine(" SELECT ISNULL([Data],'') As [Data]");
			strSql.AppendLine(" FROM ChannelOptions ");
			strSql.AppendLine(" WHERE [OptionType] = 'Customer'");
			strSql.AppendLine("   AND ChannelID = @ChannelID");
			strSql.AppendLine("   AND [Name] = @Name");

            // A Database is created only when the caller passes none.
            if (db == null)
                db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, customer_id);
			db.AddInParameter(cmd, "Name", DbType.AnsiString, optionName);

            // With a connection, the command runs on it directly, and inside trans when one is
            // given, so the read can see changes pending in the caller's transaction. Without a
            // connection, db.ExecuteScalar supplies one.
            if (conn != null)
                cmd.Connection = conn;

            if (trans != null)
                cmd.Transaction = trans;
            
            if (conn == null)
                obj = db.ExecuteScalar(cmd);
            else
                obj = cmd.ExecuteScalar();

			return DataConvert.ToString(obj);
		}

		/// <summary>
		/// SelectCustomerOptionsByList。
		/// </summary>
		/// <param name="dsCustomer">dsCustomer。</param>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectCustomerOptionsByList(DataSet dsCustomer)
		{
			// Narrows the customer option values to the channels listed in the first table of
			// dsCustomer. A null dsCustomer, or one with no tables, adds no filter and returns
			// every customer option value.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // DataTableToSqlTmpTable gets the opened connection and the table. The name it
                // returns is embedded in square brackets in the query below, and an empty name
                // means no filter.
                string tempTable = string.Empty;
                if (dsCustomer != null)
                    if (dsCustomer.Tables.Count > 0)
                        tempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);

                strSql.Length = 0;
                strSql.AppendLine(" SELECT [OptionType], ChannelID, [Name], [Data]");
                strSql.AppendLine(" FROM ChannelOptions ");
                strSql.AppendLine(" WHERE [OptionType] = 'Customer'");
                if (!string.IsNullOrEmpty(tempTable))
                    strSql.AppendLine("   AND Exists( SELECT 1 FROM [" + tempTable + "] WHERE ChannelID = Customer_ID )");

                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());

                ds = db.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "ChannelOptionsSet";
            }

			return ds;
		}

		/// <summary>
		/// SaveCustomerOptions。
		/// </summary>
		/// <param name="customer_id">customer_id。</param>
		/// <param name="name">name。</param>
		/// <param name="data">data。</param>
		public static void SaveCustomerOptions(string customer_id, string name, string data) 
		{
			// Upserts one value in a single batch: IF EXISTS picks UPDATE when a Customer row with
			// this ChannelID and Name exists, and INSERT otherwise. Saving ("C01","Color","Red")
			// and then ("C01","Color","Blue") therefore leaves one row, with Data "Blue".
			StringBuilder strSql = new StringBuilder();
			Database db = DatabaseService.NewDatabase();

			strSql.Length = 0;
			strSql.AppendLine(" IF Exists( SELECT 1 FROM ChannelOptions WHERE [OptionType] = 'Customer' AND ChannelID = @ChannelID AND [Name] = @Name )");
			strSql.AppendLine("    UPDATE ChannelOptions SET [Data] = @Data WHERE [OptionType] = 'Customer' AND ChannelID = @ChannelID  AND [Name] = @Name");
			strSql.AppendLine(" ELSE");
			strSql.AppendLine("    INSERT INTO ChannelOptions( [OptionType], ChannelID, [Name], [Data] ) VALUES('Customer', @ChannelID, @Name, @Data) ");

			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());
			db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, customer_id);
			db.AddInParameter(cmd, "Name", DbType.AnsiString, name);
			db.AddInParameter(cmd, "Data", DbType.AnsiString, data);

			db.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// DeleteCustomerOptions。
		/// </summary>
		/// <param name="customerID">customerID。</param>
		public static void DeleteCustomerOptions(string customerID) 
		{
			// Removes every customer option value of the channel at once, across all option names.
			StringBuilder strSql = new StringBuilder();
			Database db = DatabaseService.NewDatabase();

			strSql.Length = 0;
			strSql.AppendLine(" DELETE FROM ChannelOptions");
			strSql.AppendLine(" WHERE [OptionType] = 'Customer'");
			strSql.AppendLine(" AND ChannelID = @ChannelID");

			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());
			db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, customerID);

			db.ExecuteNonQuery(cmd);
		}
        /// <summary>
        /// DeleteWarehouseOptions。
        /// </summary>
        /// <param name="warehouseNo">warehouseNo。</param>
        public static void DeleteWarehouseOptions(string warehouseNo)
        {
            // Same delete as DeleteCustomerOptions, but limited to rows whose OptionType is
            // 'Warehouse'.
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            strSql.Length = 0;
            strSql.AppendLine(" DELETE FROM ChannelOptions");
            strSql.AppendLine(" WHERE [OptionType] = 'Warehouse'");
            strSql.AppendLine(" AND ChannelID = @ChannelID");

            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, warehouseNo);

            db.ExecuteNonQuery(cmd);
        }
		
		/// <summary>
		/// SaveCustomerOptions。
		/// </summary>
		/// <param name="dsOptions">dsOptions。</param>
		public static void SaveCustomerOptions(DataSet dsOptions) 
		{
            // Replaces customer option values in bulk from the first table of dsOptions. The SQL
            // reads OptionType, ChannelID, Name and Data from it.
            StringBuilder strSql = new StringBuilder();
            DbTransaction trans = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    // The table copy runs before BeginTransaction, so a later rollback does not
                    // undo it.
                    string tempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOptions.Tables[0]);
                    trans = conn.BeginTransaction();

                    // Delete, then insert, in one batch. Stored Customer rows whose ChannelID and
                    // Name match a row marked 'Customer' in the copied table are removed, then
                    // every copied row is inserted as 'Customer'. For example, an incoming
                    // (Customer, C01, Color, Blue) replaces the stored C01/Color row. Stored C01
                    // names that are absent from the table stay as they are.
                    strSql.Length = 0;
                    strSql.AppendLine(" DELETE FROM ChannelOptions ");
                    strSql.AppendLine(" WHERE [OptionType] = 'Customer'");
                    strSql.AppendLine("   AND Exists( ");
                    strSql.AppendLine("      SELECT 1 FROM [" + tempTable + "] ");
                    strSql.AppendLine("      WHERE [OptionType] = 'Customer' AND ChannelID = ChannelOptions.ChannelID");
                    strSql.AppendLine("        AND [Name] = ChannelOptions.[Name] )");
                    strSql.AppendLine();
                    strSql.AppendLine(" INSERT INTO ChannelOptions( [OptionType], ChannelID, [Name], [Data] ) ");
                    strSql.AppendLine(" SELECT 'Customer', ChannelID, [Name], [Data] ");
                    strSql.AppendLine(" FROM [" + tempTable + "]");

                    DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;

                    cmd.ExecuteNonQuery();

                    trans.Commit();
                    // Clearing trans after Commit keeps the catch block from rolling back a
                    // transaction that is already committed.
                    trans = null;
                }
                catch (Exception ex)
                {
                    // A rollback happens only when the failure comes after BeginTransaction and
                    // before trans is cleared. The exception is then rethrown to the caller.
                    if (trans != null)
                        trans.Rollback();

                    throw ex;
                }
            }
        }
		#endregion

		#region Warehouse Options Method
		/// <summary>
		/// SelectWarehouseOptionsSet。
		/// </summary>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectWarehouseOptionsSet() 
		{
			// Warehouse counterpart of the customer definitions query, filtered on OptionType
			// 'Warehouse' and ordered by ID.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			strSql.AppendLine(" SELECT ID,ParentID,Depth,Name,Caption,Data,ControlType,Tag,[Description],DataType,");
			strSql.AppendLine("        ConditionExpression,ConditionMessage,IniKeyName,IniKeyGroup,IniKeyFile,IsVisible,SoftExplain");
			strSql.AppendLine(" FROM ChannelOptionsSet ");
			strSql.AppendLine(" WHERE OptionType = 'Warehouse'");
			strSql.AppendLine(" ORDER BY ID");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			ds = db.ExecuteDataSet(cmd);
			ds.Tables[0].TableName = "ChannelOptionsSet";

			return ds;
		}

		/// <summary>
		/// SelectWarehouseOptionsComboList。
		/// </summary>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectWarehouseOptionsComboList() 
		{
			// Combo entries whose Name matches a warehouse option definition, grouped by Name and
			// ordered by ListIndex.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			strSql.AppendLine(" SELECT * ");
			strSql.AppendLine(" FROM OptionsComboList A");
			strSql.AppendLine(" WHERE EXISTS( SELECT 1 FROM ChannelOptionsSet WHERE OptionType = 'Warehouse' AND A.[Name] = [Name] )");
			strSql.AppendLine(" ORDER BY [Name], ListIndex");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			ds = db.ExecuteDataSet(cmd);
			ds.Tables[0].TableName = "OptionsComboList";

			return ds;
		}

		/// <summary>
		/// SelectWarehouseOptionsByID。
		/// </summary>
		/// <param name="warehouse_no">warehouse_no。</param>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectWarehouseOptionsByID(string warehouse_no) 
		{
			// A null or empty warehouse_no drops both the filter and the parameter and returns
			// warehouse values for all channels. Unlike the customer query, ChannelID is returned
			// untrimmed.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			strSql.AppendLine(" SELECT [OptionType], ChannelID, [Name], [Data]");
			strSql.AppendLine(" FROM ChannelOptions ");
			strSql.AppendLine(" WHERE [OptionType] = 'Warehouse'");
			if (!string.IsNullOrEmpty(warehouse_no))
				strSql.AppendLine("   AND ChannelID = @ChannelID");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			if (!string.IsNullOrEmpty(warehouse_no))
				db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, warehouse_no);

			ds = db.ExecuteDataSet(cmd);
			ds.Tables[0].TableName = "ChannelOptionsSet";

			return ds;
		}

		/// <summary>
		/// GetWarehouseOptionData。
		/// </summary>
		/// <param name="warehouse_no">warehouse_no。</param>
		/// <param name="optionName">optionName。</param>
		/// <returns>string。</returns>
		public static string GetWarehouseOptionData(string warehouse_no, string optionName) 
		{
			// Has no overload that takes a connection or transaction, so it always creates its own
			// Database and runs apart from any caller transaction. ISNULL maps a NULL Data to an
			// empty string.
			StringBuilder strSql = new StringBuilder();

			strSql.Length = 0;
			strSql.AppendLine(" SELECT ISNULL([Data],'') As [Data]");
			strSql.AppendLine(" FROM ChannelOptions ");
			strSql.AppendLine(" WHERE [OptionType] = 'Warehouse'");
			strSql.AppendLine("   AND ChannelID = @ChannelID");
			strSql.AppendLine("   AND [Name] = @Name");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());

			db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, warehouse_no);
			db.AddInParameter(cmd, "Name", DbType.AnsiString, optionName);

			object obj = db.ExecuteScalar(cmd);

			return DataConvert.ToString(obj);
		}

		/// <summary>
		/// SelectWarehouseOptionsByList。
		/// </summary>
		/// <param name="dsWarehouse">dsWarehouse。</param>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectWarehouseOptionsByList(DataSet dsWarehouse)
		{
			// The filter compares ChannelID with a Warehouse_No column of the passed table. A null
			// dsWarehouse, or one with no tables, returns every warehouse option value.
			DataSet ds = null;
			StringBuilder strSql = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string tempTable = string.Empty;
                if (dsWarehouse != null)
                    if (dsWarehouse.Tables.Count > 0)
                        tempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsWarehouse.Tables[0]);

                strSql.Length = 0;
                strSql.AppendLine(" SELECT [OptionType], ChannelID, [Name], [Data]");
                strSql.AppendLine(" FROM ChannelOptions ");
                strSql.AppendLine(" WHERE [OptionType] = 'Warehouse'");
                if (!string.IsNullOrEmpty(tempTable))
                    strSql.AppendLine("   AND Exists( SELECT 1 FROM [" + tempTable + "] WHERE ChannelID = Warehouse_No )");

                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());

                ds = db.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "ChannelOptionsSet";
            }

			return ds;
		}

		/// <summary>
		/// SaveWarehouseOptions。
		/// </summary>
		/// <param name="warehouse_no">warehouse_no。</param>
		/// <param name="name">name。</param>
		/// <param name="data">data。</param>
		public static void SaveWarehouseOptions(string warehouse_no, string name, string data) 
		{
			// Same IF EXISTS upsert as the customer version, keyed on OptionType 'Warehouse',
			// ChannelID and Name.
			StringBuilder strSql = new StringBuilder();
			Database db = DatabaseService.NewDatabase();

			strSql.Length = 0;
			strSql.AppendLine(" IF Exists( SELECT 1 FROM ChannelOptions WHERE [OptionType] = 'Warehouse' AND ChannelID = @ChannelID AND [Name] = @Name )");
			strSql.AppendLine("    UPDATE ChannelOptions SET [Data] = @Data WHERE [OptionType] = 'Warehouse' AND ChannelID = @ChannelID  AND [Name] = @Name");
			strSql.AppendLine(" ELSE");
			strSql.AppendLine("    INSERT INTO ChannelOptions( [OptionType], ChannelID, [Name], [Data] ) VALUES('Warehouse', @ChannelID, @Name, @Data) ");

			DbCommand cmd	= db.GetSqlStringCommand(strSql.ToString());
			db.AddInParameter(cmd, "ChannelID", DbType.AnsiString, warehouse_no);
			db.AddInParameter(cmd, "Name", DbType.AnsiString, name);
			db.AddInParameter(cmd, "Data", DbType.AnsiString, data);

			db.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// SaveWarehouseOptions。
		/// </summary>
		/// <param name="dsOptions">dsOptions。</param>
		public static void SaveWarehouseOptions(DataSet dsOptions) 
		{
            // Warehouse bulk replace: the copy into the named table runs first, then the matching
            // rows are deleted and every copied row is inserted as 'Warehouse' inside one
            // transaction.
            StringBuilder strSql = new StringBuilder();
            DbTransaction trans = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    string tempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOptions.Tables[0]);
                    trans = conn.BeginTransaction();

                    strSql.Length = 0;
                    strSql.AppendLine(" DELETE FROM ChannelOptions ");
                    strSql.AppendLine(" WHERE [OptionType] = 'Warehouse'");
                    strSql.AppendLine("   AND Exists( ");
                    strSql.AppendLine("      SELECT 1 FROM [" + tempTable + "] ");
                    strSql.AppendLine("      WHERE [OptionType] = 'Warehouse' AND ChannelID = ChannelOptions.ChannelID");
                    strSql.AppendLine("        AND [Name] = ChannelOptions.[Name] )");
                    strSql.AppendLine();
                    strSql.AppendLine(" INSERT INTO ChannelOptions( [OptionType], ChannelID, [Name], [Data] ) ");
                    strSql.AppendLine(" SELECT 'Warehouse', ChannelID, [Name], [Data] ");
                    strSql.AppendLine(" FROM [" + tempTable + "]");

                    DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;

                    cmd.ExecuteNonQuery();

                    trans.Commit();
                    // Cleared so that the catch block does not roll back after a successful
                    // commit.
                    trans = null;
                }
                catch (Exception ex)
                {
                    if (trans != null)
                        trans.Rollback();

                    throw ex;
                }
            }
        }
		#endregion
	}
}
