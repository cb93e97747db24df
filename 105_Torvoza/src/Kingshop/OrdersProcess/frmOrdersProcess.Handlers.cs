using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.OrdersProcess.Class;

namespace Torvoza.Kingshop.OrdersProcess
{
    partial class frmOrdersProcess
    {
        /// <summary>查询: counts the orders that the conditions find and loads the first page (pageBar1_GetData).</summary>
        private void btnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataSet filter = GetFilter();
            int count = iFind != null ? iFind.FindCount(filter, GlobalObject.UserID) : KS2_RetailOrderProcess.FindCount(filter, GlobalObject.UserID);
            pageBar1.SetPageData(count);
        }

        /// <summary>The order list that the grid shows.</summary>
        private MainGridViewType GetCurrentMainView()
        {
            return (MainGridViewType)Math.Max(0, radioGroup_OrderState.SelectedIndex);
        }

        /// <summary>全选 / 反选 / 取消选择 of the orders that the list shows (GridViewSelect: 1 all, 2 invert, 0 none).</summary>
        private void barBtnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { GridViewSelect(1); }
        private void barBtnInverseSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { GridViewSelect(2); }
        private void barBtnCancelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { GridViewSelect(0); }

        /// <summary>A value put between quotes in a DataTable.Select filter.</summary>
        private static string StringEscaping(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void tableLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
