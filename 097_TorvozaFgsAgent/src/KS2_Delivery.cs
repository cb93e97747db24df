/*
 * Delivery-note operations on the FGS service: lookup, search, status changes, restoring a retail
 * order, and building picking and print data. The lookup and search use ZipService. The picking
 * and print methods use RegentZip's ZIP and compress the request only when the caller's DataSet is
 * non-null. Those methods return null when the service replies with null. As a result, "no
 * selection" and an explicit selection reach the service as different payloads. Nothing is cached
 * between calls.
 */
using System.Data;
using Torvoza.Core;
using RegentZip;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// KS2_Delivery 的摘要描述
    ///创建日期:2011-2-11;
    ///说明:配送单操作
    /// </summary>
    public class KS2_Delivery
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="deliveryID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string deliveryID)
        {
            byte[] baOutputData;
            baOutputData = Service.GetFgsService().KS2_DeliverySelectByID(deliveryID);
            // The reply is unpacked with ZipService, not the ZIP class the picking methods use.
            return ZipService.Decompress2DataSet(baOutputData);
        }//end SelectByID

        /// <summary>
        /// 查询出配送单
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="dsFindCondition">包含过滤栏位条件的DataSet,若为null,则返回所有记录</param>
        /// <returns></returns>
        public static DataSet Find(string customer_ID, DataSet dsFindCondition)
        {
            // Find hands dsFindCondition to CompressFromDataSet even when it is null, whereas the
            // picking methods skip compression for null.
            byte[] baOutputData = Service.GetFgsService().
                            KS2_DeliveryFind(customer_ID, ZipService.CompressFromDataSet(dsFindCondition));

            return ZipService.Decompress2DataSet(baOutputData);
        }//end Find

        /// <summary>
        /// 设置配送单处理状态
        /// </summary>
        /// <param name="deliveryID"></param>
        /// <param name="operatorStatus"></param>
        /// <param name="sOperator"></param>
        /// <param name="remark"></param>
        /// <param name="billType"></param>
        public static void SetOperatorStatus(string deliveryID, int operatorStatus, string sOperator, string remark,bool billType)
        {
            // All five values, including the bool billType, are forwarded as given; the method
            // returns nothing, so the caller receives no new status.
            Service.GetFgsService().
                KS2_DeliverySetOperatorStatus(deliveryID, operatorStatus, sOperator, remark, billType);
        }//end SetOperatorStatus

        public static void RetailOrderRestore(string retailOrderID, string reason, string userNo)
        {
            // The order ID, the reason and the user are forwarded, and nothing comes back.
            Service.GetFgsService().KS2_DeliveryRetailOrderRestore(retailOrderID, reason, userNo);
        }

        /// <summary>
        /// 按商品汇总拣货单信息；无效的单据不进入统计
        /// </summary>
        /// <param name="dsRetailOrderID">null表示传入所有无效配送单;非null表示传入选择的配送单</param>
        /// <returns>返回拣货单详情（商品汇总信息）</returns>
        public static DataSet GetPickingPrintBillByGoods(DataSet dsRetailOrderID, string userNo)
        {
            // Both buffers start null, so baRequestData stays null when no order selection is
            // supplied.
            byte[] baOutputData = null;
            byte[] baRequestData = null;

            if (dsRetailOrderID != null)
                baRequestData = ZIP.CompressDS(dsRetailOrderID);

            // userNo goes with the request payload, which may be null.
            baOutputData = Service.GetFgsService().
                                        KS2_DeliveryGetPickingPrintBillByGoods(baRequestData, userNo);

            // A null reply gives a null DataSet instead of reaching DecompressDS.
            if (baOutputData == null)
                return null;

            return ZIP.DecompressDS(baOutputData);
        }
        /// <summary>
        /// 按商品汇总拣货单信息；无效的单据不进入统计
        /// </summary>
        /// <param name="dsRetailOrderID">null表示传入所有无效配送单;非null表示传入选择的配送单</param>
        /// <param name="userNo"></param>
        /// <returns>返回拣货单详情</returns>
        public static DataSet GetPickingPrintBillByOrder(DataSet dsRetailOrderID, string userNo)
        {
            // This follows the same steps as GetPickingPrintBillByGoods; only the service call
            // differs, returning per-order detail rather than goods totals.
            byte[] baOutputData = null;
            byte[] baRequestData = null;

            // The request is compressed only for a non-null selection, as in the goods version.
            if (dsRetailOrderID != null)
                baRequestData = ZIP.CompressDS(dsRetailOrderID);

            baOutputData = Service.GetFgsService().
                                        KS2_DeliveryGetPickingPrintBillByOrder(baRequestData, userNo);

            // A null reply again returns null.
            if (baOutputData == null)
                return null;

            return ZIP.DecompressDS(baOutputData);
        }
        /// <summary>
        /// 配送单打印
        /// </summary>
        /// <param name="dsFindCondition">打印信息</param>
        /// <returns></returns>
        public static DataSet GetDeliveryPrintData(DataSet dsFindCondition)
        {
            byte[] baOutputData;
            byte[] baRequestData = null;

            // A null print condition is sent as a null payload rather than being compressed.
            if (dsFindCondition != null)
            {
                baRequestData =
                ZIP.CompressDS(dsFindCondition);
            }

            baOutputData = Service.GetFgsService().
                                    KS2_DeliveryGetDeliveryPrintData(baRequestData);
            // A null reply returns null before any decompression.
            if (baOutputData == null)
            {
                return null;
            }

            return ZIP.DecompressDS(baOutputData);
        }//end GetDeliveryPrintData
    }
}
