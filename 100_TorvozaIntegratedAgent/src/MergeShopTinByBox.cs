using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Box-based merge delegates to the point-of-sale agent.
    /// </summary>
    public class MergeShopTinByBox
    {
        /// <summary>
        /// 查询箱数单
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>箱数单的数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Looks up box records.
            return Torvoza.Pos.Agent.MergeShopTinByBox.Find(dsFindCondition);
        }
        #region 箱数查询
        /// <summary>
        /// 发货箱单号是否存在
        /// </summary>
        /// <param name="DeliveryAdviceID">发货箱单号</param>
        /// <returns>返回信息</returns>
        public static string CheckDeliveryAdvice(string DeliveryAdviceID)
        {
            // Returns a message string instead of a bool.
            return Torvoza.Pos.Agent.MergeShopTinByBox.CheckDeliveryAdvice(DeliveryAdviceID);
        }

        /// <summary>
        /// 按条件查询箱单
        /// </summary>
        /// <param name="DeliveryAdviceID">查询条件</param>
        /// <returns>箱单的数据集</returns>
        public static DataSet SelectBoxList(string DeliveryAdviceID)
        {
            // Box lists for a delivery advice.
            return Torvoza.Pos.Agent.MergeShopTinByBox.SelectBoxList(DeliveryAdviceID);
        }

        /// <summary>
        /// 箱单明细数据查询
        /// </summary>
        /// <param name="DeliveryAdviceID">箱单编码</param>
        /// <param name="dsBox">箱单集合</param>
        /// <returns>箱单明细的数据集</returns>
        public static DataSet SelectBoxData(string DeliveryAdviceID, DataSet dsBox)
        {
            // Box details come from the advice id and the box set.
            return Torvoza.Pos.Agent.MergeShopTinByBox.SelectBoxData(DeliveryAdviceID, dsBox);
        }
        #endregion

        #region 箱数合并
        /// <summary>
        /// 按箱单号查询合并单
        /// </summary>
        /// <param name="mergeShoptinID">合并单号</param>
        /// <returns>合并单的数据集</returns>
        public static DataSet SelectByID(string mergeShoptinID)
        {
            // Box merge lookup by merge number.
            return Torvoza.Pos.Agent.MergeShopTinByBox.SelectByID(mergeShoptinID);
        }

        /// <summary>
        /// 按合并单号删除合并单（箱单）
        /// </summary>
        /// <param name="mergeShoptinID">合并单号</param>
        /// <returns>返回值说明（＝0：失败，＞0：除未审核通过的单据张数外其它单据的总数）</returns>
        public static int DeleteByID(string mergeShoptinID)
        {
            // Zero means failure; above zero is the count of bills other than unapproved ones.
            return Torvoza.Pos.Agent.MergeShopTinByBox.DeleteByID(mergeShoptinID);
        }

        /// <summary>
        /// 保存箱单资料
        /// </summary>
        /// <param name="ds">合并单资料</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="mergeShopTinID">合并单ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>合并单号</returns>
        public static string Save(DataSet ds, bool isModify, string mergeShopTinID, string userNo)
        {
            // Returns the box merge number.
            return Torvoza.Pos.Agent.MergeShopTinByBox.Save(ds, isModify, mergeShopTinID, userNo);
        }

        /// <summary>
        /// 生成通知单/箱单
        /// </summary>
        /// <param name="ds">合并单资料</param>
        /// <param name="userNo">用户编号</param>
        public static void CompleteBill(DataSet ds, string userNo)
        {
            // Builds notices or box lists from the box merge.
            Torvoza.Pos.Agent.MergeShopTinByBox.CompleteBill(ds, userNo);
        }
        #endregion
    }
}
