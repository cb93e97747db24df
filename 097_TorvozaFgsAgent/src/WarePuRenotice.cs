using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 形成当前客户端要使用的数据以及类
    /// 修改日期：2009/02/26
    /// 修改原因：使其能够调用各持久类的接口方法
    /// </summary>
	public class WarePuRenotice
	{
        /// <summary>
        /// 通过ID查看入库通知
        /// </summary>
        /// <param name="puReceiptID">入库通知ID</param>
        /// <returns>获得的dataset</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // Every routed call in this class passes 9, which selects the receipt-notice business
            // type. It must match across all routed calls here.
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(9, puReceiptID);
            
            // There is no null check here, so an empty reply is handed straight to DecompressDS.
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 通过ID删除入库通知
        /// </summary>
        /// <param name="puReceiptID">入库通知ID</param>
        /// <param name="userNo">所操作人</param>
        /// <returns>执行操作后获得的结果数(目前为预留接口)</returns>
        public static int DeleteByID(string puReceiptID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(9, puReceiptID, userNo);
        }

        /// <summary>
        /// 对入库通知进行修改或保存
        /// </summary>
        /// <param name="ds">各种数据集</param>
        /// <param name="isModify">是否是修改操作(是true)</param>
        /// <param name="puReceiptID">入库通知的计划编码</param>
        /// <param name="userNo">操作人</param>
        /// <returns>执行操作后获得的结果数(目前为预留接口)</returns>
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            // The data set is compressed whole. isModify and puReceiptID tell the service whether
            // to update an existing notice.
            byte[] buffer = ZIP.CompressDS(ds);

            return Service.GetFgsService().MathodRoutingSave(9, buffer, isModify, puReceiptID, userNo);
        }

        /// <summary>
        /// 查找入库通知(目前只有使用布尔查询)
        /// </summary>
        /// <param name="dsFindCondition">用于查询的数据集</param>
        /// <returns>符合条件的数据集</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] buffer = ZIP.CompressDS(dsFindCondition);
            //调用持久类方法
            byte[] xmlBuf = Service.GetFgsService().MathodRoutingFind(9, buffer);
            //解压查询结果
            DataSet ds = ZIP.DecompressDS(xmlBuf);
            // Only the first table of the unpacked result is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 提交入库通知
        /// </summary>
        /// <param name="puReceiptID">入库通知ID</param>
        /// <param name="userNo">提交人</param>
        /// <returns>执行操作后获得的结果数</returns>
        public static int Post(string puReceiptID, string userNo)
        {
            // The count returned comes straight from the service. This wrapper does not interpret
            // it.
            return Service.GetFgsService().MathodRoutingPost(9, puReceiptID, userNo);
        }

        /// <summary>
        /// 获取入库通知报打的DataSet
        /// </summary>
        /// <param name="puReceiptID">入库通知ID</param>
        /// <returns>入库通知的DataSet</returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            // There is no null check on the print reply before it is unpacked.
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(9, puReceiptID);

            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 检查出库通知是否已经被占用
        /// </summary>
        /// <param name="deliveryID">出库通知ID</param>
        /// <returns>该出库通知的当前状态(true为已被占用)</returns>
        public static bool DeliveryIDIsBeQuoted(string deliveryID)
        {
            // This passes a delivery id, not a receipt id. The boolean comes straight from the
            // service.
            return Service.GetFgsService().WarePuReNoticeDeliveryIDIsBeQuoted(deliveryID);
        }

	}
}
