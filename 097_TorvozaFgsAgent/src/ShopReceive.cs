/*
 * Wraps the service calls for distribution-return bills. Bill select, delete, save, find, post and
 * print data go through the service's MathodRouting methods with the leading value 54, while
 * bookkeeping, vertical print data, label data and the scan checks call dedicated service methods.
 * Two checks report whether a source bill has already been turned into a return bill: one asks the
 * service directly, and the other goes through Generic.BillIsExists. DataSets cross the call as
 * byte arrays packed by RegentZip.ZIP.CompressDS and unpacked by DecompressDS.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 配送退货单
    /// </summary>
    public class ShopReceive
    {
        /// <summary>
        /// 通过单据号查找指定的DataSet
        /// </summary>
        /// <param name="shopTinID">单据ID</param>
        /// <returns>返回单据信息</returns>
        public static DataSet SelectByID(string shopTinID)
        {
            // The reply bytes are unpacked into the bill's DataSet; 54 is shared by every
            // MathodRouting call in this class.
            Byte[] selectByIDByte = Service.GetFgsService().MathodRoutingSelectByID(54, shopTinID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 通过单据号删除记录
        /// </summary>
        /// <param name="shopTinID">单据ID</param>
        /// <returns>如果成功返回1</returns>
        public static int DeleteByID(string shopTinID, string userNo)
        {
            // The ID and operator are sent, and the int result is returned unchanged.
            return Service.GetFgsService().MathodRoutingDeleteByID(54, shopTinID, userNo);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="ds">单据关系集</param>
        /// <returns>返回自动生成的单据ID</returns>
        public static string Save(DataSet ds, bool isModify, string shopTinID, string userNo)
        {
            Byte[] saveByte = RegentZip.ZIP.CompressDS(ds);
            // The bill set is compressed, while isModify and shopTinID are passed as they are; the
            // returned string is the ID the service reports.
            return Service.GetFgsService().MathodRoutingSave(54, saveByte, isModify, shopTinID, userNo);
        }

        /// <summary>
        /// 查找单据列表
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>返回单据列表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            Byte[] compressDS = RegentZip.ZIP.CompressDS(dsFindCondition);
            Byte[] findByte = Service.GetFgsService().MathodRoutingFind(54, compressDS);
            DataSet ds = RegentZip.ZIP.DecompressDS(findByte);
            // Only the first table is returned, so the reply needs at least one table.
            return ds.Tables[0];
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="shopTinID">单据号ID</param>
        /// <returns>如果过账成功返回1 否则返回0</returns>
        public static int Post(string shopTinID, string userNo)
        {
            // Only the ID and operator cross the call, and the service's int is returned
            // unchanged.
            return Service.GetFgsService().MathodRoutingPost(54, shopTinID, userNo);
        }

        /// <summary>
        /// 获取指定单据号的条码打印列表【条码打印前需要保存】
        /// </summary>
        /// <param name="shopTinID">单据号</param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string shopTinID)
        {
            byte[] selectByIDByte = Service.GetFgsService().MathodRoutingGetPrintDataByID(54, shopTinID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 获取指定单据号的条码打印列表【条码打印前需要保存】 竖排两行尺码
        /// </summary>
        /// <param name="shopTinID">单据号</param>
        /// <returns>返回指定单据号的条码打印列表</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string shopTinID)
        {
            // A dedicated service method takes only the ID, with no routing value; the reply is
            // unpacked like the other print data.
            byte[] selectByIDByte = Service.GetFgsService().ShopReceiveGetPrintSizeVerticalDataByID(shopTinID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 配送退货按配送出库生成时调用
        /// </summary>
        /// <param name="deliveryID">配送出库单guid</param>
        /// <returns>true：配送出库已生成配送退货单；而且已记账  false：没有生成配送退货单或者配送退货生成了但是没有记账</returns>
        public static bool DeliveryIDIsBeQuoted(string deliveryID)
        {
            // The service's bool is returned as is, so a false answer does not tell the caller
            // which of the two false cases applies.
            return Service.GetFgsService().ShopReceiveDeliveryIDIsBeQuoted(deliveryID);
        }

        /// <summary>
        /// 退厂入配生成时检查调用
        /// </summary>
        /// <param name="shoptoutID">退厂入配单据guid</param>
        /// <returns>true：已生成并且已记账 false：没有或者生成了没有记账</returns>
        public static bool ShopToutIDIsBeQuoted(string shoptoutID)
        {
            // Unlike the other checks, this one does not call the service directly but asks
            // Generic.BillIsExists, passing the names "ShopTin" and "ShopToutID" along with the
            // ID.
            return Generic.BillIsExists("ShopTin", "ShopToutID", shoptoutID, "");
        }

        /// <summary>
        /// 配送退货单记账
        /// </summary>
        /// <param name="shopTinID">配送退货单通用编码</param>
        /// <param name="userNo">操作员</param>
        public static void JiZhang(string shopTinID, string userNo)
        {
            // Returns nothing, so the caller gets no status back from bookkeeping.
            Service.GetFgsService().ShopReceiveJiZhang(shopTinID, userNo);
        }

        /// <summary>
        /// 扫描类型为款号+色码+长度 运行此方法查找已有单据明细。
        /// </summary>
        /// <param name="deliveryId">配送出库unitGUId</param>
        /// <param name="goods_no">款号</param>
        /// <param name="colorId">色码</param>
        /// <param name="slong">长度</param>
        /// <param name="sizeFieldName">尺码</param>
        /// <returns></returns>
        public static bool DeliveryExistGoodsColorLongSize(string deliveryId,string goods_no, string colorId,string slong, string sizeFieldName)
        {
            // All five values travel as strings, and the service's bool is returned unchanged.
            return Service.GetFgsService().ShopReceiveDeliveryExistGoodsColorLongSize(deliveryId, goods_no, colorId, slong, sizeFieldName);
        }

        /// <summary>
        ///扫描为款号查找指定的配送单中是否存在 
        /// </summary>
        /// <param name="deliveryId"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static bool DeliveryExistGoods(string deliveryId, string goods_no)
        {
            // The check is by goods number only, for scans that carry no color, length or size.
            return Service.GetFgsService().ShopReceiveDeliveryExistGoods(deliveryId, goods_no);
        }

        #region 标签打印

        /// <summary>
        /// 根据单据号查找标签打印需要的数据
        /// </summary>
        /// <param name="id">单据号ID</param>
        /// <returns>返回标签打印需要的三张表</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // A null reply is returned as null rather than unpacked.
            byte[] retrunByte = Service.GetFgsService().ShopReceiveSelectGoodsLabelDataByID(id);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }
        #endregion
    }
}
