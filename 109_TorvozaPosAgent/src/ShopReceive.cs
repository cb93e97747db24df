/*
 * Wraps a document type in a layout similar to ShopLoadIn, but its routed calls use the value 54
 * and its extra checks run against a delivery document instead. Standard CRUD, find, post and
 * print go through MathodRouting with RegentZip.ZIP compression, and paging and counting use
 * Torvoza.Core.ZipService. The size-vertical print, JiZhang, the quote check, the two existence
 * checks and the label lookup call ShopReceive-specific service methods. Only the label lookup
 * guards against a null reply before decompressing.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    public class ShopReceive
    {
        #region SelectByID
        public static DataSet SelectByID(string shopTinID) 
        {
            // 54 is shared by all routed calls here and differs from the values used by the
            // sibling wrappers.
            byte[] bytesRevert = Service.GetService().MathodRoutingSelectByID(54, shopTinID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion

        #region DeleteByID
        public static int DeleteByID(string shopTinID,string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(54, shopTinID, userNo);
        }
        #endregion

        #region Save
        public static string Save(DataSet ds, bool isModify, string shopTinID, string userNo)
        {
            byte[] compressDS = ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(54, compressDS, isModify, shopTinID, userNo);
        }
        #endregion

        #region Find
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZIP.CompressDS(dsFindCondition);
            byte[] bytesRevert = Service.GetService().MathodRoutingFind(54, bytesCondition);
            DataSet ds = ZIP.DecompressDS(bytesRevert);
            // First table only; a reply with no tables throws IndexOutOfRangeException.
            return ds.Tables[0];
        }
        #endregion
        #region FindByPageIndex
        public static DataTable FindByPageIndex(DataSet dsFindCondition,int pageIndex,int pageSize)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            // The condition goes through ZipService rather than ZIP, and pageIndex and pageSize
            // pass through unchecked.
            byte[] bytesRevert = Service.GetService().ShopReceiveFindByPageIndex(bytesCondition, pageIndex, pageSize);
            DataSet ds = ZipService.Decompress2DataSet(bytesRevert);
            return ds.Tables[0];
        }
        #endregion
        #region FindCount
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopReceiveFindCount(bytesCondition);
        }
        #endregion

        #region Post
        public static int Post(string shopTinID,string userNo)
        {
            return Service.GetService().MathodRoutingPost(54, shopTinID, userNo);
        }

        #endregion

        #region GetPrintDataByID
        public static DataSet GetPrintDataByID(string shopTinID)
        {
            byte[] bytesRevert = Service.GetService().MathodRoutingGetPrintDataByID(54, shopTinID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
        #region GetPrintSizeVerticalDataByID
        public static DataSet GetPrintSizeVerticalDataByID(string shopTinID)
        {
            byte[] bytesRevert = Service.GetService().ShopReceiveGetPrintSizeVerticalDataByID(shopTinID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
        #region DeliveryIDIsBeQuoted
        public static bool DeliveryIDIsBeQuoted(string deliveryID)
        {
            // deliveryID is forwarded as given, with no local check for null or empty, and the
            // service's boolean is returned unchanged.
            return Service.GetService().ShopReceiveDeliveryIDIsBeQuoted(deliveryID);
        }
        #endregion
        #region JiZhang
        /// <summary>
        /// 配货单到达
        /// </summary>
        /// <param name="shopTinID"></param>
        /// <param name="userNo"></param>
        public static void JiZhang(string shopTinID, string userNo)
        {
            // Returns nothing, so success is signalled only by the absence of an exception.
            Service.GetService().ShopReceiveJiZhang(shopTinID, userNo);
        }
        #endregion
        #region DeliveryExistGoodsColorLongSize
        /// <summary>
        ///  目前发货单是否存在指定的商品,颜色,细码
        /// </summary>
        /// <param name="deliveryId"></param>
        /// <param name="goods_no"></param>
        /// <param name="colorId"></param>
        /// <param name="slong"></param>
        /// <param name="sizeFieldName"></param>
        /// <returns></returns>
        public static bool DeliveryExistGoodsColorLongSize(string deliveryId,string goods_no,string colorId,string slong,string sizeFieldName)
        {
            // Finer-grained than DeliveryExistGoods: the service also receives colorId, slong and
            // sizeFieldName, all as strings.
            return Service.GetService().ShopReceiveDeliveryExistGoodsColorLongSize(deliveryId, goods_no, colorId, slong, sizeFieldName);
        }
        #region DeliveryExistGoods
        /// <summary>
        /// 发货单是否存在指定的商品
        /// </summary>
        /// <param name="deliveryId"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static bool DeliveryExistGoods(string deliveryId, string goods_no)
        {
            // Checks the goods number alone against the delivery.
            return Service.GetService().ShopReceiveDeliveryExistGoods(deliveryId, goods_no);
        }
        #endregion
        /// <summary>
        /// 查询收货单的标签数据
        /// </summary>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] byteRevert = Service.GetService().ShopReceiveSelectGoodsLabelDataByID(id);
            // A null reply short-circuits to null.
            if (byteRevert == null) return null;
            return ZIP.DecompressDS(byteRevert);
        }
        #endregion
    }

   

}
