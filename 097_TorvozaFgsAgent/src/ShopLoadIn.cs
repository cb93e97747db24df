/*
 * Handles shop transfer-in documents. Select, delete, save, find, post and standard print go
 * through the Fgs service's MathodRouting endpoints with 59 as the first argument, the same routed
 * set as ShopArrival and ShopDealeReturn with a different value. Vertical-size printing,
 * bookkeeping, the transfer-out goods checks and label data use dedicated Fgs endpoints instead.
 * The reference check goes through Generic.BillIsExists rather than the service. DataSets are
 * compressed before sending and replies decompressed, and only the label query checks for a null
 * reply.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class ShopLoadIn
    {
        /// <summary>
        /// 根据ID取得门市调入单
        /// </summary>
        public static DataSet SelectByID(string shopTinID)
        {
            // This is routed with 59, the value shared by every routed call in this class.
            byte[] bs = Service.GetFgsService().MathodRoutingSelectByID(59, shopTinID);
            return ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 根据ID删除门市调入单
        /// </summary>
        public static int DeleteByID(string shopTinID, string userNo)
        {
            // The service's int result is returned unchanged.
            return Service.GetFgsService().MathodRoutingDeleteByID(59, shopTinID, userNo);
        }

        /// <summary>
        /// 保存门市进货单
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string shopTinID, string userNo)
        {
            byte[] bs = ZIP.CompressDS(ds);
            // isModify and shopTinID pass through beside the compressed DataSet, and the string
            // result comes from the service.
            return Service.GetFgsService().MathodRoutingSave(59, bs, isModify, shopTinID, userNo);
        }

        /// <summary>
        /// 查询门市进货列表
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bs = ZIP.CompressDS(dsFindCondition);
            // bs is reused for conditions out and reply in, and only the first table is returned.
            bs = Service.GetFgsService().MathodRoutingFind(59, bs);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        /// <summary>
        /// 过账并冲减调出单数量
        /// </summary>
        public static int Post(string shopTinID, string userNo)
        {
            // Posting is routed with 59. Per the summary, it also reduces the quantities on the
            // transfer-out bill.
            return Service.GetFgsService().MathodRoutingPost(59, shopTinID, userNo);
        }

        /// <summary>
        /// 取得门市进货的打印资料
        /// </summary>
        /// <param name="shopTinID">门市进货的ID资料</param>
        /// <returns>返回门市进货的打印资料</returns>
        public static DataSet GetPrintDataByID(string shopTinID)
        {
            byte[] bs = Service.GetFgsService().MathodRoutingGetPrintDataByID(59, shopTinID);
            DataSet ds = ZIP.DecompressDS(bs);

            return ds;
        }

        /// <summary>
        /// 取得门市进货的打印资料(竖版 尺寸)
        /// </summary>
        /// <param name="shopTinID">门市进货的ID资料</param>
        /// <returns>返回门市进货的打印资料</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string shopTinID)
        {
            // This calls a dedicated endpoint rather than the routed print call, and the reply is
            // decompressed without a null check.
            byte[] bs = Service.GetFgsService().ShopLoadInGetPrintSizeVerticalDataByID(shopTinID);
            DataSet ds = ZIP.DecompressDS(bs);

            return ds;
        }

        /// <summary>
        /// 是否已引用
        /// </summary>
        public static bool ShopToutIDIsBeQuoted(string shoptoutID)
        {
            // The literal names "ShopTin" and "ShopToutID" are passed with the given ID to
            // Generic.BillIsExists, and its answer is returned unchanged.
            return Generic.BillIsExists("ShopTin", "ShopToutID", shoptoutID, "");
        }

        /// <summary>
        /// 记帐
        /// </summary>
        public static void JiZhang(string shopTinID, string userNo)
        {
            // Bookkeeping has its own endpoint and returns nothing to the caller.
            Service.GetFgsService().ShopLoadInJiZhang(shopTinID, userNo);
        }

        /// <summary>
        /// 查询当前门市调出单是否存在某尺色杯号商品
        /// </summary>
        /// <param name="shopTOutId">门市调出单号</param>
        /// <param name="goods_no">商品编号</param>
        /// <param name="colorId">颜色编号</param>
        /// <param name="slong">杯号</param>
        public static bool ShopTOutExistGoodsColorLongSize(string shopTOutId, string goods_no, string colorId, string slong, string sizeFieldName)
        {
            // sizeFieldName has no doc entry above. It is forwarded unchanged with the goods,
            // color and cup values.
            return Service.GetFgsService().ShopLoadInShopTOutExistGoodsColorLongSize(shopTOutId, goods_no, colorId, slong, sizeFieldName);
        }

        /// <summary>
        /// 查询当前门市调出单是否存在某商品
        /// </summary>
        /// <param name="shopTOutId">门市调出单号</param>
        /// <param name="goods_no">商品编号</param>
        public static bool ShopTOutExistGoods(string shopTOutId, string goods_no)
        {
            // This is the goods-only form of the check above, without color, cup or size.
            return Service.GetFgsService().ShopLoadInShopTOutExistGoods(shopTOutId, goods_no);
        }

        /// <summary>
        /// 取得门市进货 商品信息条码数据表打印资料
        /// </summary>
        /// <param name="id">门市进货ID</param>
        /// <returns>mingxi数据表，field相关字段，其中若为null，或者没有返回值，则没有相应打印资料</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] bs = Service.GetFgsService().ShopLoadInSelectGoodsLabelDataByID(id);

            // A null reply means there is no label print data, so null is returned instead of
            // decompressing.
            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }
    }
}
