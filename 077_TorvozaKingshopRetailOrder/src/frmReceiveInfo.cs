using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 收货信息: the buyer's earlier orders (_DsMain, KS2_RetailOrder.SelectByBuyerNo); the one chosen
    /// is handed back in dt (one row), whose receiver name, region, address, post code and phones
    /// the order form copies.
    /// </summary>
    public class frmReceiveInfo : Torvoza.Controls.Form
    {
        public DataSet _DsMain;
        public DataTable dt;

        private readonly DevGridControl gridOrders = new DevGridControl();
        private readonly DevGridView viewOrders = new DevGridView();

        public frmReceiveInfo()
        {
            Text = "收货信息";
            ClientSize = new Size(800, 360);
            StartPosition = FormStartPosition.CenterParent;
            gridOrders.MainView = viewOrders;
            viewOrders.GridControl = gridOrders;
            viewOrders.OptionsBehavior.Editable = false;
            gridOrders.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.Click += (s, e) => Confirm();
            viewOrders.DoubleClick += (s, e) => Confirm();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(gridOrders);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            Load += (s, e) => gridOrders.DataSource = _DsMain.Tables[0];
        }

        public void Confirm()
        {
            DataRow row = viewOrders.GetFocusedDataRow();
            if (row == null)
                return;
            dt = row.Table.Clone();
            dt.ImportRow(row);
            DialogResult = DialogResult.OK;
        }
    }
}
