/*
 * Loads the column rule rows stored for one table name in ColumnRules, filtered by the TableName
 * parameter.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
	/// <summary>
	/// Class ColumnRules.
	/// </summary>
	public class ColumnRules
	{
		/// <summary>
		/// SelectByTableName。
		/// </summary>
		/// <param name="tableName">tableName。</param>
		/// <returns>System.Data.DataSet。</returns>
		public static DataSet SelectByTableName(string tableName)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("SELECT * FROM ColumnRules");
			sql.AppendLine("     WHERE TableName=@TableName");

			Database db = DatabaseService.NewDatabase();
			DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
			db.AddInParameter(cmd, "TableName", DbType.AnsiString, tableName);

			// Naming both the set and its first table ColumnRules lets callers reach the rows by
			// that name. A table name with no rules yields an empty table.
			DataSet ds = db.ExecuteDataSet(cmd);
			ds.DataSetName = "ColumnRules";
			ds.Tables[0].TableName = "ColumnRules";

			return ds;
		}
	}
}
