/*
 * Looks up, for one retail order, the KdnCode, ExpressNo, customer SendMobile and LogisticsID used
 * for logistics tracking. A single parameterized query joins the order to its logistics settings,
 * code mapping and customer, and any failure is logged with the SQL text and rethrown.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Text;
using System.Data;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 物流跟踪 查询类
    /// </summary>
    public class KS2_LogisticsTrcking
    {
        /// <summary>
        /// 获取商家物流跟踪参数
        /// </summary>
        /// <param name="retailOrderID">订单号</param>
        /// <returns></returns>
        public DataTable GetKdnParas(string retailOrderID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            try
            {
                strSql.Length = 0;
                strSql.AppendLine("SELECT DISTINCT C.KdnCode,A.ExpressNo, D.SendMobile,A.LogisticsID");
                strSql.AppendLine("FROM KS2_RetailOrder A");
                // Only B rows with EExpressType 1 or 3 join; any other type leaves C empty for
                // that row.
                strSql.AppendLine("LEFT JOIN KS2_LogisticsEExpressAdd B ON A.LogisticsID = B.LogisticsID AND B.EExpressType IN (1,3)");
                strSql.AppendLine("LEFT JOIN KS2_LogisticsKdnCode C ON B.CpCode = C.CpCode");
                strSql.AppendLine("LEFT JOIN KS2_Customer D ON A.KSCustomer_ID = D.KSCustomer_ID");
                strSql.AppendLine("WHERE A.RetailOrderID = @RetailOrderID");
                // Rows without a KdnCode are dropped, so an unmapped order returns an empty table
                // and the LEFT JOINs to B and C behave as inner joins.
                strSql.AppendLine("     AND ISNULL(c.KdnCode, '') <> '' ");
                using (var dbCmd = db.GetSqlStringCommand(strSql.ToString()))
                {
                    db.AddInParameter(dbCmd, "RetailOrderID", DbType.AnsiString, retailOrderID);
                    // DISTINCT collapses duplicate rows from several matching B entries; Copy
                    // returns a table independent of the DataSet.
                    return db.ExecuteDataSet(dbCmd).Tables[0].Copy();
                }
            }
            catch (Exception ex)
            {
                // strSql is declared outside the try so the log can include the query text.
                Torvoza.Common.Dal.Log.Instance.SaveLog("KS2_LogisticsTrcking(GetKdnParas)", ex, strSql.ToString());
                throw ex;
            }
        }
    }
}
