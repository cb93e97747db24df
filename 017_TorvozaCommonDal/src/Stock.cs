/*
 * Computes usable stock for a warehouse into a newly named table by calling the stored procedure
 * p_GetUsableStock. It returns that table's name so callers can query the result afterwards.
 */
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Data.Common;
using System.Data;

namespace Torvoza.Common.Dal
{
    /// <summary>
    /// 库存数据层
    /// </summary>
    public class Stock
    {
        /// <summary>
        /// 可用库存量（已扣除预约数量，查询物料、查询库存查询、导出存在货SQl文件 已使用）
        /// </summary>
        /// <param name="db">数据库对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="warehouse_no">仓库编号</param>
        /// <param name="goodsTable">物料数据表名</param>
        /// <returns></returns>
        public static string GetUsableStock(Database db, DbConnection conn, string warehouse_no, string goodsTable)
        {
            StringBuilder sql = new StringBuilder();
            // The name is made here and passed as DataTable, so the procedure writes its output
            // under it.
            string dataTable = DatabaseService.NewTempTableName();
            // A null db falls back to the default database.
            if (db == null)
            {
                db = DatabaseService.NewDatabase();
            }
            using (DbCommand cmd = db.GetStoredProcCommand("p_GetUsableStock"))
            {
                // With a connection, the command runs on it directly, and that connection must
                // already be open. The caller can then read the result table on the same
                // connection.
                if (conn != null)
                {
                    cmd.Connection = conn;
                }
                db.AddInParameter(cmd, "Warehouse_No", DbType.String, warehouse_no);
                // Goods_No is always empty and SpID always 0 here; the goods come from goodsTable.
                db.AddInParameter(cmd, "Goods_No", DbType.String, string.Empty);
                db.AddInParameter(cmd, "GoodsTable", DbType.String, goodsTable);
                db.AddInParameter(cmd, "DataTable", DbType.String, dataTable);
                db.AddInParameter(cmd, "SpID", DbType.Int32, 0);
                if (conn != null)
                {
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Without a connection, the Database runs the command on a connection of its
                    // own.
                    db.ExecuteNonQuery(cmd);
                }
            }
            return dataTable;
        }
    }
}
