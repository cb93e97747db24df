/*
 * Fetches a table's logical-check settings from the common service as compressed bytes and returns
 * them decompressed into a DataSet, or null when the service sends nothing.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 逻辑性校验设置类
	/// </summary>
	public class ColumnRules
	{
		/// <summary>
		/// 查询指定表对应的逻辑性校验设置
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <returns></returns>
		public static DataSet SelectByID(string tableName)
		{
			byte[] dsData = Service.GetCommonService().ColumnRulesSelectByID(tableName);
            if (dsData == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(dsData);
		}
	}
}
