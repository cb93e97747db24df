/*
 * Works on combined bills by box through the service. It finds entries, checks a delivery advice,
 * lists and reads its boxes, and loads, deletes, saves and confirms combined bills, each through a
 * MergeShopTinByBox method of the service. DataSet arguments are packed with
 * RegentZip.ZIP.CompressDS when they are not null, and null is sent otherwise. Byte-array replies
 * are unpacked with RegentZip.ZIP.DecompressDS, and a null reply is kept as null. No fields are
 * held, so each call stands alone.
 */
using System;
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class MergeShopTinByBox
    {
        /// <summary>
        /// 查询发货建议
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>发货建议</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set is sent as null.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().MergeShopTinByBoxFind(zippedReqStream);
            // Only a non-null reply is unpacked.
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 检查发送建议已出库
        /// </summary>
        /// <param name="DeliveryAdviceID">发送建议ID</param>
        /// <returns>检查结果</returns>
        public static string CheckDeliveryAdvice(string DeliveryAdviceID)
        {
            // Returns the service's string as is; this wrapper attaches no meaning to its value.
            return Service.GetFgsService().MergeShopTinByBoxCheckDeliveryAdvice(DeliveryAdviceID);
        }

        /// <summary>
        /// 获取箱子列表
        /// </summary>
        /// <param name="DeliveryAdviceID">发送建议ID</param>
        /// <returns>箱子列表</returns>
        public static DataSet SelectBoxList(string DeliveryAdviceID)
        {
            // Sends the advice ID as a plain string and returns null for a null reply.
            byte[] returnValue = Service.GetFgsService().MergeShopTinByBoxSelectBoxList(DeliveryAdviceID);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 获取箱子数据
        /// </summary>
        /// <param name="DeliveryAdviceID">发送建议ID</param>
        /// <param name="dsBox">箱子列表</param>
        /// <returns>箱子数据</returns>
        public static DataSet SelectBoxData(string DeliveryAdviceID, DataSet dsBox)
        {
            // Needs both the advice ID and a box set. A null dsBox sends null while the ID is
            // still passed.
            byte[] zippedReqStream = null;
            if (dsBox != null)
                zippedReqStream = ZIP.CompressDS(dsBox);
            // The ID comes first and the packed box set second, as MergeShopTinByBoxSelectBoxData
            // takes them.
            byte[] zippedAckStream = Service.GetFgsService().MergeShopTinByBoxSelectBoxData(DeliveryAdviceID, zippedReqStream);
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
            // Same lookup path as SelectBoxList, keyed by the combined-bill ID.
            byte[] returnValue = Service.GetFgsService().MergeShopTinByBoxSelectByID(mergeShoptinID);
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
            return Service.GetFgsService().MergeShopTinByBoxDeleteByID(mergeShoptinID);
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
            // A null ds sends null to MergeShopTinByBoxSave.
            byte[] zippedReqStream = null;
            if (ds != null)
                zippedReqStream = ZIP.CompressDS(ds);
            // Returns the service's string. mergeShopTinID is sent as given whatever isModify is.
            return Service.GetFgsService().MergeShopTinByBoxSave(zippedReqStream, isModify, mergeShopTinID, userNo);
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
            Service.GetFgsService().MergeShopTinByBoxCompleteBill(zippedReqStream, userNo);
        }
    }
}
