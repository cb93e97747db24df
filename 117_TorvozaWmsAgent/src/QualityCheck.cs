/*
 * Client-side wrapper for inspection bills. Select, delete, print, search, save and audit go
 * through the service's generic MathodRouting calls, with the inspection bill code cast to int.
 * Paging, counting, bill numbering and the lookups use service calls named for this bill. Unlike
 * the PreReceipt wrappers, the routed reads, Find and Save do no null check before compressing or
 * decompressing.
 */
using Torvoza.Wms.Agent;
using RegentZip;
using System;
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 质量检验模块[报检单]
    /// </summary>
    public class QualityCheck
    {
        #region public

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="QualityCheckID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string QualityCheckID)
        {
            // The enum value tells the shared routing call which bill type to load; the reply is
            // decompressed with no null check.
            byte[] results = Service.GetWmsService().MathodRoutingSelectByID((int)MATHODROUTING_BILL.QUALITYCHECK_BILL, QualityCheckID);
            
                return ZIP.DecompressDS(results);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static int DeleteByID(string QualityCheckID, string userNo)
        {
            // Same routing, with the user number added; the int result is returned unchanged.
            return Service.GetWmsService().MathodRoutingDeleteByID((int)MATHODROUTING_BILL.QUALITYCHECK_BILL, QualityCheckID, userNo);
        }
       
        /// <summary>
        /// 单打印
        /// </summary>
        /// <param name="QualityCheckID"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string QualityCheckID)
        {
            byte[] results = Service.GetWmsService().MathodRoutingGetPrintDataByID((int)MATHODROUTING_BILL.QUALITYCHECK_BILL, QualityCheckID);
            return ZIP.DecompressDS(results);
        }

        /// <summary>
        /// 对象检索
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static System.Data.DataSet Find(System.Data.DataSet dsFindCondition)
        {
            // The condition is compressed with no null guard, unlike PreReceipt.Find.
            byte[] byteFindCondition = ZIP.CompressDS(dsFindCondition);

            byte[] results = Service.GetWmsService().MathodRoutingFind((int)MATHODROUTING_BILL.QUALITYCHECK_BILL, byteFindCondition);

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
            // Paging bypasses the routing call and uses the inspection-specific service method;
            // only the first table of the reply is returned.
            byte[] results = Service.GetWmsService().QualityCheckFindByPageIndex(byteFindCondition, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(results).Tables[0];
        }
        /// <summary>
        /// 查找记录总数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Counts with the same ZipService compression as paging, so one condition set can
            // drive both.
            byte[] byteFindCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetWmsService().QualityCheckFindCount(byteFindCondition);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dsQualityCheck">单据数据</param>
        /// <param name="isModify">是否是修改</param>
        /// <param name="QualityCheckID">历史单据编号</param>
        /// <param name="userNo">用户账号</param>
        /// <returns>操作后单据编号</returns>
        public static String Save(DataSet dsQualityCheck, bool isModify, String QualityCheckID, String userNo)
        {
            // The bill set is compressed directly and routed by bill code; the returned string is
            // passed back.
            byte[] byteQualityCheck = ZIP.CompressDS(dsQualityCheck);
            return Service.GetWmsService().MathodRoutingSave((int)MATHODROUTING_BILL.QUALITYCHECK_BILL, 
                byteQualityCheck, isModify, QualityCheckID, userNo);
        }

        /// <summary>
        /// Audits the bill through the routed Post call with the inspection bill code; the
        /// service's int is returned unchanged.
        /// </summary>
        public static int Post(String QualityCheckID, String userNo)
        {
            return Service.GetWmsService().MathodRoutingPost((int)MATHODROUTING_BILL.QUALITYCHECK_BILL, QualityCheckID, userNo);
        }

        #region 报检单加载单据编号
        /// <summary>
        /// 加载单据编号
        /// </summary>
        /// <returns></returns>
        public static String GetMaxBillID()
        {
            // Not routed: each call asks the inspection-specific method for a bill number.
            return Service.GetWmsService().QualityCheckGetMaxBillID();
        }

        #endregion

        #region 收货单中得到数据
        /// <summary>
        /// 收货单中得到数据
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetPreReceiptList()
        {
            // Lists pre-receipts as a source for inspection bills; a null reply returns null.
            byte[] results = Service.GetWmsService().QualityCheckGetPreReceiptList();
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
        #endregion

        #region 能否保存
        /// <summary>
        /// 能否保存
        /// </summary>
        /// <returns></returns>
        public static bool IsPreReceiptExistGoods(string preReceiptID,string goods_No)
        {
            // Asks the service whether the given goods number is on the given pre-receipt and
            // returns its answer unchanged.
            return Service.GetWmsService().QualityCheckIsPreReceiptExistGoods(preReceiptID, goods_No);
        }

        #endregion

        #endregion

    }
}
