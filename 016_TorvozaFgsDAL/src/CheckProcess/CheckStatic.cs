/*
 * Loads the goods-level payment detail rows of one check, limited to the goods the caller lists.
 * The caller's first table is bulk-copied into a temporary table on an open connection. The query
 * then keeps only CheckGoodsPayMethodDetail rows with the given CheckID whose CheckGoodsID appears
 * in that table.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Fgs.DAL.CheckProcess
{
    /// <summary>
    /// 审核定义
    /// </summary>
    public static class CheckStatic
    {
        #region 得到货品级支付信息
        public static DataSet GetCheckPayByGoodsDetail(string strCheckID, DataSet dsDetail)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The temporary table is created on this open connection, so the query below must
                // run on the same connection. dsDetail.Tables[0] needs a CheckGoodsID column for
                // the EXISTS join.
                string strTmp = SqlBulk.DataTableToSqlTmpTable(db, conn, dsDetail.Tables[0]);


                SqlStr.Clear();
                SqlStr.AppendLine("SELECT *");
                SqlStr.AppendLine("FROM CheckGoodsPayMethodDetail A");
                SqlStr.AppendLine("WHERE 1=1");
                SqlStr.AppendLine("AND A.CheckID=@CheckID");
                SqlStr.AppendLine("AND EXISTS(SELECT 1 FROM "+strTmp+" CA WHERE A.CheckGoodsID=CA.CheckGoodsID)");

                using (DbCommand cmd = db.GetSqlStringCommand(SqlStr.ToString()))
                {
                    cmd.Connection = conn;
                    db.AddInParameter(cmd, "CheckID", DbType.AnsiString, strCheckID);
                    return db.ExecuteDataSet(cmd);
                }
            }
        }
        #endregion
    }
}
