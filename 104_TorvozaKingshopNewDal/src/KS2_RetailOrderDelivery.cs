using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 网店订单发货检查
    /// </summary>
    public class KS2_RetailOrderDelivery
    {
        /// <summary>
        /// 订单(表中第一行的 RetailOrderID)的配货单货品数量是否与订单未退款的货品数量一致
        /// </summary>
        public bool CheckIsSortingWithRetailOrderMatch(DataTable retailOrderID, out string msg)
        {
            msg = string.Empty;
            string orderID = ConvertService.ConvertToString(retailOrderID.Rows[0]["RetailOrderID"]);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT Goods_No, ColorID, Long, SUM(Quantity) AS Quantity INTO #Ordered FROM KS2_RetailOrderGoods");
            sb.AppendLine(" WHERE RetailOrderID = @RetailOrderID AND ISNULL(RefundStatus, '') <> 'SUCCESS'");
            sb.AppendLine(" GROUP BY Goods_No, ColorID, Long");
            sb.AppendLine("SELECT B.Goods_No, C.ColorID, C.Long, " + SizeField.GetSizeSumField(Generic.GetMaxSizeCount(), "C.") + " AS Quantity INTO #Sorted");
            sb.AppendLine("  FROM Sorting A INNER JOIN SortingGoods B ON A.SortingID = B.SortingID");
            sb.AppendLine(" INNER JOIN SortingDetail C ON B.SortingGoodsID = C.SortingGoodsID");
            sb.AppendLine(" WHERE A.RetailOrderID = @RetailOrderID");
            sb.AppendLine(" GROUP BY B.Goods_No, C.ColorID, C.Long");
            sb.AppendLine("SELECT COUNT(1) FROM #Ordered O FULL JOIN #Sorted S ON O.Goods_No = S.Goods_No AND O.ColorID = S.ColorID AND O.Long = S.Long");
            sb.AppendLine(" WHERE ISNULL(O.Quantity, 0) <> ISNULL(S.Quantity, 0)");
            sb.AppendLine("DROP TABLE #Ordered");
            sb.AppendLine("DROP TABLE #Sorted");
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, orderID);
            if (ConvertService.ConvertToInt(db.ExecuteScalar(cmd)) == 0)
                return true;
            msg = string.Format("零售单“{0}”的配货单货品数量与订单不一致", orderID);
            return false;
        }
    }
}
