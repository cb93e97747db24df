/*
 * Finds delivery records and saves delivery information through the service, moving DataSets as
 * byte arrays packed and unpacked with RegentZip.ZIP. Find returns null when the service reply is
 * null. SaveDelivery returns nothing.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class KS_Delivery
    {
        /// <summary>
        /// 查找发货单数据
        /// </summary>
        /// <param name="dsFindCondition">需要查找的发货单条件
        /// 属性参考（参考【RetailShipping】发货单的单头属性说明以下属性修改）
        /// </param>
        ///     [CreateDateBegin] 创建时间（起）
        ///     [CreateDateEnd]   时间（尾）
        ///     [Status]     状态'0','1','2'
        ///     [TransportNo] 快递单号
        ///     [ManualID]    客户单号
        ///     [Flag]        快运单打印状态
        /// <returns>零售出货单数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set goes to KS_DeliveryFind as null.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().KS_DeliveryFind(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 保存快递单发货信息
        /// </summary>
        /// <param name="dsData">发货清单数据集 Columns:RetailOrdersId,TransportNo,Weight,FreightCost</param>
        /// <param name="userNo">操作工号</param>
        public static void SaveDelivery(DataSet dsData, string userNo, bool isScanDelivery)
        {
            // dsData is packed only when it is not null.
            byte[] zippedReqStream = null;
            if (dsData != null)
                zippedReqStream = ZIP.CompressDS(dsData);
            // isScanDelivery is passed unchanged; KS_DeliverySaveDelivery decides its effect.
            Service.GetFgsService().KS_DeliverySaveDelivery(zippedReqStream, userNo, isScanDelivery);
        }
    }
}
