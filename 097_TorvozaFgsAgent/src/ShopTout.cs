/*
 * Forwards counter shipment documents to the FGS service. Load, delete, save, find and the default
 * print data use the shared MathodRouting endpoints with the GlobalVars.BusinessType.ShopTout tag.
 * Posting, the vertical-size print, receiving through JiZhang and the goods checks call
 * ShopTout-specific endpoints instead. Outgoing DataSets are compressed with ZIP and replies are
 * decoded with ZIP. Several lookups take a shopApplyOutID, which ties these documents to
 * ShopApplyOut records.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 专柜出货单操作中间类
    /// </summary>
    public class ShopTout
    {
        public ShopTout()
        {
        }

        public static DataSet SelectByID(string shopToutID)
        {
            byte[] byteDataSetDs = Service.GetFgsService().MathodRoutingSelectByID(GlobalVars.BusinessType.ShopTout, shopToutID);
            return ZIP.DecompressDS(byteDataSetDs);
        }

        public static int DeleteByID(string shopToutID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(GlobalVars.BusinessType.ShopTout, shopToutID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string shopToutID, string userNo)
        {
            byte[] byteDataSetDs = ZIP.CompressDS(ds);
            // The ShopTout tag selects this document type on the shared save endpoint.
            return Service.GetFgsService().MathodRoutingSave(GlobalVars.BusinessType.ShopTout, byteDataSetDs, isModify, shopToutID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] byteDataSetDs = ZIP.CompressDS(dsFindCondition);
            byte[] byteDataSetReturn = Service.GetFgsService().MathodRoutingFind(GlobalVars.BusinessType.ShopTout, byteDataSetDs);
            DataSet dsResult = ZIP.DecompressDS(byteDataSetReturn);
            // The result is Tables[0] of the decoded reply.
            return dsResult.Tables[0];
        }

        public static int Post(string shopToutID, string userNo, bool IsUpdateShopApplyOutFlag)
        {
            // Unlike the other document classes, Post here uses a dedicated endpoint and forwards
            // IsUpdateShopApplyOutFlag as is, alongside the ID and user number.
            return Service.GetFgsService().ShopToutPost(shopToutID, userNo, IsUpdateShopApplyOutFlag);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="shopToutID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string shopToutID)
        {
            byte[] byteDataSetDs = Service.GetFgsService().MathodRoutingGetPrintDataByID(GlobalVars.BusinessType.ShopTout, shopToutID);
            return ZIP.DecompressDS(byteDataSetDs);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="shopToutID"></param>
        /// <returns></returns>
        public static DataSet GetPrintSizeVerticalDataByID(string shopToutID)
        {
            // Has the same shape as GetPrintDataByID but uses the ShopTout-specific vertical-size
            // endpoint, and returns the whole decoded DataSet.
            byte[] byteDataSetDs = Service.GetFgsService().ShopToutGetPrintSizeVerticalDataByID(shopToutID);
            return ZIP.DecompressDS(byteDataSetDs);
        }



        public static DataTable SelectForShopTin(string userNo, string tinShop, string toutShop)
        {
            // Passes an empty string as shopToutID to the four-argument overload.
            return SelectForShopTin(userNo, tinShop, toutShop, "");
        }

        public static DataTable SelectForShopTin(string userNo, string tinShop, string toutShop, string shopToutID)
        {
            // Returns the first table of the decoded reply.
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopToutSelectForShopTinEx(userNo, tinShop, toutShop, shopToutID);
            DataSet dsReturn = ZIP.DecompressDS(bytesDataSetReturn);
            return dsReturn.Tables[0];
        }

        public static bool ExistsForShopTin(string userNo, string tinShop, string toutShop, string shopToutID)
        {
            // Returns true when SelectForShopTin yields at least one row, and zero rows give
            // false.
            DataTable dt = SelectForShopTin(userNo, tinShop, toutShop, shopToutID);
            return dt.Rows.Count >= 1;
        }

        /// <summary>
        /// 专柜出货单收货
        /// </summary>
        /// <param name="shopToutID"></param>
        /// <param name="userNo"></param>
        public static void JiZhang(string shopToutID, string userNo) {
            // No result comes back, so the outcome of receiving the shipment is settled by the
            // service.
            Service.GetFgsService().ShopToutJiZhang(shopToutID,userNo);
        }


        /// <summary>
        /// 根据出货ID 获得重新生成出货单的商品资料
        /// </summary>
        /// <param name="shopApplyOutID"></param>
        /// <param name="dsGoods"></param>
        /// <param name="shopToutID"></param>
        /// <returns></returns>
        public static DataSet SelectShopToutGoodsDetail(string shopApplyOutID, DataSet dsGoods, string shopToutID)
        {
            byte[] bytesDataSetGoods = null;
            // dsGoods is optional and a null value is sent as a null array. A null reply gives a
            // null result.
            if (dsGoods != null)
                bytesDataSetGoods = ZIP.CompressDS(dsGoods);
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopToutSelectShopToutGoodsDetail(shopApplyOutID, bytesDataSetGoods,shopToutID);
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);
        }

        /// <summary>
        /// 处理差异
        /// </summary>
        /// <param name="shopApplyOutID"></param>
        /// <param name="shopToutID"></param>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static DataSet GetShopToutAndShopApplyOutDifference(string shopApplyOutID, string shopToutID, DataSet dsData)
        {
            byte[] bytesDataSetGoods = null;
            // dsData follows the same null handling and is sent with both IDs.
            if (dsData != null)
                bytesDataSetGoods = ZIP.CompressDS(dsData);
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopToutGetShopToutAndShopApplyOutDifference(shopApplyOutID, shopToutID, bytesDataSetGoods);
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);
        }


        /// <summary>
        /// 判断出货单号中是否存在商品
        /// </summary>
        /// <param name="shopApplyOutID"></param>
        /// <param name="goods_no"></param>
        /// <param name="colorId"></param>
        /// <param name="slong"></param>
        /// <param name="sizeFieldName"></param>
        /// <returns></returns>
        public static bool ShopApplyOutExistGoodsColorLongSize(string shopApplyOutID, string goods_no, string colorId, string slong, string sizeFieldName)
        {
            // The five strings are forwarded unchanged, including sizeFieldName as given, and the
            // bool is the service's answer.
            return Service.GetFgsService().ShopToutShopApplyOutExistGoodsColorLongSize(shopApplyOutID, goods_no, colorId, slong, sizeFieldName);
        }


        /// <summary>
        /// 判断出货单据中是否一定存在商品
        /// </summary>
        /// <param name="shopApplyOutID"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static bool ShopApplyOutExistGoods(string shopApplyOutID, string goods_no) 
        {
            // This is a coarser check than ShopApplyOutExistGoodsColorLongSize, since only the
            // goods number is sent, with no colour, length or size.
            return Service.GetFgsService().ShopToutShopApplyOutExistGoods(shopApplyOutID, goods_no);
        }


        /// <summary>
        /// 商品标签打印
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // id is passed straight to the label endpoint. Null bytes give null, otherwise the
            // whole decoded DataSet is returned.
            byte[] bytesDataSetReturn = Service.GetFgsService().ShopToutSelectGoodsLabelDataByID(id);
            if (bytesDataSetReturn == null)
                return null;
            return ZIP.DecompressDS(bytesDataSetReturn);
        }
    }
}
