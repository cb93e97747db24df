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

        /// <summary>全选 / 反选 / 取消选择 of the orders that the list shows.</summary>
        private void barBtnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SelectRows(row => true); }
        private void barBtnInverseSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SelectRows(row => !ConvertService.ConvertToBool(row["Selected"])); }
        private void barBtnCancelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { SelectRows(row => false); }

        private void SelectRows(Func<DataRow, bool> selected)
        {
            gridView_All.CloseEditor();
            for (int i = 0; i < gridView_All.RowCount; i++)
            {
                DataRow row = gridView_All.GetDataRow(i);
                if (row != null) row["Selected"] = selected(row);
            }
        }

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
