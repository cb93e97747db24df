/*
 * Wraps another document type in the same pattern as its siblings. CRUD, find, post and the
 * standard print go through the generic MathodRouting calls with the value 59, and the rest use
 * ShopLoadIn-specific service methods. DataSets travel compressed, with RegentZip.ZIP on the
 * routed and print paths and Torvoza.Core.ZipService on the paged and count paths. Beyond the
 * common operations it exposes JiZhang, two existence checks against a related document identified
 * by shopTOutId, and a label data lookup. Every read except the label lookup hands the reply to
 * the decompressor without a null check.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    public class ShopLoadIn
    {
        #region SelectByID
        public static DataSet SelectByID(string shopTinID) 
        {
            // 59 is shared by every routed call in this class and must stay the same across them.
            byte[] bytesRevert = Service.GetService().MathodRoutingSelectByID(59, shopTinID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion

        #region DeleteByID
        public static int DeleteByID(string shopTinID,string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(59, shopTinID, userNo);
        }
        #endregion

        #region Save
        public static string Save(DataSet ds, bool isModify, string shopTinID, string userNo)
        {
            byte[] compressDS = ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(59, compressDS, isModify, shopTinID, userNo);
        }
        #endregion

        #region Find
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZIP.CompressDS(dsFindCondition);
            byte[] bytesRevert = Service.GetService().MathodRoutingFind(59, bytesCondition);
            DataSet ds = ZIP.DecompressDS(bytesRevert);
            // Returns only the first table; a reply with no tables throws IndexOutOfRangeException
            // at this index.
            return ds.Tables[0];
        }
        #endregion
        #region FindByPageIndex
        public static DataTable FindByPageIndex(DataSet dsFindCondition,int pageIndex,int pageSize)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            // pageIndex and pageSize are forwarded as given; their numbering base and limits are
            // defined by the service.
            byte[] bytesRevert = Service.GetService().ShopLoadInFindByPageIndex(bytesCondition, pageIndex, pageSize);
            DataSet ds = ZipService.Decompress2DataSet(bytesRevert);
            return ds.Tables[0];
        }
        #endregion
        #region FindCount
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopLoadInFindCount(bytesCondition);
        }
        #endregion

        #region Post
        public static int Post(string shopTinID,string userNo)
        {
            return Service.GetService().MathodRoutingPost(59, shopTinID, userNo);
        }

        #endregion

        #region GetPrintDataByID
        public static DataSet GetPrintDataByID(string shopTinID)
        {
            byte[] bytesRevert = Service.GetService().MathodRoutingGetPrintDataByID(59, shopTinID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
        #region GetPrintSizeVerticalDataByID
        public static DataSet GetPrintSizeVerticalDataByID(string shopTinID)
        {
            byte[] bytesRevert = Service.GetService().ShopLoadInGetPrintSizeVerticalDataByID(shopTinID);
            // Uses a dedicated service method rather than MathodRouting, but decompresses with the
            // same ZIP.DecompressDS as the routed print call.
            return ZIP.DecompressDS(bytesRevert);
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
            // The method returns void, so the caller learns of no outcome other than an exception.
            Service.GetService().ShopLoadInJiZhang(shopTinID, userNo);
        }
        #endregion
        #region ShopTOutExistGoodsColorLongSize
        /// <summary>
        ///  目前对应的配货单是否存在指定的商品
        /// </summary>
        /// <param name="shopTOutId"></param>
        /// <param name="goods_no"></param>
        /// <param name="colorId"></param>
        /// <param name="slong"></param>
        /// <param name="sizeFieldName"></param>
        /// <returns></returns>
        public static bool ShopTOutExistGoodsColorLongSize(string shopTOutId,string goods_no,string colorId,string slong,string sizeFieldName)
        {
            // Answers with the service's boolean. This finer check adds colorId, slong and
            // sizeFieldName to the goods number that ShopTOutExistGoods uses alone.
            return Service.GetService().ShopLoadInShopTOutExistGoodsColorLongSize(shopTOutId, goods_no, colorId, slong, sizeFieldName);
        }
        #region ShopTOutExistGoods
        /// <summary>
        /// 目前对应的配货单是否存在指定的商品
        /// </summary>
        /// <param name="shopTOutId"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static bool ShopTOutExistGoods(string shopTOutId, string goods_no)
        {
            // Coarser variant of the check above, matching on shopTOutId and the goods number
            // only.
            return Service.GetService().ShopLoadInShopTOutExistGoods(shopTOutId, goods_no);
        }
        #endregion
        /// <summary>
        /// 查询进货单的标签数据
        /// </summary>
        /// <param name="id">进货单ID</param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] byteRevert = Service.GetService().ShopLoadInSelectGoodsLabelDataByID(id);
            // A null reply returns null rather than being decompressed.
            if (byteRevert == null) return null;
            return ZIP.DecompressDS(byteRevert);
        }
        #endregion
    }

   

}
