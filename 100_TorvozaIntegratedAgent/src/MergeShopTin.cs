using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Shipment merge delegates to the point-of-sale agent.
    /// </summary>
    public class MergeShopTin
    {
        /// <summary>
        /// 查询tin
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>tin的数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Looks up merge records.
            return Torvoza.Pos.Agent.MergeShopTin.Find(dsFindCondition);
        }
        #region 配送单查询
        /// <summary>
        /// 按条件查询送货通知单
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>送货通知单的数据集</returns>
        public static DataSet SelectDeliveryList(DataSet dsFindCondition)
        {
            // Delivery notices that match the conditions.
            return Torvoza.Pos.Agent.MergeShopTin.SelectDeliveryList(dsFindCondition);
        }

        /// <summary>
        /// 送货通知单明细数据查询
        /// </summary>
        /// <param name="dsDelivery">送货通知单集合</param>
        /// <returns>送货通知单明细的数据集</returns>
        public static DataSet SelectDeliveryData(DataSet dsDelivery)
        {
            // The details come from the passed notice set.
            return Torvoza.Pos.Agent.MergeShopTin.SelectDeliveryData(dsDelivery);
        }
        #endregion

        #region 配送单合并
        /// <summary>
        /// 按配送单号查询合并单
        /// </summary>
        /// <param name="mergeShoptinID">合并单号</param>
        /// <returns>合并单的数据集</returns>
        public static DataSet SelectByID(string mergeShoptinID)
        {
            // Lookup by merge number.
            return Torvoza.Pos.Agent.MergeShopTin.SelectByID(mergeShoptinID);
        }

        /// <summary>
        /// 按合并单号删除合并单（配送单）
        /// </summary>
        /// <param name="mergeShoptinID">合并单号</param>
        /// <returns>返回值说明（＝0：失败，＞0：除未审核通过的单据张数外其它单据的总数）</returns>
        public static int DeleteByID(string mergeShoptinID)
        {
            // Zero means failure; above zero is the count of bills other than unapproved ones.
            return Torvoza.Pos.Agent.MergeShopTin.DeleteByID(mergeShoptinID);
        }

        /// <summary>
        /// 保存配送单资料
        /// </summary>
        /// <param name="ds">合并单资料</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="mergeShopTinID">合并单ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>合并单号</returns>
        public static string Save(DataSet ds, bool isModify, string mergeShopTinID, string userNo)
        {
            // Returns the merge number.
            return Torvoza.Pos.Agent.MergeShopTin.Save(ds, isModify, mergeShopTinID, userNo);
        }

        /// <summary>
        /// 生成通知单/箱单
        /// </summary>
        /// <param name="ds">合并单资料</param>
        /// <param name="userNo">用户编号</param>
        public static void CompleteBill(DataSet ds, string userNo)
        {
            // Builds notices or box lists from the merge set.
            Torvoza.Pos.Agent.MergeShopTin.CompleteBill(ds, userNo);
        }
        #endregion

    }
}
