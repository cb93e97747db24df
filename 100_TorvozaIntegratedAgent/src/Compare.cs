/*
 * Runs two server-side comparisons of an order against a later bill: one against an outbound bill
 * and one against a sorting bill. Each method packs the caller's extra condition DataSet into
 * bytes with RegentZip.ZIP.CompressDS and sends it with both bill numbers to the object from
 * Service.GetService(). It then unpacks the reply and returns its first table.
 */
using System.Data;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// 对比查询
    /// </summary>
    public class Compare
    {
        /// <summary>
        /// 对比查询出库与订货数量
        /// </summary>
        /// <param name="orderID">订货单单号</param>
        /// <param name="deliveryID">出库单单号</param>
        /// <param name="dsCurrentData">订货单其他条件数据</param>
        /// <returns></returns>
        public static DataTable CompareByOrderAndWareOut(string orderID, string deliveryID, DataSet dsCurrentData)
        {
            byte[] buf = Service.GetService().CompareByOrderAndWareOut(orderID, deliveryID, RegentZip.ZIP.CompressDS(dsCurrentData));
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询订货和分货单，对比批次和数量
        /// </summary>
        /// <param name="orderId">订货单号码</param>
        /// <param name="sortingId">分货单号码</param>
        /// <param name="dsCurrentData">订货单其他条件数据</param>
        /// <returns>返回列：GoodsNo,ColorID,GoodsLong,Size,BatchID,OrderID,SortingID,OrderQty,
        /// SortingQty,RestQty,CostPrice,RetailPrice</returns>
        public static DataTable CompareByOrderAndSorting(string orderId, string sortingId, DataSet dsCurrentData)
        {
            // A null dsCurrentData is sent as a null byte array instead of being packed.
            byte[] zipBytes = null;
            if (dsCurrentData != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsCurrentData);
            byte[] buf = Service.GetService().CompareByOrderAndSorting(orderId, sortingId, zipBytes);
            // A null reply is returned as null, so callers must check it before reading columns.
            if (buf == null)
                return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }
    }
}
