/*
 * Client-side wrapper for acceptance-storage bills, shaped like QualityCheck. Select, delete,
 * print, search, save and audit are routed through the generic MathodRouting service calls with
 * the acceptance-storage bill code. Paging, counting, bill numbering and the pre-receipt lookups
 * use methods named for this bill. The routed calls compress and decompress with no null checks,
 * while the lookups return null for a null reply. The two detail calls take a pre-receipt ID plus
 * an optional goods set, which is sent compressed.
 */
using Torvoza.Core;
using Torvoza.Wms.Agent;
using RegentZip;
using System;
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 验收入库单
    /// </summary>
    public class VerifyStorage
    {
        #region public

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="VerifyStorageID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string VerifyStorageID)
        {
            // The bill code selects the acceptance-storage handler in the shared routing call; the
            // reply is decompressed with no null check.
            byte[] results = Service.GetWmsService().MathodRoutingSelectByID((int)MATHODROUTING_BILL.VERIFYSTORAGE_BILL, VerifyStorageID);
            return ZIP.DecompressDS(results);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteByID(string VerifyStorageID, string userNo)
        {
            // Routed delete; the int result is returned unchanged.
            return Service.GetWmsService().MathodRoutingDeleteByID((int)MATHODROUTING_BILL.VERIFYSTORAGE_BILL, VerifyStorageID, userNo);
        }
       
        /// <summary>
        /// 单打印
        /// </summary>
        /// <param name="VerifyStorageID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string VerifyStorageID)
        {
            // Print data comes through the same routing and is again decompressed without a null
            // check.
            byte[] results = Service.GetWmsService().MathodRoutingGetPrintDataByID((int)MATHODROUTING_BILL.VERIFYSTORAGE_BILL, VerifyStorageID);
            return ZIP.DecompressDS(results);
        }

        /// <summary>
        /// 对象检索
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static System.Data.DataSet Find(System.Data.DataSet dsFindCondition)
        {
            // The condition is compressed with no null guard, unlike PreReceipt.Find, which sends
            // null bytes for a null set.
            byte[] byteFindCondition = ZIP.CompressDS(dsFindCondition);

            byte[] results = Service.GetWmsService().MathodRoutingFind((int)MATHODROUTING_BILL.VERIFYSTORAGE_BILL, byteFindCondition);

            return ZIP.DecompressDS(results);
        }
        /// <summary>
        /// 分页查找
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            // Paging uses this bill's own service method rather than the routed Find; only the
            // first table of the reply is returned.
            byte[] results = Service.GetWmsService().VerifyStorageFindByPageIndex(byteFindCondition, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(results).Tables[0];
        }
        /// <summary>
        /// 查找记录总数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Counts with the same ZipService compression as paging, so one condition set serves
            // both.
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetWmsService().VerifyStorageFindCount(byteFindCondition);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dsVerifyStorage">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="VerifyStorageID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns>操作后单据编号</returns>
        public static String Save(DataSet dsVerifyStorage, bool isModify, String VerifyStorageID, String userNo)
        {
            // Saved through the routed call with the bill code; the service's returned string is
            // passed back.
            byte[] byteVerifyStorage = ZIP.CompressDS(dsVerifyStorage);
            return Service.GetWmsService().MathodRoutingSave((int)MATHODROUTING_BILL.VERIFYSTORAGE_BILL,
                byteVerifyStorage, isModify, VerifyStorageID, userNo);
        }

        /// <summary>
        /// Audits the acceptance-storage bill through the routed Post call; the service's int is
        /// returned unchanged.
        /// </summary>
        public static int Post(String VerifyStorageID, String userNo)
        {
            return Service.GetWmsService().MathodRoutingPost((int)MATHODROUTING_BILL.VERIFYSTORAGE_BILL, VerifyStorageID, userNo);
        }

        #region 验收入库单加载单据编号
        /// <summary>
        /// 加载单据编号
        /// </summary>
        /// <returns></returns>
        public static String GetMaxBillID()
        {
            // Each call fetches the bill number fresh from the service.
            return Service.GetWmsService().VerifyStorageGetMaxBillID();
        }

        #endregion

        #region 收货单中得到数据
        /// <summary>
        /// 收货单中得到数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetPreReceiptList()
        {
            // Lists the pre-receipts this bill can be drawn from; a null reply returns null.
            byte[] results = Service.GetWmsService().VerifyStorageGetPreReceiptList();
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 验收入库单 - 收货商品
        /// <summary>
        /// 验收入库单 - 收货商品
        /// </summary>
        /// <param name="PreReceiptID"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectPreReceiptGoods(string PreReceiptID)
        {
            // Goods of one pre-receipt, decompressed when present and null otherwise.
            byte[] results = Service.GetWmsService().VerifyStorageSelectPreReceiptGoods(PreReceiptID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }

        #endregion


        #region 验收入库明细 - 收货商品明细
        /// <summary>
        /// 验收入库单 - 收货商品明细
        /// </summary>
        /// <param name="PreReceiptID"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectPreReceiptGoodsDetail(string PreReceiptID, System.Data.DataSet dsGoods)
        {
            // The goods set is optional here: when it is null, null bytes go to the service in its
            // place.
            byte[] byteDataSet = null;

            if (dsGoods != null)
                byteDataSet = ZIP.CompressDS(dsGoods);

            byte[] results = Service.GetWmsService().VerifyStorageSelectPreReceiptGoodsDetail(PreReceiptID, byteDataSet);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }

        #endregion


        #region 验收入库明细 - 验收入库单明细
        /// <summary>
        /// 验收入库单 - 验收入库单明细
        /// </summary>
        /// <param name="PreReceiptID"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectVerifyStorageGoodsDetail(string PreReceiptID, System.Data.DataSet dsGoods)
        {
            // Same shape as the method above, but calls the acceptance-storage detail method; the
            // first argument is still a pre-receipt ID.
            byte[] byteDataSet = null;

            if (dsGoods != null)
                byteDataSet = ZIP.CompressDS(dsGoods);

            byte[] results = Service.GetWmsService().VerifyStorageSelectVerifyStorageGoodsDetail(PreReceiptID, byteDataSet);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }

        #endregion


        #endregion

    }
}
