using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 换货补差价: the order (DiffRetailOrderID) through which the buyer pays the difference when the
    /// exchange costs more than the return; dtExchangeDiff holds RetailOrderID and DiffRetailOrderID.
    /// </summary>
    public class frmExchangeDiff : Torvoza.Controls.Form
    {
        private readonly TextEdit txtDiffRetailOrderID = new TextEdit { Name = "txtDiffRetailOrderID", Location = new Point(100, 12), Size = new Size(200, 20) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(144, 44) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(225, 44), DialogResult = DialogResult.Cancel };

        public string RetailOrderID = "";
        public DataTable dtExchangeDiff = new DataTable("KS2_RetailExchangeDiff");

        public frmExchangeDiff()
        {
            Text = "换货补差价";
            ClientSize = new Size(312, 78);
            StartPosition = FormStartPosition.CenterParent;
            dtExchangeDiff.Columns.Add("RetailOrderID");
            dtExchangeDiff.Columns.Add("DiffRetailOrderID");
            Controls.AddRange(new Control[] { new Label { Text = "补差价订单号", Location = new Point(12, 15), AutoSize = true }, txtDiffRetailOrderID, btnOK, btnCancel });
            btnOK.Click += (s, e) =>
            {
                string diff = txtDiffRetailOrderID.Text.Trim();
                if (diff.Length == 0) { Torvoza.Eip.BusinessCommon.ShowMessage("请输入补差价订单号", Text); return; }
                dtExchangeDiff.Rows.Clear();
                dtExchangeDiff.Rows.Add(RetailOrderID, diff);
                DialogResult = DialogResult.OK;
            };
            CancelButton = btnCancel;
        }
    }
}
