using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>订单关联VIP修改: asks for the VIP number that the chosen orders are to be linked to.</summary>
    public class frmUpdateRetailOrderVIP : Torvoza.Controls.Form
    {
        private readonly TextEdit txtVIP = new TextEdit { Name = "txtVIP", Location = new Point(60, 12), Size = new Size(200, 20) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(104, 44) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(185, 44), DialogResult = DialogResult.Cancel };

        public frmUpdateRetailOrderVIP()
        {
            ClientSize = new Size(272, 78);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { new Label { Text = "VIP", Location = new Point(12, 15), AutoSize = true }, txtVIP, btnOK, btnCancel });
            btnOK.Click += (s, e) =>
            {
                if (VIP.Length == 0) { Torvoza.Eip.BusinessCommon.ShowMessage("请输入VIP", Text); return; }
                DialogResult = DialogResult.OK;
            };
            CancelButton = btnCancel;
        }

        public string VIP { get { return txtVIP.Text.Trim(); } }
    }
}
