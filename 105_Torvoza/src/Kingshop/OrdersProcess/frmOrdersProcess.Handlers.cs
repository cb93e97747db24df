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

        /// <summary>订单详细: opens the focused order, as a double click on the list does.</summary>
        private void btnOrderEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            devGridControl_All_DoubleClick(devGridControl_All, e);
        }

        /// <summary>导出Excel: the list as it shows.</summary>
        private void btnExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Torvoza.Eip.BusinessCommon.GridViewExportToExcel(gridView_All);
        }

        /// <summary>JITX订单改仓工单: applies for another warehouse for the focused VIP JITX order, then queries again.</summary>
        private void btnJITXChangeWarhouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = gridView_All.GetFocusedDataRow();
            if (row == null) return;
            string customer = ConvertService.ConvertToString(row["KSCustomer_ID"]).Trim();
            if (ConvertService.ConvertToString(row["PlatformID"]) != "17" || ConvertService.ConvertToInt(row["IsJitx"]) != 1
                || ConvertService.ConvertToInt(Torvoza.Brineren.Agent.KS2_OptionsProcess.GetOptionsData(customer, "KS2_VipJITModule")) < 1)
            {
                Torvoza.Eip.BusinessCommon.ShowMessage("仅唯品会JITX的单才能操作", Text);
                return;
            }
            using (Torvoza.Brineren.OrdersProcess.frmJITXChangeWarhouse form = new Torvoza.Brineren.OrdersProcess.frmJITXChangeWarhouse())
            {
                form.RetailOrderID = ConvertService.ConvertToString(row["RetailOrderID"]);
                form.ksCustomerID = customer;
                form.EorderID = ConvertService.ConvertToString(row["EOrderID"]);
                if (form.ShowDialog() == DialogResult.OK) btnQuery_ItemClick(null, null);
            }
        }

        /// <summary>换货 (in the return menu): the order exchange that 订单换货 opens.</summary>
        private void btnExchange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnHuanhuo_ItemClick(sender, e);
        }

        /// <summary>The duplicate-order scan again, every timer3 interval (KS_FindRepeatOrderInterval), unless one still runs.</summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (!refreshworkerOrderRepeat.IsBusy) refreshworkerOrderRepeat.RunWorkerAsync();
        }

        private void tableLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
