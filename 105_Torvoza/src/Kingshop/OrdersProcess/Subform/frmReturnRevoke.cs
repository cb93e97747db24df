using System;
using System.Data;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>退货撤销: the return notices applied for the order (retailOrderId); 撤销 revokes the chosen one.</summary>
    public class frmReturnRevoke : GridDialog
    {
        public string retailOrderId = "";

        public frmReturnRevoke()
        {
            Text = "退货撤销";
            AddButton("撤销", (s, e) => Revoke());
            Load += (s, e) => Reload();
        }

        private void Reload()
        {
            grid.DataSource = KS2_RetailOrderProcess.FindRenoticeApplyByRetailOrderID(retailOrderId).Tables[0];
        }

        private void Revoke()
        {
            DataRow row = FocusedRow;
            if (row == null) return;
            DataTable notice = row.Table.Clone();
            notice.ImportRow(row);
            DataSet ds = new DataSet();
            ds.Tables.Add(notice);
            string message = KS2_RetailOrderProcess.RevokeRenoticeApply(ds, GlobalObject.UserID);
            Torvoza.Eip.BusinessCommon.ShowMessage(string.IsNullOrEmpty(message) ? "撤销成功" : message, Text);
            Reload();
        }
    }
}
