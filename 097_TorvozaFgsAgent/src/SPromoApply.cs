/*
 * Client-side wrapper for special-sale application bills. Each static method forwards its
 * arguments to the service from Service.GetFgsService and hands back the reply. DataSet arguments
 * are compressed to byte arrays before the call, and DataSet replies are decompressed here. A null
 * data set is sent as a null array, and a null reply comes back to the caller as null without
 * decompressing. No state is kept between calls.
 */
using System.Data;

namespace Torvoza.Fgs.Agent
{
	public class SPromoApply
	{

		/// <summary>
		/// 查找特卖申请单
		/// </summary>
		/// <param name="dsFindCondition">查找条件数据集.根据大关键字查询(单号,￥单号,公司单号,相关单号)</param>
		/// <returns></returns>
		public static DataSet Find(DataSet dsFindCondition)
		{
            // Stays null when there is no condition, so the service receives a null array instead
            // of a compressed set.
            byte[] compressedCondition = null;
            if (dsFindCondition != null)
                compressedCondition = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] compressedResult = Service.GetFgsService().SPromoApplyFind(compressedCondition);
            // Testing for null first means a missing result reaches the caller as null and
            // DecompressDS is only given real data.
            if (compressedResult == null)
                return null;

            return RegentZip.ZIP.DecompressDS(compressedResult);
		}
        /// <summary>
        /// 根据编号查找特卖申请
        /// </summary>
        /// <param name="id">特卖申请编号</param>
        /// <returns>DataSet</returns>
        public static DataSet SelectByID(string id)
        {
            byte[] compressResult = Service.GetFgsService().SPromoApplySelectByID(id);
            if (compressResult == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(compressResult);
        }
        /// <summary>
        /// 根据ID删除特卖申请单
        /// </summary>
        /// <param name="id"></param>
        /// <returns>单身被至少引用的次数</returns>
        public static int DeleteByID(string id)
        {
            // The integer comes straight from the service; this wrapper does not interpret it.
            return Service.GetFgsService().SPromoApplyDeleteByID(id);
        }

		/// <summary>
		/// 保存特卖申请单
		/// </summary>
		/// <param name="ds">ds data表应包含主表表名"Master" 明细表名"Detail"</param>
		/// <param name="isModify">是否是修改状态</param>
		/// <param name="sPromoApplyID">修改单号(当isModify==true时)</param>
		/// <returns>生成的申请单ID</returns>
        public static string Save(DataSet ds, bool isModify, string sPromoApplyID, string userNo)
		{
            // As in Find, a null data set is sent as a null array. isModify and sPromoApplyID are
            // passed through unchanged for the service to use.
            byte[] compressedDs = null;
            if(ds != null)
                compressedDs = RegentZip.ZIP.CompressDS(ds);

            return Service.GetFgsService().SPromoApplySave(compressedDs, isModify, sPromoApplyID, userNo);
		}


        /// <summary>
        /// 判断该用户是不是有权限审批此申请
        /// </summary>
        /// <param name="sPromoApplyID">特卖申请的ID</param>
        /// <param name="userNo">用户ID</param>
        /// <returns>bool</returns>
        public static bool AllowPostFlow(string sPromoApplyID,string userNo)
        {
            return Service.GetFgsService().SPromoApplyAllowPostFlow(sPromoApplyID, userNo);

        }

        /// <summary>
        /// Sends the bill ID and user number and returns the service's integer reply unchanged.
        /// Post does not call AllowPostFlow itself, so any permission check is a separate call.
        /// </summary>
        public static int Post(string sPromoApplyID, string userNo)
		{
            return Service.GetFgsService().SPromoApplyPost(sPromoApplyID, userNo);
		}

	}
}
