/*
 * Both methods copy caller-supplied retail order IDs into a temporary SQL table and query against
 * it, binding every command to the one open connection that created that table. The credit check
 * finds each shop with the online credit option on, resolves which customer's credit is charged,
 * and builds a second temporary table of order goods still eligible for sorting. GetSortingAmount
 * totals the amount for each shop and customer over that table, and KS2_Commons.CheckCredit tests
 * it. Shops that fail are returned. The refund lookup returns orders with goods whose refund
 * awaits seller agreement.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using Torvoza.Kingshop.Dal.Safe;
using System.Data;
using System.Text;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// 检查店铺是否开启线上授信拦分拣
        /// 如线上授信金额不足那么无法推送分拣
        /// </summary>
        public ResultDataTable CheckLineCredit(DataTable dtRetailOrderID)
        {
            ResultDataTable rs = new ResultDataTable();
            // Holds one row per shop and customer pair whose credit check fails; an empty table
            // means no pair failed or no shop had the option on.
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("KSCustomer_ID");
            dtResult.Columns.Add("CustomerID");

            Database database = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            using (System.Data.Common.DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                // The input table must have a RetailOrderID column, because the index and every
                // join below use it.
                string tableNameTemp1 = DatabaseService.DataTableToSqlTmpTable(database, conn, dtRetailOrderID);
                // Only a name is reserved here; the table itself is created by the SELECT INTO
                // further down.
                string tableNameTemp2 = DatabaseService.NewTempTableName();

                Tool.CreateClusteredIndex(database, conn, sql, tableNameTemp1, "RetailOrderID");

                DataSet dsResult = null;
                sql.Clear();
                // The order's DefaultCheckCustomer_ID is charged unless it is null or blank after
                // trimming, e.g. '  ' becomes '' and falls back to the shop's Customer_ID.
                sql.AppendLine(@"SELECT DISTINCT kc.KSCustomer_ID,CASE WHEN RTRIM(ISNULL(kro.DefaultCheckCustomer_ID,'')) = '' THEN KC.Customer_ID ELSE kro.DefaultCheckCustomer_ID END Customer_ID");
                sql.AppendLine("FROM [" + tableNameTemp1 + "] a");
                sql.AppendLine("LEFT JOIN KS2_RetailOrder kro ON A.RetailOrderID=kro.RetailOrderID");
                sql.AppendLine("INNER JOIN KS2_Customer KC ON KC.KSCustomer_ID = kro.KSCustomer_ID");
                sql.AppendLine("INNER JOIN KS2_Options b ON kro.KSCustomer_ID=b.KSCustomer_ID AND b.[Key]='KS2_LineCredit'");
                // The option must exist for the shop (inner join), and its Data must be 'True' or
                // '1'.
                sql.AppendLine("WHERE ISNULL(b.Data,'FALSE')='True' OR ISNULL(b.Data,'0')= '1'");

                using (System.Data.Common.DbCommand c = database.GetSqlStringCommand(sql.ToString()))
                {
                    c.Connection = conn;
                    dsResult = database.ExecuteDataSet(c);
                }

                sql.Clear();
                sql.AppendLine("SELECT A.RetailOrderID");
                sql.AppendLine("     , A.AutoID");
                sql.AppendLine(" INTO [" + tableNameTemp2 + "]");
                sql.AppendLine("  FROM KS2_RetailOrderGoods A");
                sql.AppendLine(" INNER JOIN KS2_RetailOrder B ON A.RetailOrderID = B.RetailOrderID");
                sql.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tableNameTemp1 + "] CA WHERE CA.RetailOrderID = B.RetailOrderID)");

                // Goods already refunded are never counted toward the sorting amount.
                sql.AppendLine(" AND ISNULL(A.RefundStatus, '') <> 'SUCCESS'");
                // Goods with a refund awaiting seller agreement are kept only when the shop's
                // KS2_RefundGoodsCanSorting option is '1' or 'TRUE'.
                sql.AppendLine(@"      AND (ISNULL(A.RefundStatus, '') <> 'WAIT_SELLER_AGREE'
                                             OR EXISTS(SELECT 1 FROM KS2_Options CA
						                             WHERE CA.KSCustomer_ID = B.KSCustomer_ID
						                             AND CA.[Key] = 'KS2_RefundGoodsCanSorting'
						                             AND (CA.[Data] = '1' OR CA.[Data] = 'TRUE'))  
						               )");

                using (System.Data.Common.DbCommand c = database.GetSqlStringCommand(sql.ToString()))
                {
                    c.Connection = conn;
                    Tool.ExecuteNonQueryForLog(c);
                }

                // The index is built after SELECT INTO has filled the table.
                Tool.CreateClusteredIndex(database, conn, sql, tableNameTemp2, "RetailOrderID");

                foreach (DataRow dr in dsResult.Tables[0].Rows)
                {
                    string ksCustomerId = ConvertService.ConvertToString(dr["KSCustomer_ID"]);
                    string customerId = ConvertService.ConvertToString(dr["Customer_ID"]);
                    // The second temporary table is passed by name, so it must already be created
                    // and filled on this connection.
                    decimal sortingAmount = GetSortingAmount(ksCustomerId, customerId, tableNameTemp2);
                    string msg = string.Empty;
                    // A false result marks the pair as short of credit; the message it fills is
                    // not used here.
                    if (!KS2_Commons.CheckCredit(customerId, sortingAmount, ref msg))
                    {
                        DataRow r = dtResult.NewRow();
                        r["KSCustomer_ID"] = ksCustomerId;
                        r["CustomerID"] = customerId;
                        dtResult.Rows.Add(r);
                    }
                }
            }

            rs.Result = dtResult;
            return rs;
        }

        /// <summary>
        /// 获取存在退货退款的订单
        /// </summary>
        public ResultDataTable GetApplyRefundRetailOrder(DataTable retailOrderData)
        {
            ResultDataTable rs = new ResultDataTable();
            Database database = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            using (System.Data.Common.DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                // As in the credit check, the input table needs a RetailOrderID column.
                string tableNameRetailOrder = DatabaseService.DataTableToSqlTmpTable(database, conn, retailOrderData);

                sql.Length = 0;
                // DISTINCT makes an order with several pending goods appear once.
                sql.AppendLine("SELECT DISTINCT B.RetailOrderID");
                sql.AppendLine("FROM KS2_RetailOrder A");
                sql.AppendLine("INNER JOIN  KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
                sql.AppendLine("WHERE 1 = 1");
                sql.AppendLine("AND ISNULL(B.RefundStatus, '') = 'WAIT_SELLER_AGREE'");
                sql.AppendLine("AND EXISTS (SELECT 1 FROM [" + tableNameRetailOrder + "] T WHERE T.RetailOrderID = A.RetailOrderID)");

                using (System.Data.Common.DbCommand c = database.GetSqlStringCommand(sql.ToString()))
                {
                    c.Connection = conn;
                    // With no matching goods, the result is an empty table rather than null.
                    rs.Result = database.ExecuteDataSet(c).Tables[0];
                }

            }

            return rs;
        }
    }

}
