/*
 * Client-side wrapper for pre-receipt bills. Every method calls the shared web-service proxy from
 * Service.GetWmsService. DataSet arguments are compressed into byte arrays before the call, and
 * byte replies are decompressed after it. Most reads use RegentZip's ZIP pair and return null when
 * the service returns null, so callers must test for null rather than for an empty set. The paging
 * and count methods use Torvoza.Core's ZipService pair instead and do no null check. Besides the
 * bill's own select, delete, print, search, save and audit calls, it fetches source lists from
 * other bill types and, keyed by a pre-receipt ID, the linked acceptance-storage and inspection
 * bills.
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
    public class PreReceipt
    {
        #region public

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="PreReceiptID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(String PreReceiptID)
        {
            // The reply is a compressed DataSet; a null reply is returned as null rather than
            // decompressed.
            byte[] results = Service.GetWmsService().PreReceiptSelectByID(PreReceiptID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="PreReceiptID"></param>
        public static int DeleteByID(String PreReceiptID, String userNo)
        {
            // The service's int result is returned unchanged; this wrapper adds no meaning to it.
            return Service.GetWmsService().PreReceiptDeleteByID(PreReceiptID, userNo);
        }
       
        /// <summary>
        /// 单打印
        /// </summary>
        /// <param name="PreReceiptID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(String PreReceiptID)
        {
            // Same fetch-and-decompress shape as SelectByID, only against the print-data call.
            byte[] results = Service.GetWmsService().PreReceiptGetPrintDataByID(PreReceiptID);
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
            // A null condition set is sent as null bytes instead of being compressed, and the
            // service decides what that matches.
            byte[] byteFindCondition = null;
            if (dsFindCondition != null)
                byteFindCondition = ZIP.CompressDS(dsFindCondition);

            byte[] results = Service.GetWmsService().PreReceiptFind(byteFindCondition);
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
            // Paging uses ZipService rather than ZIP and has no null guard on the condition, so a
            // null set goes straight to CompressFromDataSet.
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] results = Service.GetWmsService().PreReceiptFindByPageIndex(byteFindCondition, pageIndex, pageSize);
            // Only the first table of the reply is returned; a reply that decompresses to a set
            // with no tables makes Tables[0] throw.
            return Torvoza.Core.ZipService.Decompress2DataSet(results).Tables[0];
        }

        /// <summary>
        /// 查询记录数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Compresses with the same helper as FindByPageIndex, so one condition set can be
            // passed to both when building pages and a total.
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetWmsService().PreReceiptFindCount(byteFindCondition);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dsPreReceipt">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="PreReceiptID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns>操作后单据编号</returns>
        public static String Save(DataSet dsPreReceipt, bool isModify, String PreReceiptID, String userNo)
        {
            // The bill set goes over compressed, and a null set is sent as null bytes; the
            // returned bill number string is passed back as the service gives it.
            byte[] bytePurchase = null;
            if (dsPreReceipt != null)
                bytePurchase = ZIP.CompressDS(dsPreReceipt);

            return Service.GetWmsService().PreReceiptSave(bytePurchase, isModify, PreReceiptID, userNo);
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="PreReceiptID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Post(String PreReceiptID, String userNo)
        {
            // Audits by ID through the service; the int result is returned unchanged.
            return Service.GetWmsService().PreReceiptPost(PreReceiptID, userNo);
        }

        #region 加载单据编号
        /// <summary>
        /// 预先收货通知 - 加载单据编号
        /// </summary>
        /// <returns></returns>
        public static String GetMaxBillID()
        {
            // Each call asks the service for a bill number; nothing is computed or cached here.
            return Service.GetWmsService().PreReceiptGetMaxBillID();
        }

        #endregion

        #region 预先收货 - 收货通知单中得到数据
        /// <summary>
        /// 预先收货通知 - 收货通知单中得到数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetPreReceiptNotifyList()
        {
            // Takes no filter, so the service decides which notify bills are listed; a null reply
            // comes back as null.
            byte[] results = Service.GetWmsService().PreReceiptGetPreReceiptNotifyList();
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 销售出库中获取信息
        /// <summary>
        /// 预先收货通知 - 销售出库中获取信息
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetDeliveryList()
        {
            byte[] results = Service.GetWmsService().PreReceiptGetDeliveryList();
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 销售退单中获取信息
        /// <summary>
        /// 预先收货通知 - 销售退单中获取信息
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetDealereturnList()
        {
            byte[] results = Service.GetWmsService().PreReceiptGetDealereturnList();
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 得到验收入库单（根据预先收货通知单ID）
        /// <summary>
        /// 预先收货通知 - 得到验收入库单（根据预先收货通知单ID）
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetVerifyStrorageDetailByPreReceipt(string PreReceiptID)
        {
            // This Detail method and the List method below differ only in which service call they
            // make; both take a pre-receipt ID and return null for a null reply.
            byte[] results = Service.GetWmsService().PreReceiptGetVerifyStrorageDetailByPreReceipt(PreReceiptID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 得到验收入库单（根据预先收货通知单ID）
        /// <summary>
        /// 预先收货通知 - 得到验收入库单（根据预先收货通知单ID）
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetVerifyStrorageListByPreReceipt(string PreReceiptID)
        {
            byte[] results = Service.GetWmsService().PreReceiptGetVerifyStrorageListByPreReceipt(PreReceiptID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 验收入库单用于预先收货通知
        /// <summary>
        /// 预先收货通知 - 验收入库单用于预先收货通知
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetVerifyStrorageDetail(string VerifyStorageID)
        {
            // Keyed by an acceptance-storage ID, not a pre-receipt ID, unlike the two methods
            // above.
            byte[] results = Service.GetWmsService().PreReceiptGetVerifyStrorageDetail(VerifyStorageID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 报检单用于预先收货通知
        /// <summary>
        /// 预先收货通知 - 报检单用于预先收货通知
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetQcDetailByPreReceipt(string PreReceiptID)
        {
            // Same pattern for the inspection bills linked to a pre-receipt.
            byte[] results = Service.GetWmsService().PreReceiptGetQcDetailByPreReceipt(PreReceiptID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion


        #region 预先收货通知 - 得到报检单（根据预先收货通知单ID）
        /// <summary>
        /// 预先收货通知 - 得到报检单（根据预先收货通知单ID）
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetQcListByPreReceipt(string PreReceiptID)
        {
            byte[] results = Service.GetWmsService().PreReceiptGetQcListByPreReceipt(PreReceiptID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 预先收货通知 - 报检单用于预先收货通知
        /// <summary>
        /// 预先收货通知 - 报检单用于预先收货通知
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetQcDetail(string QualityCheckID)
        {
            // Keyed by an inspection-bill ID rather than a pre-receipt ID.
            byte[] results = Service.GetWmsService().PreReceiptGetQcDetail(QualityCheckID);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion


        #endregion

    }
}
