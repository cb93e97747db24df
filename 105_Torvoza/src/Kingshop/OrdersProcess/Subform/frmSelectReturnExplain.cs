using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>选择退货原因: one of the return reasons (or a typed one) for the chosen goods.</summary>
    public class frmSelectReturnExplain : Torvoza.Controls.Form
    {
        private readonly ComboBoxEdit cmbExplain = new ComboBoxEdit { Name = "cmbExplain", Location = new Point(72, 12), Size = new Size(200, 20) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(116, 44) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(197, 44), DialogResult = DialogResult.Cancel };

        public frmSelectReturnExplain()
        {
            Text = "退货原因";
            ClientSize = new Size(284, 78);
            StartPosition = FormStartPosition.CenterParent;
            foreach (DataRow dr in CacheData.DtKS2_ReturnReason.Tables[0].Rows)
                cmbExplain.Properties.Items.Add(dr[0].ToString());
            Controls.AddRange(new Control[] { new Label { Text = "退货原因", Location = new Point(12, 15), AutoSize = true }, cmbExplain, btnOK, btnCancel });
            btnOK.Click += (s, e) =>
            {
                if (ReturnExplain.Length == 0) { Torvoza.Eip.BusinessCommon.ShowMessage("请选择退货原因", Text); return; }
                DialogResult = DialogResult.OK;
            };
            CancelButton = btnCancel;
        }

        public string ReturnExplain { get { return cmbExplain.Text.Trim(); } }
    }
}
