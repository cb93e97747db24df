/*
 * Forwards outbound delivery records to the FGS service and turns its packed replies back into
 * DataSets. The core record operations go through the shared MathodRouting calls, and each passes
 * the integer 8. Vertical print data, bookkeeping, receiving addresses, barcode export, receipt
 * units, goods labels, delivery lists and delivery history use dedicated WareOut service methods.
 * Input DataSets are packed with ZIP.CompressDS. On the optional-input methods a null DataSet
 * travels as a null buffer, and most dedicated reads return null when the service returns null.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// WareOut 形成当前客户端要使用的数据以及类
	/// 创建日期：2009-2-16
	/// </summary>
	public partial class WareOut
	{
        public static DataSet SelectByID(string deliveryID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(8, deliveryID);

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 根据标识取得ds_print
        /// </summary>
        /// <param name="deliveryID">标识</param>
        /// <returns>ds_print</returns>
        public static DataSet GetPrintDataByIDVertical(string deliveryID)
        {
            // This dedicated call is unpacked without a null test, unlike the address, label and
            // list reads below.
            byte[] buffer = Service.GetFgsService().WareOutGetPrintDataByIDVertical(deliveryID);

            return ZIP.DecompressDS(buffer);
        }

        public static int DeleteByID(string deliveryID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(8, deliveryID, userNo);
        }

        /// <summary>
        /// isModify, deliveryID and userNo go to the routed save unchanged along with the fully
        /// packed DataSet, and the returned string is the service's own.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string deliveryID, string userNo)
        {
            byte[] buffer = ZIP.CompressDS(ds);

            return Service.GetFgsService().MathodRoutingSave(8, buffer, isModify, deliveryID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] buffer = ZIP.CompressDS(dsFindCondition);
            //调用持久类方法
            byte[] xmlBuf = Service.GetFgsService().MathodRoutingFind(8, buffer);
            //解压查询结果
            DataSet ds = ZIP.DecompressDS(xmlBuf);
            // Only the first table of the unpacked search reply is returned.
            return ds.Tables[0];
        }

        public static int Post(string deliveryID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(8, deliveryID, userNo);
        }

        /// <summary>
        /// Bookkeeping uses WareOutJiZhang directly rather than the routed call with 8, and returns
        /// no result.
        /// </summary>
        public static void JiZhang(string deliveryID, string userNo)
        {
            Service.GetFgsService().WareOutJiZhang(deliveryID, userNo);
        }

        public static DataSet GetPrintDataByID(string deliveryID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(8, deliveryID);

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 查询频道的客户收货地信息
        /// </summary>
        /// <param name="deliveryId">出库记录编号</param>
        /// <returns>收货信息</returns>
        public static DataSet SelectWareOutAddress(string deliveryId)
        {
            // A null reply is returned as null instead of being unpacked, so the caller must be
            // ready for it.
            byte[] buffer = Service.GetFgsService().WareOutSelectWareOutAddress(deliveryId);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 保存频道的客户收货地信息
        /// </summary>
        /// <param name="deliveryId">出库记录编号</param>
        /// <param name="dsWareOutAddress">收货地信息</param>
        public static void SaveWareOutAddress(string deliveryId, DataSet dsWareOutAddress)
        {
            // Null address data is sent as a null buffer; the method returns nothing, so the
            // caller gets no confirmation of what was stored.
            byte[] inbuf = null;
            if (dsWareOutAddress != null)
                inbuf = ZIP.CompressDS(dsWareOutAddress);

            Service.GetFgsService().WareOutSaveWareOutAddress(deliveryId, inbuf);
        }

        /// <summary>
        /// 导出中间数据
        /// </summary>
        /// <param name="dsData">但前录入的数据</param>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // Null handling matches the other barcode exports in both directions: null input
            // becomes a null buffer and a null reply is returned as null.
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().WareOutExportBarcodeDetail(inbuf, customer_id);
            
            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        public static DataSet GetReceiptUnit(string channelID)
        {
            byte[] buffer = Service.GetFgsService().WareOutGetReceiptUnit(channelID);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] buffer = Service.GetFgsService().WareOutSelectGoodsLabelDataByID( id);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 取得单据列表
        /// </summary>
        /// <param name="warehouseNo">仓库编号</param>
        /// <param name="DeliveryID">单据编号</param>
        /// <returns>单据列表</returns>
        public static DataSet GetDeliveryList(string warehouseNo, string DeliveryID)
        {
            // Both the warehouse number and the DeliveryID are forwarded as given; a null reply
            // becomes null.
            byte[] buffer = Service.GetFgsService().WareOutGetDeliveryList(warehouseNo, DeliveryID);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }


        /// <summary>
        /// 查询客户的出货记录 (goods 为货品集, 或单个货号)
        /// </summary>
        public static DataSet QueryDeliveryRecord(DataSet dsGoods, string goods_No, string customer_id, string type)
        {
            // The single buff variable is reused. It first holds the packed goods set, or null
            // when dsGoods is null, then is overwritten with the service reply, so a null reply
            // returns null.
            byte[] buff = null;
            if (dsGoods != null) buff = ZIP.CompressDS(dsGoods);
            buff = Service.GetFgsService().WareOutQueryDeliveryRecord(buff, goods_No, customer_id, type);
            if (buff == null)
                return null;
            return ZIP.DecompressDS(buff);
        }
    }
}
