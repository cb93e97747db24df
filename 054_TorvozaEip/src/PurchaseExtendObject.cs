using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 采购单扩展对象
    /// </summary>
    public class PurchaseExtendObject
    {
        /// <summary>
        /// 所属界面
        /// </summary>
        public virtual System.Windows.Forms.Form Form { get; set; }

        /// <summary>
        /// 显示数据
        /// </summary>
        public Action<string> ShowData { get; set; }

        /// <summary>
        /// 新增扩展相关托盘信息
        /// </summary>
        /// <param name="_BarManager"></param>
        /// <param name="popupMenu1"></param>
        /// <param name="DictExpand"></param>
        public virtual object PurchaseToolbarSettingExtend(ToolbarManager _BarManager, PopupMenu popupMenu1, Dictionary<string, object> DictExpand)
        {
            // The base hook changes nothing and returns null; an add-on overrides it to change the
            // toolbar or popup menu.
            return null;
        }

        /// <summary>
        /// 扩展货品详情数据源改变方法
        /// </summary>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="DictExpand"></param>
        public virtual object PurchaseGoodsDetailDataSourceChangedExtend(DevGridView gvGoodsDetail, Dictionary<string, object> DictExpand)
        {
            // Also does nothing here and returns null, so any caller using the result must accept
            // null.
            return null;
        }

        public PurchaseExtendObject()
        {
        }
    }
}
