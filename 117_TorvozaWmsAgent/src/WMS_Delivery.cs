/*
 * Reads and saves outbound delivery data through the WMS service, packing with RegentZip.ZIP. A
 * null reply yields null, and a null set is sent as null content. The two Save overloads differ
 * only in the extra delivery and scan user numbers, which go to WMS_DeliverySaveEx.
 */
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 发货表的访问层，添加成功返回ID值，并非受影响的行数。
    /// </summary>
    public class WMS_Delivery
    {
        /// <summary>
        /// 根据出库单或调拨发货单的ID获取数据集 出库单type="O" 通知单id="" 发货单 number=outId,ReceiveNo=ReceiveNo
        /// </summary>
        public static DataSet SelectByID(string type, string outNo, string receiveNo, bool isBox)
        {
            // All four arguments reach the service in the same order, and a null reply returns
            // null rather than an empty set.
            byte[] result = Service.GetWmsService().WMS_DeliverySelectByID(type, outNo, receiveNo, isBox);
            if (result == null) return null;

            return RegentZip.ZIP.DecompressDS(result);
        }

        public static DataSet SelectBoxDataByID(string type, string id)
        {
            byte[] result = Service.GetWmsService().WMS_DeliverySelectBoxDataByID(type, id);
            if (result == null) return null;

            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 保存出库单数据集。
        /// </summary>
        public static string Save(string type, DataSet ds, string id, string userNo)
        {
            byte[] content = null;
            if (ds != null)
                content = RegentZip.ZIP.CompressDS(ds);

            return Service.GetWmsService().WMS_DeliverySave(type, content, id, userNo);
        }

        /// <summary>
        /// 保存出库单数据集(带发货员和扫描员)。
        /// </summary>
        public static string Save(string type, DataSet ds, string id, string userNo, string DeliveryUserNo, string ScanUserNo)
        {
            // Same packing as the shorter Save; only the service method and the two extra user
            // numbers differ.
            byte[] content = null;
            if (ds != null)
                content = RegentZip.ZIP.CompressDS(ds);

            return Service.GetWmsService().WMS_DeliverySaveEx(type, content, id, userNo, DeliveryUserNo, ScanUserNo);
        }

      
    }
}
