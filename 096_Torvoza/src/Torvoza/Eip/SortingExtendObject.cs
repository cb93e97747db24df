using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Torvoza.Eip
{
    /// <summary>
    /// 订货单
    /// 扩展对象  可按需要定义、添加、重写handle方法
    /// </summary>
    public class SortingExtendObject
    {
        /// <summary>
        /// Virtual so a subclass can observe or replace the host form; by default it is a plain
        /// auto-property with no extra logic.
        /// </summary>
        public virtual Form Form
        {
            get;
            set;
        }

        /// <summary>
        /// 窗口加载扩展方法
        /// </summary>
        /// <returns>
        /// 1:返回要反填的按钮数据Button(DataRow)
        /// </returns>
        public virtual object FormLoadExtend()
        {
            // Null means no button data to fill back into the form, so the default load adds
            // nothing.
            return null;
        }


        /// <summary>
        /// 快捷键扩展
        /// </summary>
        /// <param name="e">快捷键对象</param>
        /// <param name="data">data约定字段
        /// DsData--主dataset
        /// var--paraBil
        /// </param>
        /// <returns>
        /// 1、true表示需要继续处理外部业务代码，否则不处理
        /// </returns>
        public virtual object KeyDown(KeyEventArgs e, Dictionary<string, object> data)
        {
            // Only true asks the caller to go on with its own key handling; the default null
            // returns no true.
            return null;
        }

        //创建右键菜单
        public virtual object InitContextMenu(PopupMenu popupMenuContext, Dictionary<string, object> data)
        {
            // Null leaves the context menu as the screen built it.
            return null;
        }


        /// <summary>
        /// 检查额度
        /// </summary>
        /// <param name="customer_id">客户id</param>
        /// <param name="sortingID">订货单据号</param>
        /// <param name="dsData">订货单数据</param>
        /// <returns>
        /// 1 返回false 则不需要继续检查额度
        /// </returns>
        public virtual object CheckStockLimitAmount(string customer_id, string sortingID, DataSet dsData)
        {
            // Only false stops further stock limit checking; the default null returns no false.
            return null;
        }

        /// <summary>
        /// 超级权限的删除
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <returns>
        /// 1 返回true 表示为超级用户  可以删除 
        /// </returns>
        public virtual object IsSuperDelete(string userNo)
        {
            // Null is not true, so by default the user gets no super delete right.
            return null;
        }

        /// <summary>
        /// 重新计算小计和总计信息,根据额度，判断是否超出额度
        /// </summary>
        /// <param name="DictExpand"></param>
        /// <returns>
        /// 已用总额    object
        /// </returns>
        public virtual object IsBeyondXYMoney(Dictionary<string, object> DictExpand)
        {
            // Returns the total amount used; null means no extended total was computed.
            return null;
        }

        /// <summary>
        /// 扫描模式填入款号
        /// </summary>
        /// <param name="SortingID">单号</param>
        /// <param name="dsOrders">订单信息</param>
        /// <param name="DsMain">本订货表内容</param>
        /// <returns></returns>
        public virtual object GetDataFromOrderByIDExtend(string SortingID, DataSet dsOrders, DataSet DsMain)
        {
            // Null means the extension adds nothing to the scan entry data.
            return null;
        }

        /// <summary>
        /// 客户额度检查扩展
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="customer_id"></param>
        /// <param name="isBatch"></param>
        /// <param name="DsMain"></param>
        /// <returns>true 直接返回 不继续操作</returns>
        public virtual object NoCheckCreditExtend(string warehouse_no, string customer_id, bool isBatch, DataSet DsMain, Dictionary<string, object> DictExpand)
        {
            // Only true makes the caller return at once; null lets the normal credit check go on.
            return null;
        }

        /// <summary>
        /// 重新计算价格
        /// </summary>
        /// <param name="DsMain">订货表数据和订单表数据</param>
        /// <param name="dtCalGoods">带要重新计算的部分明细</param>
        /// <param name="DictExpand">扩展信息</param>
        /// <returns></returns>
        public virtual object RecalPrice(DataSet DsMain, DataTable dtCalGoods, Dictionary<string, object> DictExpand)
        {
            // Null means the extension does no price recalculation of its own.
            return null;
        }

        /// <summary>
        /// 打开尺码明细框后
        /// </summary>
        /// <param name="DsMain"></param>
        /// <param name="DictExpand"></param>
        /// <returns></returns>
        public virtual object OpenSizeDetailFormAfter(DataSet DsMain, Dictionary<string, object> DictExpand)
        {
            // Null means no extra step runs after the size detail form opens.
            return null;
        }
    }
}
