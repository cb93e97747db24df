/*
 * Client access layer for packing plans, forwarding each call to the WMS service. Most methods
 * pack and unpack with RegentZip.ZIP, skip packing for a null input and return null for a null
 * reply. FindByPageIndex and FindCount use Torvoza.Core.ZipService instead and do no such checks.
 * Find returns the whole reply DataSet rather than its first table. Save takes the user number
 * before the plan ID and isModify, an order unlike the other Save methods in these wrappers.
 */
using System.Data;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 装箱计划访问层。
    /// </summary>
    public class WMS_PackingPlan
    {
        /// <summary>
        /// 获取新的单据号。
        /// </summary>
        public static string GetNewBillNo()
        {
            // Uses the plan's own bill-number service call instead of the shared GetNewBillNo with
            // table and key names.
            return Service.GetWmsService().WMS_PackingPlanGetNewBillNo();
        }

        /// <summary>
        /// 根据ID获取装箱数据。
        /// </summary>
        public static DataSet SelectByID(string id)
        {
            byte[] result = Service.GetWmsService().WMS_PackingPlanSelectByID(id);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 查询装箱计划。
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            byte[] content = null;
            if (dsCondition != null)
                content = RegentZip.ZIP.CompressDS(dsCondition);

            byte[] result = Service.GetWmsService().WMS_PackingPlanFind(content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 带页索引的查询。
        /// </summary>			
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded unchanged, and FindCount takes the same
            // condition set.
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            byte[] result = Service.GetWmsService().WMS_PackingPlanFindByPageIndex(content, pageIndex, pageSize);

            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        /// <summary>
        /// 查询符合条件的记录数。
        /// </summary>
        public static int FindCount(DataSet dsCondition)
        {
            byte[] content = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            return Service.GetWmsService().WMS_PackingPlanFindCount(content);
        }

        /// <summary>
        /// 根据条件获取单据信息（发货通知单、出库单、调拨出库单）。
        /// </summary>
        public static DataSet SelectBillListByCondition(DataSet dsCondition)
        {
            byte[] content = null;
            if (dsCondition != null)
                content = RegentZip.ZIP.CompressDS(dsCondition);

            byte[] result = Service.GetWmsService().WMS_PackingPlanSelectBillListByCondition(content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 根据单据列表获取单据信息（装箱明细）。
        /// </summary>
        public static DataSet SelectBillDetailByBillList(DataSet dsbillList)
        {
            // The bill list set is sent packed; a null list is sent as null content.
            byte[] content = null;
            if (dsbillList != null)
                content = RegentZip.ZIP.CompressDS(dsbillList);

            byte[] result = Service.GetWmsService().WMS_PackingPlanSelectBillDetailByBillList(content);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }

        ///<summary>
        ///<para  >保存装箱计划。</para>
        ///</summary>
        public static string Save(DataSet dsData, string userNo, string packingPlanID, bool isModify)
        {
            byte[] content = null;
            if (dsData != null)
                content = RegentZip.ZIP.CompressDS(dsData);

            // Arguments reach the service in the same order as here: content, user, plan ID,
            // isModify.
            return Service.GetWmsService().WMS_PackingPlanSave(content, userNo, packingPlanID, isModify);
        }

        ///<summary>
        ///<para  >根据ID删除装箱计划。</para>
        ///</summary>
        public static int DeleteByID(string packingPlanID, string userNo)
        {
            return Service.GetWmsService().WMS_PackingPlanDeleteByID(packingPlanID, userNo);
        }

        public static int Post(string packingPlanID, string userNo)
        {
            return Service.GetWmsService().WMS_PackingPlanPost(packingPlanID, userNo);
        }

        public static DataSet GetPrintDataByID(string deliveryID)
        {
            // Calls the service's WMS_GetPrintDataByID, whose name has no packing-plan prefix,
            // with the given ID. A null reply returns null.
            byte[] result = Service.GetWmsService().WMS_GetPrintDataByID(deliveryID);
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }
    }
}
