/*
 * Wraps the service calls for a branch's stocktake bills. Every method calls
 * Service.GetFgsService() itself and holds nothing between calls. DataSets going out are packed
 * with RegentZip.ZIP.CompressDS, and byte replies are unpacked with RegentZip.ZIP.DecompressDS, so
 * both sides of the call must use the same format. Select, delete, save, find, post and print data
 * for the bill go through the shared MathodRouting service methods, each passing the leading value
 * 63. The stocktake, report, barcode-export and label methods call their own dedicated service
 * methods instead.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 分店盘点单
    /// </summary>
    public class ShopPdStock
    {
        /// <summary>
        /// 通过单据号查找指定的DataSet
        /// </summary>
        /// <param name="pdStockID">盘点单据ID</param>
        /// <returns>返回单据信息</returns>
        public static DataSet SelectByID(string pdStockID)
        {
            // The bill comes back as a byte array and is unpacked on the next line; 63 is the same
            // leading value passed by every MathodRouting call in this class.
            Byte[] selectByIDByte = Service.GetFgsService().MathodRoutingSelectByID(63, pdStockID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 通过单据号删除记录
        /// </summary>
        /// <param name="pdStockID">盘点单据ID</param>
        /// <returns>如果成功返回1</returns>
        public static int DeleteByID(string pdStockID, string userNo)
        {
            // userNo is sent along with the ID, and the service's int result is returned
            // unchanged.
            return Service.GetFgsService().MathodRoutingDeleteByID(63, pdStockID, userNo);
        }

        /// <summary>
        /// 保存盘点单
        /// </summary>
        /// <param name="ds">盘点单关系集</param>
        /// <returns>返回自动生成的盘点单据ID</returns>
        public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo)
        {
            // The whole bill DataSet is compressed before sending, while isModify and pdStockID
            // are passed as they are; the returned string is whatever ID the service reports.
            Byte[] saveByte = RegentZip.ZIP.CompressDS(ds);
            return Service.GetFgsService().MathodRoutingSave(63, saveByte, isModify, pdStockID, userNo);
        }

        /// <summary>
        /// 查找盘点单列表
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>返回盘点单列表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Both directions are compressed: the find conditions going out and the result list
            // coming back.
            Byte[] compressDS = RegentZip.ZIP.CompressDS(dsFindCondition);
            Byte[] findByte = Service.GetFgsService().MathodRoutingFind(63, compressDS);
            DataSet ds = RegentZip.ZIP.DecompressDS(findByte);
            // Only the first table of the reply is returned, so the reply must carry at least one
            // table or Tables[0] throws.
            return ds.Tables[0];
        }

        /// <summary>
        /// 盘点单过账
        /// </summary>
        /// <param name="pdStockID">单据号ID</param>
        /// <returns>如果过账成功返回1 否则返回0</returns>
        public static int Post(string pdStockID, string userNo)
        {
            // Posting sends only the ID and the operator, and a plain int comes back with nothing
            // to unpack.
            return Service.GetFgsService().MathodRoutingPost(63, pdStockID, userNo);
        }
        #region 商家盘点

        /// <summary>
        /// 获取分店可能再次盘点的日期
        /// </summary>
        /// <param name="unitID">分店ID</param>
        /// <returns>返回分店可能再次盘点的日期列表</returns>
        public static DataTable GetPdStockDate(string unitID)
        {
            // The service hands back a DataTable directly, with no compressed bytes to unpack,
            // unlike the bill methods above.
            return Service.GetFgsService().ShopPdStockGetPdStockDate(unitID);
        }

        /// <summary>
        /// 处理盘点异常
        /// </summary>
        /// <param name="unitID">分店ID</param>
        /// <param name="date">日期</param>
        /// <param name="isSample">是否抽盘</param>
        /// <param name="dsGoods">盘点商品列表</param>
        /// <param name="userNo">操作员</param>
        /// <param name="createBalance">自动创建款号或尺码</param>
        public static void UpdateStocktakeToStock(string unitID, string date, bool isSample,  DataSet dsGoods, string userNo, bool createBalance)
        {
            // dsGoods is passed as a DataSet without CompressDS, unlike Save and GetSummary. The
            // method returns nothing, so the caller gets no status back from this call.
            Service.GetFgsService().ShopPdStockUpdateStocktakeToStock(unitID,date, isSample, dsGoods, userNo, createBalance);
        }

        /// <summary>
        /// 获取盘点报表按款号合并的数量
        /// </summary>
        /// <param name="billId">盘点ID</param>
        /// <returns>返回盘点报表商品资料列表 和 Merge 尺码数量列表</returns>
        public static DataSet GetShopStocktakeForMergSizeQuantity(string billId, FgsService.OrderType orderType)
        {
            // orderType is passed through unchanged, and the report reply is unpacked the same way
            // as a bill.
            byte[] result = Service.GetFgsService().ShopPdStockGetShopStocktakeForMergSizeQuantity(billId, orderType);
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 获取盘点报表按横排尺码的数据
        /// </summary>
        /// <param name="billId">盘点ID</param>
        /// <returns>返回盘点报表商品资料列表 和 横排尺码数量列表</returns>
        public static DataSet GetShopStocktakeForSizeHorizontal(string billId, FgsService.OrderType orderType)
        {
            // Same request and unpacking as the merged-size report; only the service method
            // differs.
            byte[] result = Service.GetFgsService().ShopPdStockGetShopStocktakeForSizeHorizontal(billId, orderType);
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 获取盘点报表按竖排尺码的数据
        /// </summary>
        /// <param name="billId">盘点ID</param>
        /// <returns>返回盘点报表商品资料列表 和 竖排尺码数量列表</returns>
        public static DataSet GetShopStocktakeForSizeVertical(string billId, FgsService.OrderType orderType)
        {
            // Same request and unpacking as the merged-size report, using the vertical-size
            // service method.
            byte[] result = Service.GetFgsService().ShopPdStockGetShopStocktakeForSizeVertical(billId, orderType);
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 通过单据号查找指定的DataSet
        /// </summary>
        /// <param name="pdStockID">盘点单通用编码</param>
        /// <returns>返回打印信息</returns>
        public static DataSet GetPrintDataByID(string pdStockID)
        {
            // Uses the routing call with 63 like SelectByID, but fetches the print data of the
            // saved bill.
            byte[] selectByIDByte = Service.GetFgsService().MathodRoutingGetPrintDataByID(63, pdStockID);
                return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 获取盘点竖排列的打印数据
        /// </summary>
        /// <param name="pdStockID">盘点单通用编码</param>
        /// <returns>返回盘点竖排列打印信息</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string pdStockID)
        {
            // A dedicated service method keyed only by the ID, with no routing value.
            byte[] selectByIDByte = Service.GetFgsService().ShopPdStockGetPrintSizeVerticalDataByID(pdStockID);
            return RegentZip.ZIP.DecompressDS(selectByIDByte);
        }

        /// <summary>
        /// 获取盘点历史统计记录 可能为空表
        /// </summary>
        /// <param name="unitID">分店ID</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">盘点商品列表</param>
        /// <returns></returns>
        public static DataTable GetSummary(string unitID, string date, DataSet dsGoods)
        {
            // dsGoods is compressed inline as an argument, so CompressDS runs before the service
            // call starts.
            byte[] summaryByte = Service.GetFgsService().ShopPdStockGetSummary(unitID, date, RegentZip.ZIP.CompressDS(dsGoods));
            DataSet ds = RegentZip.ZIP.DecompressDS(summaryByte);
            // An empty history is still expected as a table with no rows, so the reply must carry
            // at least one table for Tables[0].
            return ds.Tables[0];
        }
        #endregion
        #region 拣货条码器

        /// <summary>
        /// 拣货条码器导出数据
        /// </summary>
        /// <param name="dsData">数据集 没有传null</param>
        /// <returns>返回导出数据集 【导出数据集的格式在拣货条码器】</returns>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // Starts as null so that a missing dsData reaches the service as a null byte array
            // instead of being compressed.
            Byte[] compressDS = null;
            if (dsData != null)
                compressDS = RegentZip.ZIP.CompressDS(dsData);
            Byte[] retrunByte = Service.GetFgsService().ShopPdStockExportBarcodeDetail(compressDS, customer_id);
            // A null reply from the service is returned as null rather than passed to
            // DecompressDS.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取没有拣货的未比较记录
        /// </summary>
        /// <returns>返回没有扫描的记录集</returns>
        public static DataSet GetNotCompareProcess(string customer_id, DateTime date)
        {
            // The date travels as a DateTime, not as a string as in the stocktake methods. A null
            // reply is returned as null.
            byte[] mybyte = Service.GetFgsService().ShopPdStockGetNotCompareProcess(customer_id, date);
            if (mybyte == null) return null;
            return RegentZip.ZIP.DecompressDS(mybyte);
        }
        #endregion
        #region 标签打印

        /// <summary>
        /// 根据单据号查找标签打印需要的数据
        /// </summary>
        /// <param name="id">单据号ID</param>
        /// <returns>返回标签打印需要的三张表</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // A null reply is returned as null; any other reply is unpacked into the label
            // DataSet.
            byte[] retrunByte = Service.GetFgsService().ShopPdStockSelectGoodsLabelDataByID(id);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }
        #endregion
    }
}
