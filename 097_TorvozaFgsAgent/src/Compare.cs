/*
 * Asks the FGS service for difference reports between an order and a later document. The entered
 * DataSet is packed with ZIP.CompressDS, and only the first table of the unpacked reply is
 * returned.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Compare 形成当前客户端要使用的数据以及类
    /// </summary>
    public class Compare
    {

        /// <summary>
        /// 订单与出库的差异报告
        /// </summary>
        /// <param name="orderID">订单编号</param>
        /// <param name="deliveryID">出库编号</param>
        /// <param name="dsCurrentData">当前录入的数据</param>
        /// <returns>差异报告</returns>
        public static DataTable CompareByOrderAndWareOut(string orderID, string deliveryID, DataSet dsCurrentData)
        {
            // Here the entered data is packed without a null test and the reply is unpacked
            // directly, unlike CompareByOrderAndSorting.
            byte[] outbuf = Service.GetFgsService().CompareByOrderAndWareOut(orderID, deliveryID, ZIP.CompressDS(dsCurrentData));
            DataSet ds = ZIP.DecompressDS(outbuf);
            return ds.Tables[0];
        }

        public static DataTable CompareByOrderAndSorting(string orderId, string sortingId, DataSet dsCurrentData)
        {
            byte[] buffer = null;
            // Null entered data travels as a null buffer, and a null reply below comes back to the
            // caller as null.
            if (dsCurrentData != null)
                buffer = ZIP.CompressDS(dsCurrentData);
            byte[] outbuf = Service.GetFgsService().CompareByOrderAndSorting(orderId, sortingId, buffer);
            if (outbuf == null)
                return null;
            DataSet ds = ZIP.DecompressDS(outbuf);
            return ds.Tables[0];
        }
    }
}
