/*
 * Client-side wrapper for pre-receipt notify bills, built the same way as the PreReceipt wrapper.
 * Each method calls the shared proxy from Service.GetWmsService, compressing DataSet arguments
 * into bytes and decompressing byte replies. Reads through RegentZip's ZIP pair return null when
 * the service replies null, while the paging and count calls use Torvoza.Core's ZipService pair
 * without that check. The purchase methods let a caller list purchase bills, pick goods from one,
 * and then fetch the details of those goods, passing the notify ID along each time.
 */
using Torvoza.Wms.Agent;
using RegentZip;

using System;
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 预先收货通知
    /// </summary>
    public class PreReceiptNotify
    {
        #region public

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(String PreReceiptNotifyID)
        {
            // A null reply is returned as null, so callers must test for it before reading tables.
            byte[] results = Service.GetWmsService().PreReceiptNotifySelectByID(PreReceiptNotifyID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        public static int DeleteByID(String PreReceiptNotifyID, String userNo)
        {
            // The int from the service is returned as is.
            return Service.GetWmsService().PreReceiptNotifyDeleteByID(PreReceiptNotifyID, userNo);
        }
       
        /// <summary>
        /// 单打印
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(String PreReceiptNotifyID)
        {
            byte[] results = Service.GetWmsService().PreReceiptNotifyGetPrintDataByID(PreReceiptNotifyID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        /// <summary>
        /// 对象检索
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static System.Data.DataSet Find(System.Data.DataSet dsFindCondition)
        {
            // A null condition is sent as null bytes rather than compressed.
            byte[] byteFindCondition = null;
            if (dsFindCondition != null)
                byteFindCondition = ZIP.CompressDS(dsFindCondition);

            byte[] results = Service.GetWmsService().PreReceiptNotifyFind(byteFindCondition);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        /// <summary>
        ///分页读取数据
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Unlike Find, the condition is compressed with ZipService and is not checked for null
            // first.
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] results = Service.GetWmsService().PreReceiptNotifyFindByPageIndex(byteFindCondition, pageIndex, pageSize);
            // Returns just the first table; a reply with no tables makes Tables[0] throw.
            return Torvoza.Core.ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 查询记录数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Uses the same compression as FindByPageIndex, so one condition set serves both the
            // page and the total.
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetWmsService().PreReceiptNotifyFindCount(byteFindCondition);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dsPreReceiptNotify">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="PreReceiptNotifyID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns>操作后单据编号</returns>
        public static String Save(DataSet dsPreReceiptNotify, bool isModify, String PreReceiptNotifyID, String userNo)
        {
            // The bill set is compressed when present and sent as null otherwise; the service's
            // returned string is passed straight back.
            byte[] bytePurchase = null;
            if (dsPreReceiptNotify != null)
                bytePurchase = ZIP.CompressDS(dsPreReceiptNotify);

            return Service.GetWmsService().PreReceiptNotifySave(bytePurchase, isModify, PreReceiptNotifyID, userNo);
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="PreReceiptNotifyID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(String PreReceiptNotifyID, String userNo)
        {
            // The service's audit result is returned unchanged.
            return Service.GetWmsService().PreReceiptNotifyPost(PreReceiptNotifyID, userNo);
        }

        #region 预先收货单加载单据编号
        /// <summary>
        /// 预先收货单 - 加载单据编号
        /// </summary>
        /// <returns></returns>
        public static String GetMaxBillID()
        {
            // Each call asks the service again; nothing is cached.
            return Service.GetWmsService().PreReceiptNotifyGetMaxBillID();
        }

        #endregion

        #region 预先收货 - 采购入库获得数据
        /// <summary>
        /// 预先收货 - 采购入库获得数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetPurchaseList()
        {
            // Takes no filter; the service decides which purchase bills are listed.
            byte[] results = Service.GetWmsService().PreReceiptNotifyGetPurchaseList();
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 采购入库选择商品
        /// <summary>
        /// 采购入库选择商品
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet SelectPurchaseGoods(string purchase_ID, string preReceiptNotifyID)
        {
            // Both IDs go to the service as given, with no check here for null or empty values.
            byte[] results = Service.GetWmsService().PreReceiptNotifySelectPurchaseGoods(purchase_ID, preReceiptNotifyID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 采购入库明细
        /// <summary>
        /// 采购入库明细
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <param name="dsGoods"></param>
        /// <param name="preReceiptNotifyID"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectPurchaseGoodsDetail(string purchase_ID, System.Data.DataSet dsGoods, string preReceiptNotifyID)
        {
            // The chosen goods are sent compressed along with both IDs. A null goods set is sent
            // as null bytes, and a null reply returns null.
            byte[] byteDataSet = null;

            if (dsGoods != null)
                byteDataSet = ZIP.CompressDS(dsGoods);

            byte[] results = Service.GetWmsService().PreReceiptNotifySelectPurchaseGoodsDetail(purchase_ID, byteDataSet, preReceiptNotifyID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion


        #endregion

    }
}
