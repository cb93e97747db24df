/*
 * Handles combined shipping bills through the service: finding them, reading delivery lists and
 * their data, loading or deleting one by ID, saving, and confirming. Every DataSet argument is
 * packed with RegentZip.ZIP.CompressDS only when it is not null, and null is sent otherwise. Every
 * byte-array reply is unpacked with RegentZip.ZIP.DecompressDS, and a null reply stays null. Save
 * returns the service's string and DeleteByID its int. Nothing is stored between calls, so each
 * call stands alone.
 */
using System;
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class MergeShopTin
    {
        /// <summary>
        /// 查询组合发货单
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>组合单数据</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set is sent as null.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().MergeShopTinFind(zippedReqStream);
            // Only a non-null reply is unpacked.
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 查询发货建议
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>发货建议</returns>
        public static DataSet SelectDeliveryList(DataSet dsFindCondition)
        {
            // Follows the same pack, call and unpack path as Find, but calls
            // MergeShopTinSelectDeliveryList.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().MergeShopTinSelectDeliveryList(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 查询发货建议数据
        /// </summary>
        /// <param name="dsDelivery">发货建议数据</param>
        /// <returns>发货建议数据</returns>
        public static DataSet SelectDeliveryData(DataSet dsDelivery)
        {
            // Takes a delivery set instead of a condition set, on the same pack, call and unpack
            // path.
            byte[] zippedReqStream = null;
            if (dsDelivery != null)
                zippedReqStream = ZIP.CompressDS(dsDelivery);
            byte[] zippedAckStream = Service.GetFgsService().MergeShopTinSelectDeliveryData(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 根据ID查询组合单
        /// </summary>
        /// <param name="mergeShoptinID">组合单号</param>
        /// <returns>组合单数据</returns>
        public static DataSet SelectByID(string mergeShoptinID)
        {
            // The ID goes as a plain string; a null reply gives null.
            byte[] returnValue = Service.GetFgsService().MergeShopTinSelectByID(mergeShoptinID);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 删除组合单
        /// </summary>
        /// <param name="mergeShoptinID">组合单号</param>
        /// <returns>删除结果</returns>
        public static int DeleteByID(string mergeShoptinID)
        {
            // Returns the service's int unchanged.
            return Service.GetFgsService().MergeShopTinDeleteByID(mergeShoptinID);
        }

        /// <summary>
        /// 组合单保存
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="mergeShopTinID">组合单号</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>组合单号</returns>
        public static String Save(DataSet ds, bool isModify, String mergeShopTinID, string userNo)
        {
            // A null ds sends null to MergeShopTinSave.
            byte[] zippedReqStream = null;
            if (ds != null)
                zippedReqStream = ZIP.CompressDS(ds);
            // The returned string is the service's. mergeShopTinID is sent whatever isModify is.
            return Service.GetFgsService().MergeShopTinSave(zippedReqStream, isModify, mergeShopTinID, userNo);
        }

        /// <summary>
        /// 合箱确认
        /// </summary>
        /// <param name="ds">组合数据</param>
        /// <param name="userNo">操作用户</param>
        public static void CompleteBill(DataSet ds, string userNo)
        {
            // Packs ds when it is present, otherwise sends null.
            byte[] zippedReqStream = null;
            if (ds != null)
                zippedReqStream = ZIP.CompressDS(ds);
            // Returns nothing; userNo goes with the packed set.
            Service.GetFgsService().MergeShopTinCompleteBill(zippedReqStream, userNo);
        }
    }
}
